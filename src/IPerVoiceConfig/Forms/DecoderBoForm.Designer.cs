namespace IPerVoiceConfig.Forms
{
	partial class DecoderBoForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DecoderBoForm));
			this.separator1 = new System.Windows.Forms.GroupBox();
			this.lblName = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.lblCode = new System.Windows.Forms.Label();
			this.txtCode = new System.Windows.Forms.TextBox();
			this.apartmentList = new BrightIdeasSoftware.ObjectListView();
			this.olvAprtmentCode = new BrightIdeasSoftware.OLVColumn();
			this.olvName = new BrightIdeasSoftware.OLVColumn();
			this.olvDoorphones = new BrightIdeasSoftware.OLVColumn();
			this.olvIntercoms = new BrightIdeasSoftware.OLVColumn();
			this.btCommandControl = new IPerVoiceConfig.Controls.BtCommandControl();
			this.lblTimer2 = new System.Windows.Forms.Label();
			this.txtTimer2 = new System.Windows.Forms.TextBox();
			this.lblTimer1 = new System.Windows.Forms.Label();
			this.txtTimer1 = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.imageTitle)).BeginInit();
			this.panelCaption.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.apartmentList)).BeginInit();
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
			// separator1
			// 
			resources.ApplyResources(this.separator1, "separator1");
			this.separator1.BackColor = System.Drawing.Color.FromArgb(248, 200, 12);
			this.separator1.ForeColor = System.Drawing.Color.FromArgb(248, 200, 12);
			this.separator1.Name = "separator1";
			this.separator1.TabStop = false;
			// 
			// lblName
			// 
			resources.ApplyResources(this.lblName, "lblName");
			this.lblName.Name = "lblName";
			// 
			// txtName
			// 
			resources.ApplyResources(this.txtName, "txtName");
			this.txtName.Name = "txtName";
			this.txtName.ReadOnly = true;
			// 
			// lblCode
			// 
			resources.ApplyResources(this.lblCode, "lblCode");
			this.lblCode.Name = "lblCode";
			// 
			// txtCode
			// 
			resources.ApplyResources(this.txtCode, "txtCode");
			this.txtCode.BackColor = System.Drawing.SystemColors.Control;
			this.txtCode.Name = "txtCode";
			this.txtCode.ReadOnly = true;
			// 
			// apartmentList
			// 
			resources.ApplyResources(this.apartmentList, "apartmentList");
			this.apartmentList.AllColumns.Add(this.olvAprtmentCode);
			this.apartmentList.AllColumns.Add(this.olvName);
			this.apartmentList.AllColumns.Add(this.olvDoorphones);
			this.apartmentList.AllColumns.Add(this.olvIntercoms);
			this.apartmentList.AlternateRowBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.apartmentList.CausesValidation = false;
			this.apartmentList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.olvAprtmentCode,
				this.olvName,
				this.olvDoorphones,
				this.olvIntercoms});
			this.apartmentList.Cursor = System.Windows.Forms.Cursors.Default;
			this.apartmentList.GridLines = true;
			this.apartmentList.HasCollapsibleGroups = false;
			this.apartmentList.MultiSelect = false;
			this.apartmentList.Name = "apartmentList";
			this.apartmentList.OverlayText.Text = resources.GetString("resource.Text");
			this.apartmentList.OwnerDraw = true;
			this.apartmentList.OwnerDrawnHeader = true;
			this.apartmentList.ShowGroups = false;
			this.apartmentList.SortGroupItemsByPrimaryColumn = false;
			this.apartmentList.UseCompatibleStateImageBehavior = false;
			this.apartmentList.UseHyperlinks = true;
			this.apartmentList.View = System.Windows.Forms.View.Details;
			this.apartmentList.HyperlinkClicked += new System.EventHandler<BrightIdeasSoftware.HyperlinkClickedEventArgs>(this.stairList_HyperlinkClicked);
			// 
			// olvAprtmentCode
			// 
			this.olvAprtmentCode.AspectName = "Uri";
			this.olvAprtmentCode.AutoCompleteEditor = false;
			this.olvAprtmentCode.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
			this.olvAprtmentCode.Groupable = false;
			resources.ApplyResources(this.olvAprtmentCode, "olvAprtmentCode");
			this.olvAprtmentCode.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.olvAprtmentCode.Hideable = false;
			this.olvAprtmentCode.Hyperlink = true;
			this.olvAprtmentCode.IsEditable = false;
			this.olvAprtmentCode.MaximumWidth = 80;
			this.olvAprtmentCode.MinimumWidth = 80;
			this.olvAprtmentCode.Searchable = false;
			this.olvAprtmentCode.Sortable = false;
			this.olvAprtmentCode.UseFiltering = false;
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
			this.olvName.MaximumWidth = 361;
			this.olvName.MinimumWidth = 361;
			this.olvName.Searchable = false;
			this.olvName.Sortable = false;
			this.olvName.UseFiltering = false;
			// 
			// olvDoorphones
			// 
			this.olvDoorphones.AspectName = "Doorphones";
			this.olvDoorphones.AutoCompleteEditor = false;
			this.olvDoorphones.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
			this.olvDoorphones.Groupable = false;
			resources.ApplyResources(this.olvDoorphones, "olvDoorphones");
			this.olvDoorphones.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.olvDoorphones.Hideable = false;
			this.olvDoorphones.IsEditable = false;
			this.olvDoorphones.MaximumWidth = 100;
			this.olvDoorphones.MinimumWidth = 100;
			this.olvDoorphones.Searchable = false;
			this.olvDoorphones.Sortable = false;
			// 
			// olvIntercoms
			// 
			this.olvIntercoms.Groupable = false;
			resources.ApplyResources(this.olvIntercoms, "olvIntercoms");
			this.olvIntercoms.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.olvIntercoms.Hideable = false;
			this.olvIntercoms.MaximumWidth = 100;
			this.olvIntercoms.MinimumWidth = 100;
			this.olvIntercoms.Searchable = false;
			this.olvIntercoms.Sortable = false;
			// 
			// btCommandControl
			// 
			resources.ApplyResources(this.btCommandControl, "btCommandControl");
			this.btCommandControl.BackColor = System.Drawing.SystemColors.Control;
			this.btCommandControl.Name = "btCommandControl";
			this.btCommandControl.ReadDeviceVisible = true;
			this.btCommandControl.ReloadVisible = true;
			this.btCommandControl.WriteDeviceVisible = true;
			this.btCommandControl.ReadDevice += new UserControlClick(this.btCommandControl_ReadDevice);
			this.btCommandControl.WriteDevice += new UserControlClick(this.btCommandControl_WriteDevice);
			this.btCommandControl.ReloadData += new UserControlClick(this.btCommandControl_ReloadData);
			// 
			// lblTimer2
			// 
			resources.ApplyResources(this.lblTimer2, "lblTimer2");
			this.lblTimer2.Name = "lblTimer2";
			// 
			// txtTimer2
			// 
			resources.ApplyResources(this.txtTimer2, "txtTimer2");
			this.txtTimer2.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtTimer2.Name = "txtTimer2";
			this.txtTimer2.ReadOnly = true;
			// 
			// lblTimer1
			// 
			resources.ApplyResources(this.lblTimer1, "lblTimer1");
			this.lblTimer1.Name = "lblTimer1";
			// 
			// txtTimer1
			// 
			resources.ApplyResources(this.txtTimer1, "txtTimer1");
			this.txtTimer1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.txtTimer1.Name = "txtTimer1";
			this.txtTimer1.ReadOnly = true;
			// 
			// DecoderBoForm
			// 
			resources.ApplyResources(this, "$this");
			this.CaptionBackgroundImage = global::IPerVoiceConfig.Properties.Resources.DecoderCaptionBkg;
			this.CaptionImage = global::IPerVoiceConfig.Properties.Resources.DecoderBo;
			this.Controls.Add(this.lblTimer2);
			this.Controls.Add(this.txtTimer2);
			this.Controls.Add(this.lblTimer1);
			this.Controls.Add(this.txtTimer1);
			this.Controls.Add(this.btCommandControl);
			this.Controls.Add(this.apartmentList);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.lblCode);
			this.Controls.Add(this.txtCode);
			this.Controls.Add(this.separator1);
			this.Name = "DecoderBoForm";
			this.Controls.SetChildIndex(this.panelCaption, 0);
			this.Controls.SetChildIndex(this.separator1, 0);
			this.Controls.SetChildIndex(this.txtCode, 0);
			this.Controls.SetChildIndex(this.lblCode, 0);
			this.Controls.SetChildIndex(this.txtName, 0);
			this.Controls.SetChildIndex(this.lblName, 0);
			this.Controls.SetChildIndex(this.apartmentList, 0);
			this.Controls.SetChildIndex(this.btCommandControl, 0);
			this.Controls.SetChildIndex(this.txtTimer1, 0);
			this.Controls.SetChildIndex(this.lblTimer1, 0);
			this.Controls.SetChildIndex(this.txtTimer2, 0);
			this.Controls.SetChildIndex(this.lblTimer2, 0);
			((System.ComponentModel.ISupportInitialize)(this.imageTitle)).EndInit();
			this.panelCaption.ResumeLayout(false);
			this.panelCaption.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.apartmentList)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.GroupBox separator1;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label lblCode;
		private System.Windows.Forms.TextBox txtCode;
		private BrightIdeasSoftware.ObjectListView apartmentList;
		private BrightIdeasSoftware.OLVColumn olvAprtmentCode;
		private BrightIdeasSoftware.OLVColumn olvName;
		private BrightIdeasSoftware.OLVColumn olvDoorphones;
		private BrightIdeasSoftware.OLVColumn olvIntercoms;
		private IPerVoiceConfig.Controls.BtCommandControl btCommandControl;
		private System.Windows.Forms.Label lblTimer2;
		private System.Windows.Forms.TextBox txtTimer2;
		private System.Windows.Forms.Label lblTimer1;
		private System.Windows.Forms.TextBox txtTimer1;
	}
}
