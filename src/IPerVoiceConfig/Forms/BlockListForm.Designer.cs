namespace IPerVoiceConfig.Forms {
    partial class BlockListForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BlockListForm));
            this.blockList = new BrightIdeasSoftware.ObjectListView();
            this.olvBlockCode = new BrightIdeasSoftware.OLVColumn();
            this.olvName = new BrightIdeasSoftware.OLVColumn();
            this.olvStairs = new BrightIdeasSoftware.OLVColumn();
            ((System.ComponentModel.ISupportInitialize)(this.imageTitle)).BeginInit();
            this.panelCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.blockList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            // 
            // imageTitle
            // 
            resources.ApplyResources(this.imageTitle, "imageTitle");
            this.imageTitle.Image = global::IPerVoiceConfig.Properties.Resources.BlockBo;
            // 
            // panelCaption
            // 
            resources.ApplyResources(this.panelCaption, "panelCaption");
            this.panelCaption.BackgroundImage = global::IPerVoiceConfig.Properties.Resources.BlockCaptionBkg;
            // 
            // blockList
            // 
            resources.ApplyResources(this.blockList, "blockList");
            this.blockList.AllColumns.Add(this.olvBlockCode);
            this.blockList.AllColumns.Add(this.olvName);
            this.blockList.AllColumns.Add(this.olvStairs);
            this.blockList.AlternateRowBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.blockList.CausesValidation = false;
            this.blockList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvBlockCode,
            this.olvName,
            this.olvStairs});
            this.blockList.Cursor = System.Windows.Forms.Cursors.Default;
            this.blockList.GridLines = true;
            this.blockList.HasCollapsibleGroups = false;
            this.blockList.MultiSelect = false;
            this.blockList.Name = "blockList";
            this.blockList.OverlayText.Text = resources.GetString("resource.Text");
            this.blockList.OwnerDraw = true;
            this.blockList.OwnerDrawnHeader = true;
            this.blockList.ShowGroups = false;
            this.blockList.SortGroupItemsByPrimaryColumn = false;
            this.blockList.UseCompatibleStateImageBehavior = false;
            this.blockList.UseHyperlinks = true;
            this.blockList.View = System.Windows.Forms.View.Details;
            this.blockList.HyperlinkClicked += new System.EventHandler<BrightIdeasSoftware.HyperlinkClickedEventArgs>(this.blockList_HyperlinkClicked);
            // 
            // olvBlockCode
            // 
            this.olvBlockCode.AspectName = "Uri";
            this.olvBlockCode.AutoCompleteEditor = false;
            this.olvBlockCode.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
            this.olvBlockCode.Groupable = false;
            resources.ApplyResources(this.olvBlockCode, "olvBlockCode");
            this.olvBlockCode.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvBlockCode.Hideable = false;
            this.olvBlockCode.Hyperlink = true;
            this.olvBlockCode.IsEditable = false;
            this.olvBlockCode.MaximumWidth = 90;
            this.olvBlockCode.MinimumWidth = 90;
            this.olvBlockCode.Searchable = false;
            this.olvBlockCode.Sortable = false;
            this.olvBlockCode.UseFiltering = false;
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
            this.olvName.MaximumWidth = 491;
            this.olvName.MinimumWidth = 491;
            this.olvName.Searchable = false;
            this.olvName.Sortable = false;
            this.olvName.UseFiltering = false;
            // 
            // olvStairs
            // 
            this.olvStairs.AspectName = "Stairs";
            this.olvStairs.AutoCompleteEditor = false;
            this.olvStairs.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
            this.olvStairs.Groupable = false;
            resources.ApplyResources(this.olvStairs, "olvStairs");
            this.olvStairs.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvStairs.Hideable = false;
            this.olvStairs.Searchable = false;
            this.olvStairs.Sortable = false;
            this.olvStairs.UseFiltering = false;
            // 
            // BlockListForm
            // 
            resources.ApplyResources(this, "$this");
            this.CaptionBackgroundImage = global::IPerVoiceConfig.Properties.Resources.BlockCaptionBkg;
            this.CaptionImage = global::IPerVoiceConfig.Properties.Resources.BlockBo;
            this.CaptionTitle = "Block List";
            this.Controls.Add(this.blockList);
            this.Name = "BlockListForm";
            this.Controls.SetChildIndex(this.panelCaption, 0);
            this.Controls.SetChildIndex(this.blockList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imageTitle)).EndInit();
            this.panelCaption.ResumeLayout(false);
            this.panelCaption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.blockList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private BrightIdeasSoftware.ObjectListView blockList;
        private BrightIdeasSoftware.OLVColumn olvBlockCode;
        private BrightIdeasSoftware.OLVColumn olvName;
        private BrightIdeasSoftware.OLVColumn olvStairs;
    }
}
