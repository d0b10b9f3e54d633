namespace IPerVoiceConfig.Forms
{
    partial class IntercomListForm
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntercomListForm));
            this.intercomList = new BrightIdeasSoftware.ObjectListView();
            this.olvIntId = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvDoorphoneName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            ((System.ComponentModel.ISupportInitialize)(this.imageTitle)).BeginInit();
            this.panelCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intercomList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            // 
            // imageTitle
            // 
            resources.ApplyResources(this.imageTitle, "imageTitle");
            this.imageTitle.Image = global::IPerVoiceConfig.Properties.Resources.IntercomBo;
            // 
            // panelCaption
            // 
            resources.ApplyResources(this.panelCaption, "panelCaption");
            this.panelCaption.BackgroundImage = global::IPerVoiceConfig.Properties.Resources.IntercomCaptionBkg;
            // 
            // intercomList
            // 
            resources.ApplyResources(this.intercomList, "intercomList");
            this.intercomList.AllColumns.Add(this.olvIntId);
            this.intercomList.AllColumns.Add(this.olvDoorphoneName);
            this.intercomList.AlternateRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.intercomList.CausesValidation = false;
            this.intercomList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvIntId,
            this.olvDoorphoneName});
            this.intercomList.Cursor = System.Windows.Forms.Cursors.Default;
            this.intercomList.GridLines = true;
            this.intercomList.HasCollapsibleGroups = false;
            this.intercomList.MultiSelect = false;
            this.intercomList.Name = "intercomList";
            ((BrightIdeasSoftware.TextAdornment)(this.intercomList.OverlayText)).Text = resources.GetString("resource.Text");
            this.intercomList.OwnerDraw = true;
            this.intercomList.OwnerDrawnHeader = true;
            this.intercomList.ShowGroups = false;
            this.intercomList.SortGroupItemsByPrimaryColumn = false;
            this.intercomList.UseCompatibleStateImageBehavior = false;
            this.intercomList.UseHyperlinks = true;
            this.intercomList.View = System.Windows.Forms.View.Details;
            this.intercomList.HyperlinkClicked += new System.EventHandler<BrightIdeasSoftware.HyperlinkClickedEventArgs>(this.intercomList_HyperlinkClicked);
            // 
            // olvIntId
            // 
            this.olvIntId.AspectName = "Id";
            this.olvIntId.AutoCompleteEditor = false;
            this.olvIntId.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
            this.olvIntId.Groupable = false;
            resources.ApplyResources(this.olvIntId, "olvIntId");
            this.olvIntId.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvIntId.Hideable = false;
            this.olvIntId.IsEditable = false;
            this.olvIntId.MaximumWidth = 80;
            this.olvIntId.MinimumWidth = 80;
            this.olvIntId.Searchable = false;
            this.olvIntId.Sortable = false;
            this.olvIntId.UseFiltering = false;
            // 
            // olvDoorphoneName
            // 
            this.olvDoorphoneName.AspectName = "Name";
            this.olvDoorphoneName.Groupable = false;
            resources.ApplyResources(this.olvDoorphoneName, "olvDoorphoneName");
            this.olvDoorphoneName.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvDoorphoneName.Hideable = false;
            this.olvDoorphoneName.Hyperlink = true;
            this.olvDoorphoneName.IsEditable = false;
            this.olvDoorphoneName.MaximumWidth = 561;
            this.olvDoorphoneName.MinimumWidth = 561;
            this.olvDoorphoneName.Searchable = false;
            this.olvDoorphoneName.Sortable = false;
            this.olvDoorphoneName.UseFiltering = false;
            // 
            // IntercomListForm
            // 
            resources.ApplyResources(this, "$this");
            this.CaptionBackgroundImage = global::IPerVoiceConfig.Properties.Resources.IntercomCaptionBkg;
            this.CaptionImage = global::IPerVoiceConfig.Properties.Resources.IntercomBo;
            this.CaptionTitle = "Intercom List";
            this.Controls.Add(this.intercomList);
            this.Name = "IntercomListForm";
            this.Controls.SetChildIndex(this.panelCaption, 0);
            this.Controls.SetChildIndex(this.intercomList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imageTitle)).EndInit();
            this.panelCaption.ResumeLayout(false);
            this.panelCaption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intercomList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BrightIdeasSoftware.ObjectListView intercomList;
        private BrightIdeasSoftware.OLVColumn olvIntId;
        private BrightIdeasSoftware.OLVColumn olvDoorphoneName;

    }
}
