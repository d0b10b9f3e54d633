namespace IPerVoiceConfig.Forms {
    partial class BlockBoForm {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BlockBoForm));
            this.separator1 = new System.Windows.Forms.GroupBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.stairList = new BrightIdeasSoftware.ObjectListView();
            this.olvStairCode = new BrightIdeasSoftware.OLVColumn();
            this.olvName = new BrightIdeasSoftware.OLVColumn();
            ((System.ComponentModel.ISupportInitialize)(this.imageTitle)).BeginInit();
            this.panelCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stairList)).BeginInit();
            this.SuspendLayout();
            // 
            // imageTitle
            // 
            this.imageTitle.Image = global::IPerVoiceConfig.Properties.Resources.BlockBo;
            // 
            // panelCaption
            // 
            this.panelCaption.BackgroundImage = global::IPerVoiceConfig.Properties.Resources.BlockCaptionBkg;
            // 
            // separator1
            // 
            this.separator1.BackColor = System.Drawing.Color.FromArgb(156, 156, 156);
            this.separator1.ForeColor = System.Drawing.Color.FromArgb(156, 156, 156);
            resources.ApplyResources(this.separator1, "separator1");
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
            this.txtCode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            // 
            // stairList
            // 
            this.stairList.AllColumns.Add(this.olvStairCode);
            this.stairList.AllColumns.Add(this.olvName);
            this.stairList.AlternateRowBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.stairList.CausesValidation = false;
            this.stairList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvStairCode,
            this.olvName});
            this.stairList.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.stairList, "stairList");
            this.stairList.GridLines = true;
            this.stairList.HasCollapsibleGroups = false;
            this.stairList.MultiSelect = false;
            this.stairList.Name = "stairList";
            this.stairList.OwnerDraw = true;
            this.stairList.OwnerDrawnHeader = true;
            this.stairList.ShowGroups = false;
            this.stairList.SortGroupItemsByPrimaryColumn = false;
            this.stairList.UseCompatibleStateImageBehavior = false;
            this.stairList.UseHyperlinks = true;
            this.stairList.View = System.Windows.Forms.View.Details;
            this.stairList.HyperlinkClicked += new System.EventHandler<BrightIdeasSoftware.HyperlinkClickedEventArgs>(this.stairList_HyperlinkClicked);
            // 
            // olvStairCode
            // 
            this.olvStairCode.AspectName = "Uri";
            this.olvStairCode.AutoCompleteEditor = false;
            this.olvStairCode.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
            this.olvStairCode.Groupable = false;
            this.olvStairCode.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvStairCode.Hideable = false;
            this.olvStairCode.Hyperlink = true;
            this.olvStairCode.IsEditable = false;
            this.olvStairCode.MaximumWidth = 90;
            this.olvStairCode.MinimumWidth = 90;
            this.olvStairCode.Searchable = false;
            this.olvStairCode.Sortable = false;
            resources.ApplyResources(this.olvStairCode, "olvStairCode");
            this.olvStairCode.UseFiltering = false;
            // 
            // olvName
            // 
            this.olvName.AspectName = "Name";
            this.olvName.Groupable = false;
            this.olvName.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvName.Hideable = false;
            this.olvName.Hyperlink = true;
            this.olvName.IsEditable = false;
            this.olvName.MaximumWidth = 551;
            this.olvName.MinimumWidth = 551;
            this.olvName.Searchable = false;
            this.olvName.Sortable = false;
            resources.ApplyResources(this.olvName, "olvName");
            this.olvName.UseFiltering = false;
            // 
            // BlockBoForm
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CaptionBackgroundImage = global::IPerVoiceConfig.Properties.Resources.BlockCaptionBkg;
            this.CaptionImage = global::IPerVoiceConfig.Properties.Resources.BlockBo;
            this.Controls.Add(this.stairList);
            this.Controls.Add(this.separator1);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Name = "BlockBoForm";
            this.Controls.SetChildIndex(this.panelCaption, 0);
            this.Controls.SetChildIndex(this.txtCode, 0);
            this.Controls.SetChildIndex(this.lblCode, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.separator1, 0);
            this.Controls.SetChildIndex(this.stairList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imageTitle)).EndInit();
            this.panelCaption.ResumeLayout(false);
            this.panelCaption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stairList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox separator1;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private BrightIdeasSoftware.ObjectListView stairList;
        private BrightIdeasSoftware.OLVColumn olvStairCode;
        private BrightIdeasSoftware.OLVColumn olvName;
    }
}
