namespace IPerVoiceConfig.Forms
{
	partial class DecoderListForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DecoderListForm));
			this.decoderList = new BrightIdeasSoftware.ObjectListView();
			this.olvDecoderCode = new BrightIdeasSoftware.OLVColumn();
			this.olvName = new BrightIdeasSoftware.OLVColumn();
			this.olvApartments = new BrightIdeasSoftware.OLVColumn();
			((System.ComponentModel.ISupportInitialize)(this.imageTitle)).BeginInit();
			this.panelCaption.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.decoderList)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			resources.ApplyResources(this.lblTitle, "lblTitle");
			// 
			// imageTitle
			// 
			resources.ApplyResources(this.imageTitle, "imageTitle");
			this.imageTitle.Image = global::IPerVoiceConfig.Properties.Resources.DecoderBo;
			// 
			// panelCaption
			// 
			resources.ApplyResources(this.panelCaption, "panelCaption");
			this.panelCaption.BackgroundImage = global::IPerVoiceConfig.Properties.Resources.DecoderCaptionBkg;
			// 
			// decoderList
			// 
			resources.ApplyResources(this.decoderList, "decoderList");
			this.decoderList.AllColumns.Add(this.olvDecoderCode);
			this.decoderList.AllColumns.Add(this.olvName);
			this.decoderList.AllColumns.Add(this.olvApartments);
			this.decoderList.AlternateRowBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.decoderList.CausesValidation = false;
			this.decoderList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.olvDecoderCode,
				this.olvName,
				this.olvApartments});
			this.decoderList.Cursor = System.Windows.Forms.Cursors.Default;
			this.decoderList.GridLines = true;
			this.decoderList.HasCollapsibleGroups = false;
			this.decoderList.MultiSelect = false;
			this.decoderList.Name = "decoderList";
			this.decoderList.OverlayText.Text = resources.GetString("resource.Text");
			this.decoderList.OwnerDraw = true;
			this.decoderList.OwnerDrawnHeader = true;
			this.decoderList.ShowGroups = false;
			this.decoderList.SortGroupItemsByPrimaryColumn = false;
			this.decoderList.UseCompatibleStateImageBehavior = false;
			this.decoderList.UseHyperlinks = true;
			this.decoderList.View = System.Windows.Forms.View.Details;
			this.decoderList.HyperlinkClicked += new System.EventHandler<BrightIdeasSoftware.HyperlinkClickedEventArgs>(this.decoderList_HyperlinkClicked);
			// 
			// olvDecoderCode
			// 
			this.olvDecoderCode.AspectName = "Uri";
			this.olvDecoderCode.AutoCompleteEditor = false;
			this.olvDecoderCode.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
			this.olvDecoderCode.Groupable = false;
			resources.ApplyResources(this.olvDecoderCode, "olvDecoderCode");
			this.olvDecoderCode.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.olvDecoderCode.Hideable = false;
			this.olvDecoderCode.Hyperlink = true;
			this.olvDecoderCode.IsEditable = false;
			this.olvDecoderCode.MaximumWidth = 80;
			this.olvDecoderCode.MinimumWidth = 80;
			this.olvDecoderCode.Searchable = false;
			this.olvDecoderCode.Sortable = false;
			this.olvDecoderCode.UseFiltering = false;
			// 
			// olvName
			// 
			this.olvName.AspectName = "Name";
			this.olvName.Groupable = false;
			resources.ApplyResources(this.olvName, "olvName");
			this.olvName.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.olvName.Hideable = false;
			this.olvName.Hyperlink = true;
			this.olvName.IsEditable = false;
			this.olvName.MaximumWidth = 461;
			this.olvName.MinimumWidth = 461;
			this.olvName.Searchable = false;
			this.olvName.Sortable = false;
			this.olvName.UseFiltering = false;
			// 
			// olvApartments
			// 
			this.olvApartments.AspectName = "Apartments";
			this.olvApartments.AutoCompleteEditor = false;
			this.olvApartments.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
			this.olvApartments.Groupable = false;
			resources.ApplyResources(this.olvApartments, "olvApartments");
			this.olvApartments.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.olvApartments.Hideable = false;
			this.olvApartments.IsEditable = false;
			this.olvApartments.MaximumWidth = 100;
			this.olvApartments.MinimumWidth = 100;
			this.olvApartments.Searchable = false;
			this.olvApartments.Sortable = false;
			// 
			// DecoderListForm
			// 
			resources.ApplyResources(this, "$this");
			this.CaptionBackgroundImage = global::IPerVoiceConfig.Properties.Resources.DecoderCaptionBkg;
			this.CaptionImage = global::IPerVoiceConfig.Properties.Resources.DecoderBo;
			this.CaptionTitle = "Decoder List";
			this.Controls.Add(this.decoderList);
			this.Name = "DecoderListForm";
			this.Controls.SetChildIndex(this.panelCaption, 0);
			this.Controls.SetChildIndex(this.decoderList, 0);
			((System.ComponentModel.ISupportInitialize)(this.imageTitle)).EndInit();
			this.panelCaption.ResumeLayout(false);
			this.panelCaption.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.decoderList)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private BrightIdeasSoftware.ObjectListView decoderList;
		private BrightIdeasSoftware.OLVColumn olvDecoderCode;
		private BrightIdeasSoftware.OLVColumn olvName;
		private BrightIdeasSoftware.OLVColumn olvApartments;
	}
}
