namespace IPerVoiceConfig.Forms
{
    partial class StairBoForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StairBoForm));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabGateway = new System.Windows.Forms.TabPage();
            this.panelGtw = new System.Windows.Forms.Panel();
            this.chkGtw2ndAudioCh = new System.Windows.Forms.CheckBox();
            this.txtGtwSIPAddress = new System.Windows.Forms.TextBox();
            this.lblGtwSIPAddress = new System.Windows.Forms.Label();
            this.lblGtw2ndAudioCh = new System.Windows.Forms.Label();
            this.txtGtwStairCode = new System.Windows.Forms.TextBox();
            this.lblGtwName = new System.Windows.Forms.Label();
            this.txtGtwName = new System.Windows.Forms.TextBox();
            this.lblGtwCode = new System.Windows.Forms.Label();
            this.txtGtwBlockCode = new System.Windows.Forms.TextBox();
            this.lblGtwEmpty = new System.Windows.Forms.Label();
            this.tabDecoders = new System.Windows.Forms.TabPage();
            this.decoderList = new BrightIdeasSoftware.ObjectListView();
            this.olvDecoderCode = new BrightIdeasSoftware.OLVColumn();
            this.olvName = new BrightIdeasSoftware.OLVColumn();
            this.olvApartments = new BrightIdeasSoftware.OLVColumn();
            this.lblDecEmpty = new System.Windows.Forms.Label();
            this.tabLifts = new System.Windows.Forms.TabPage();
            this.liftList = new BrightIdeasSoftware.ObjectListView();
            this.olvLiftCode = new BrightIdeasSoftware.OLVColumn();
            this.olvLiftName = new BrightIdeasSoftware.OLVColumn();
            this.lblLiftsEmpty = new System.Windows.Forms.Label();
            this.separator1 = new System.Windows.Forms.GroupBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.imageTitle)).BeginInit();
            this.panelCaption.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabGateway.SuspendLayout();
            this.panelGtw.SuspendLayout();
            this.tabDecoders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.decoderList)).BeginInit();
            this.tabLifts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.liftList)).BeginInit();
            this.SuspendLayout();
            // 
            // imageTitle
            // 
            this.imageTitle.Image = global::IPerVoiceConfig.Properties.Resources.StairBo;
            // 
            // panelCaption
            // 
            this.panelCaption.BackgroundImage = global::IPerVoiceConfig.Properties.Resources.StairCaptionBkg;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabGateway);
            this.tabControl.Controls.Add(this.tabDecoders);
            this.tabControl.Controls.Add(this.tabLifts);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabGateway
            // 
            this.tabGateway.Controls.Add(this.panelGtw);
            this.tabGateway.Controls.Add(this.lblGtwEmpty);
            resources.ApplyResources(this.tabGateway, "tabGateway");
            this.tabGateway.Name = "tabGateway";
            this.tabGateway.UseVisualStyleBackColor = true;
            // 
            // panelGtw
            // 
            this.panelGtw.Controls.Add(this.chkGtw2ndAudioCh);
            this.panelGtw.Controls.Add(this.txtGtwSIPAddress);
            this.panelGtw.Controls.Add(this.lblGtwSIPAddress);
            this.panelGtw.Controls.Add(this.lblGtw2ndAudioCh);
            this.panelGtw.Controls.Add(this.txtGtwStairCode);
            this.panelGtw.Controls.Add(this.lblGtwName);
            this.panelGtw.Controls.Add(this.txtGtwName);
            this.panelGtw.Controls.Add(this.lblGtwCode);
            this.panelGtw.Controls.Add(this.txtGtwBlockCode);
            resources.ApplyResources(this.panelGtw, "panelGtw");
            this.panelGtw.Name = "panelGtw";
            // 
            // chkGtw2ndAudioCh
            // 
            this.chkGtw2ndAudioCh.AutoCheck = false;
            resources.ApplyResources(this.chkGtw2ndAudioCh, "chkGtw2ndAudioCh");
            this.chkGtw2ndAudioCh.Name = "chkGtw2ndAudioCh";
            this.chkGtw2ndAudioCh.UseVisualStyleBackColor = true;
            // 
            // txtGtwSIPAddress
            // 
            this.txtGtwSIPAddress.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtGtwSIPAddress, "txtGtwSIPAddress");
            this.txtGtwSIPAddress.Name = "txtGtwSIPAddress";
            this.txtGtwSIPAddress.ReadOnly = true;
            // 
            // lblGtwSIPAddress
            // 
            resources.ApplyResources(this.lblGtwSIPAddress, "lblGtwSIPAddress");
            this.lblGtwSIPAddress.Name = "lblGtwSIPAddress";
            // 
            // lblGtw2ndAudioCh
            // 
            resources.ApplyResources(this.lblGtw2ndAudioCh, "lblGtw2ndAudioCh");
            this.lblGtw2ndAudioCh.Name = "lblGtw2ndAudioCh";
            // 
            // txtGtwStairCode
            // 
            this.txtGtwStairCode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtGtwStairCode, "txtGtwStairCode");
            this.txtGtwStairCode.Name = "txtGtwStairCode";
            this.txtGtwStairCode.ReadOnly = true;
            // 
            // lblGtwName
            // 
            resources.ApplyResources(this.lblGtwName, "lblGtwName");
            this.lblGtwName.Name = "lblGtwName";
            // 
            // txtGtwName
            // 
            resources.ApplyResources(this.txtGtwName, "txtGtwName");
            this.txtGtwName.Name = "txtGtwName";
            this.txtGtwName.ReadOnly = true;
            // 
            // lblGtwCode
            // 
            resources.ApplyResources(this.lblGtwCode, "lblGtwCode");
            this.lblGtwCode.Name = "lblGtwCode";
            // 
            // txtGtwBlockCode
            // 
            this.txtGtwBlockCode.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtGtwBlockCode, "txtGtwBlockCode");
            this.txtGtwBlockCode.Name = "txtGtwBlockCode";
            this.txtGtwBlockCode.ReadOnly = true;
            // 
            // lblGtwEmpty
            // 
            resources.ApplyResources(this.lblGtwEmpty, "lblGtwEmpty");
            this.lblGtwEmpty.ForeColor = System.Drawing.Color.Red;
            this.lblGtwEmpty.Name = "lblGtwEmpty";
            // 
            // tabDecoders
            // 
            this.tabDecoders.Controls.Add(this.decoderList);
            this.tabDecoders.Controls.Add(this.lblDecEmpty);
            resources.ApplyResources(this.tabDecoders, "tabDecoders");
            this.tabDecoders.Name = "tabDecoders";
            this.tabDecoders.UseVisualStyleBackColor = true;
            // 
            // decoderList
            // 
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
            resources.ApplyResources(this.decoderList, "decoderList");
            this.decoderList.GridLines = true;
            this.decoderList.HasCollapsibleGroups = false;
            this.decoderList.MultiSelect = false;
            this.decoderList.Name = "decoderList";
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
            this.olvDecoderCode.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvDecoderCode.Hideable = false;
            this.olvDecoderCode.IsEditable = false;
            this.olvDecoderCode.MaximumWidth = 80;
            this.olvDecoderCode.MinimumWidth = 80;
            this.olvDecoderCode.Searchable = false;
            this.olvDecoderCode.Sortable = false;
            resources.ApplyResources(this.olvDecoderCode, "olvDecoderCode");
            this.olvDecoderCode.UseFiltering = false;
            // 
            // olvName
            // 
            this.olvName.AspectName = "Name";
            this.olvName.Groupable = false;
            this.olvName.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvName.Hideable = false;
            this.olvName.Hyperlink = true;
            this.olvName.IsEditable = false;
            this.olvName.MaximumWidth = 451;
            this.olvName.MinimumWidth = 451;
            this.olvName.Searchable = false;
            this.olvName.Sortable = false;
            resources.ApplyResources(this.olvName, "olvName");
            this.olvName.UseFiltering = false;
            // 
            // olvApartments
            // 
            this.olvApartments.AspectName = "Apartments";
            this.olvApartments.AutoCompleteEditor = false;
            this.olvApartments.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
            this.olvApartments.Groupable = false;
            this.olvApartments.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvApartments.Hideable = false;
            this.olvApartments.IsEditable = false;
            this.olvApartments.MaximumWidth = 100;
            this.olvApartments.MinimumWidth = 100;
            this.olvApartments.Searchable = false;
            this.olvApartments.Sortable = false;
            resources.ApplyResources(this.olvApartments, "olvApartments");
            // 
            // lblDecEmpty
            // 
            resources.ApplyResources(this.lblDecEmpty, "lblDecEmpty");
            this.lblDecEmpty.ForeColor = System.Drawing.Color.Red;
            this.lblDecEmpty.Name = "lblDecEmpty";
            // 
            // tabLifts
            // 
            this.tabLifts.Controls.Add(this.liftList);
            this.tabLifts.Controls.Add(this.lblLiftsEmpty);
            resources.ApplyResources(this.tabLifts, "tabLifts");
            this.tabLifts.Name = "tabLifts";
            this.tabLifts.UseVisualStyleBackColor = true;
            // 
            // liftList
            // 
            this.liftList.AllColumns.Add(this.olvLiftCode);
            this.liftList.AllColumns.Add(this.olvLiftName);
            this.liftList.AlternateRowBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.liftList.CausesValidation = false;
            this.liftList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvLiftCode,
            this.olvLiftName});
            this.liftList.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.liftList, "liftList");
            this.liftList.GridLines = true;
            this.liftList.HasCollapsibleGroups = false;
            this.liftList.MultiSelect = false;
            this.liftList.Name = "liftList";
            this.liftList.OwnerDraw = true;
            this.liftList.OwnerDrawnHeader = true;
            this.liftList.ShowGroups = false;
            this.liftList.SortGroupItemsByPrimaryColumn = false;
            this.liftList.UseCompatibleStateImageBehavior = false;
            this.liftList.UseHyperlinks = true;
            this.liftList.View = System.Windows.Forms.View.Details;
            this.liftList.HyperlinkClicked += new System.EventHandler<BrightIdeasSoftware.HyperlinkClickedEventArgs>(this.liftList_HyperlinkClicked);
            // 
            // olvLiftCode
            // 
            this.olvLiftCode.AspectName = "Uri";
            this.olvLiftCode.AutoCompleteEditor = false;
            this.olvLiftCode.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
            this.olvLiftCode.Groupable = false;
            this.olvLiftCode.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvLiftCode.Hideable = false;
            this.olvLiftCode.Hyperlink = true;
            this.olvLiftCode.IsEditable = false;
            this.olvLiftCode.MaximumWidth = 80;
            this.olvLiftCode.MinimumWidth = 80;
            this.olvLiftCode.Searchable = false;
            this.olvLiftCode.Sortable = false;
            resources.ApplyResources(this.olvLiftCode, "olvLiftCode");
            this.olvLiftCode.UseFiltering = false;
            // 
            // olvLiftName
            // 
            this.olvLiftName.AspectName = "Name";
            this.olvLiftName.Groupable = false;
            this.olvLiftName.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvLiftName.Hideable = false;
            this.olvLiftName.Hyperlink = true;
            this.olvLiftName.IsEditable = false;
            this.olvLiftName.MaximumWidth = 551;
            this.olvLiftName.MinimumWidth = 551;
            this.olvLiftName.Searchable = false;
            this.olvLiftName.Sortable = false;
            resources.ApplyResources(this.olvLiftName, "olvLiftName");
            this.olvLiftName.UseFiltering = false;
            // 
            // lblLiftsEmpty
            // 
            resources.ApplyResources(this.lblLiftsEmpty, "lblLiftsEmpty");
            this.lblLiftsEmpty.ForeColor = System.Drawing.Color.Red;
            this.lblLiftsEmpty.Name = "lblLiftsEmpty";
            // 
            // separator1
            // 
            this.separator1.BackColor = System.Drawing.Color.FromArgb(226, 112, 86);
            this.separator1.ForeColor = System.Drawing.Color.FromArgb(226, 112, 86);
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
            // StairBoForm
            // 
            resources.ApplyResources(this, "$this");
            this.CaptionBackgroundImage = global::IPerVoiceConfig.Properties.Resources.StairCaptionBkg;
            this.CaptionImage = global::IPerVoiceConfig.Properties.Resources.StairBo;
            this.Controls.Add(this.separator1);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.tabControl);
            this.Name = "StairBoForm";
            this.Controls.SetChildIndex(this.tabControl, 0);
            this.Controls.SetChildIndex(this.txtCode, 0);
            this.Controls.SetChildIndex(this.lblCode, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.separator1, 0);
            this.Controls.SetChildIndex(this.panelCaption, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imageTitle)).EndInit();
            this.panelCaption.ResumeLayout(false);
            this.panelCaption.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabGateway.ResumeLayout(false);
            this.panelGtw.ResumeLayout(false);
            this.panelGtw.PerformLayout();
            this.tabDecoders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.decoderList)).EndInit();
            this.tabLifts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.liftList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabGateway;
        private System.Windows.Forms.TabPage tabDecoders;
        private System.Windows.Forms.GroupBox separator1;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.TabPage tabLifts;
        private System.Windows.Forms.Panel panelGtw;
        private System.Windows.Forms.CheckBox chkGtw2ndAudioCh;
        private System.Windows.Forms.TextBox txtGtwSIPAddress;
        private System.Windows.Forms.Label lblGtwSIPAddress;
        private System.Windows.Forms.Label lblGtw2ndAudioCh;
        private System.Windows.Forms.TextBox txtGtwStairCode;
        private System.Windows.Forms.Label lblGtwName;
        private System.Windows.Forms.TextBox txtGtwName;
        private System.Windows.Forms.Label lblGtwCode;
        private System.Windows.Forms.TextBox txtGtwBlockCode;
        private System.Windows.Forms.Label lblGtwEmpty;
        private System.Windows.Forms.Label lblDecEmpty;
        private System.Windows.Forms.Label lblLiftsEmpty;
        private BrightIdeasSoftware.ObjectListView decoderList;
        private BrightIdeasSoftware.OLVColumn olvDecoderCode;
        private BrightIdeasSoftware.OLVColumn olvName;
        private BrightIdeasSoftware.ObjectListView liftList;
        private BrightIdeasSoftware.OLVColumn olvLiftCode;
        private BrightIdeasSoftware.OLVColumn olvLiftName;
        private BrightIdeasSoftware.OLVColumn olvApartments;
    }
}
