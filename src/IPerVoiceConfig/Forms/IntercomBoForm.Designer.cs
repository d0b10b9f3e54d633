namespace IPerVoiceConfig.Forms
{
    partial class IntercomBoForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntercomBoForm));
            this.lblIntNumber = new System.Windows.Forms.Label();
            this.txtIntNumber = new System.Windows.Forms.TextBox();
            this.txtAptCode = new System.Windows.Forms.TextBox();
            this.txtFloorCode = new System.Windows.Forms.TextBox();
            this.txtStairCode = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtBlockCode = new System.Windows.Forms.TextBox();
            this.separator1 = new System.Windows.Forms.GroupBox();
            this.lblAptNumber = new System.Windows.Forms.Label();
            this.txtAptNumber = new System.Windows.Forms.TextBox();
            this.doorphoneList = new BrightIdeasSoftware.ObjectListView();
            this.olvDoorPhoneCode = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.lblTimer2 = new System.Windows.Forms.Label();
            this.txtTimer2 = new System.Windows.Forms.TextBox();
            this.lblTimer1 = new System.Windows.Forms.Label();
            this.txtTimer1 = new System.Windows.Forms.TextBox();
            this.btCommandControl = new IPerVoiceConfig.Controls.BtCommandControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageTitle)).BeginInit();
            this.panelCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doorphoneList)).BeginInit();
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
            // lblIntNumber
            // 
            resources.ApplyResources(this.lblIntNumber, "lblIntNumber");
            this.lblIntNumber.Name = "lblIntNumber";
            // 
            // txtIntNumber
            // 
            resources.ApplyResources(this.txtIntNumber, "txtIntNumber");
            this.txtIntNumber.BackColor = System.Drawing.SystemColors.Control;
            this.txtIntNumber.Name = "txtIntNumber";
            this.txtIntNumber.ReadOnly = true;
            this.txtIntNumber.TabStop = false;
            // 
            // txtAptCode
            // 
            resources.ApplyResources(this.txtAptCode, "txtAptCode");
            this.txtAptCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtAptCode.Name = "txtAptCode";
            this.txtAptCode.ReadOnly = true;
            this.txtAptCode.TabStop = false;
            // 
            // txtFloorCode
            // 
            resources.ApplyResources(this.txtFloorCode, "txtFloorCode");
            this.txtFloorCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtFloorCode.Name = "txtFloorCode";
            this.txtFloorCode.ReadOnly = true;
            this.txtFloorCode.TabStop = false;
            // 
            // txtStairCode
            // 
            resources.ApplyResources(this.txtStairCode, "txtStairCode");
            this.txtStairCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtStairCode.Name = "txtStairCode";
            this.txtStairCode.ReadOnly = true;
            this.txtStairCode.TabStop = false;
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
            this.txtName.TabStop = false;
            // 
            // lblCode
            // 
            resources.ApplyResources(this.lblCode, "lblCode");
            this.lblCode.Name = "lblCode";
            // 
            // txtBlockCode
            // 
            resources.ApplyResources(this.txtBlockCode, "txtBlockCode");
            this.txtBlockCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtBlockCode.Name = "txtBlockCode";
            this.txtBlockCode.ReadOnly = true;
            this.txtBlockCode.TabStop = false;
            // 
            // separator1
            // 
            resources.ApplyResources(this.separator1, "separator1");
            this.separator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(61)))), ((int)(((byte)(99)))));
            this.separator1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(61)))), ((int)(((byte)(99)))));
            this.separator1.Name = "separator1";
            this.separator1.TabStop = false;
            // 
            // lblAptNumber
            // 
            resources.ApplyResources(this.lblAptNumber, "lblAptNumber");
            this.lblAptNumber.Name = "lblAptNumber";
            // 
            // txtAptNumber
            // 
            resources.ApplyResources(this.txtAptNumber, "txtAptNumber");
            this.txtAptNumber.BackColor = System.Drawing.SystemColors.Control;
            this.txtAptNumber.Name = "txtAptNumber";
            this.txtAptNumber.ReadOnly = true;
            this.txtAptNumber.TabStop = false;
            // 
            // doorphoneList
            // 
            resources.ApplyResources(this.doorphoneList, "doorphoneList");
            this.doorphoneList.AllColumns.Add(this.olvDoorPhoneCode);
            this.doorphoneList.AllColumns.Add(this.olvName);
            this.doorphoneList.AlternateRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.doorphoneList.CausesValidation = false;
            this.doorphoneList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvDoorPhoneCode,
            this.olvName});
            this.doorphoneList.Cursor = System.Windows.Forms.Cursors.Default;
            this.doorphoneList.GridLines = true;
            this.doorphoneList.HasCollapsibleGroups = false;
            this.doorphoneList.MultiSelect = false;
            this.doorphoneList.Name = "doorphoneList";
            ((BrightIdeasSoftware.TextAdornment)(this.doorphoneList.OverlayText)).Text = resources.GetString("resource.Text");
            this.doorphoneList.OwnerDraw = true;
            this.doorphoneList.OwnerDrawnHeader = true;
            this.doorphoneList.ShowGroups = false;
            this.doorphoneList.SortGroupItemsByPrimaryColumn = false;
            this.doorphoneList.TabStop = false;
            this.doorphoneList.UseCompatibleStateImageBehavior = false;
            this.doorphoneList.UseHyperlinks = true;
            this.doorphoneList.View = System.Windows.Forms.View.Details;
            this.doorphoneList.HyperlinkClicked += new System.EventHandler<BrightIdeasSoftware.HyperlinkClickedEventArgs>(this.doorphoneList_HyperlinkClicked);
            // 
            // olvDoorPhoneCode
            // 
            this.olvDoorPhoneCode.AspectName = "Id";
            this.olvDoorPhoneCode.AutoCompleteEditor = false;
            this.olvDoorPhoneCode.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
            this.olvDoorPhoneCode.Groupable = false;
            resources.ApplyResources(this.olvDoorPhoneCode, "olvDoorPhoneCode");
            this.olvDoorPhoneCode.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvDoorPhoneCode.Hideable = false;
            this.olvDoorPhoneCode.IsEditable = false;
            this.olvDoorPhoneCode.MaximumWidth = 80;
            this.olvDoorPhoneCode.MinimumWidth = 80;
            this.olvDoorPhoneCode.Searchable = false;
            this.olvDoorPhoneCode.Sortable = false;
            this.olvDoorPhoneCode.UseFiltering = false;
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
            this.olvName.MaximumWidth = 561;
            this.olvName.MinimumWidth = 561;
            this.olvName.Searchable = false;
            this.olvName.Sortable = false;
            this.olvName.UseFiltering = false;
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
            this.txtTimer2.TabStop = false;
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
            this.txtTimer1.TabStop = false;
            // 
            // btCommandControl
            // 
            resources.ApplyResources(this.btCommandControl, "btCommandControl");
            this.btCommandControl.BackColor = System.Drawing.SystemColors.Control;
            this.btCommandControl.Name = "btCommandControl";
            this.btCommandControl.ReadDeviceVisible = true;
            this.btCommandControl.ReloadVisible = true;
            this.btCommandControl.WriteDeviceVisible = true;
            this.btCommandControl.ReadDevice += new IPerVoiceConfig.UserControlClick(this.btCommandControl_ReadDevice);
            this.btCommandControl.WriteDevice += new IPerVoiceConfig.UserControlClick(this.btCommandControl_WriteDevice);
            this.btCommandControl.ReloadData += new IPerVoiceConfig.UserControlClick(this.btCommandControl_ReloadData);
            // 
            // IntercomBoForm
            // 
            resources.ApplyResources(this, "$this");
            this.CaptionBackgroundImage = global::IPerVoiceConfig.Properties.Resources.IntercomCaptionBkg;
            this.CaptionImage = global::IPerVoiceConfig.Properties.Resources.IntercomBo;
            this.Controls.Add(this.btCommandControl);
            this.Controls.Add(this.lblTimer2);
            this.Controls.Add(this.txtTimer2);
            this.Controls.Add(this.lblTimer1);
            this.Controls.Add(this.txtTimer1);
            this.Controls.Add(this.doorphoneList);
            this.Controls.Add(this.lblAptNumber);
            this.Controls.Add(this.txtAptNumber);
            this.Controls.Add(this.separator1);
            this.Controls.Add(this.lblIntNumber);
            this.Controls.Add(this.txtIntNumber);
            this.Controls.Add(this.txtAptCode);
            this.Controls.Add(this.txtFloorCode);
            this.Controls.Add(this.txtStairCode);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtBlockCode);
            this.Name = "IntercomBoForm";
            this.Controls.SetChildIndex(this.panelCaption, 0);
            this.Controls.SetChildIndex(this.txtBlockCode, 0);
            this.Controls.SetChildIndex(this.lblCode, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.txtStairCode, 0);
            this.Controls.SetChildIndex(this.txtFloorCode, 0);
            this.Controls.SetChildIndex(this.txtAptCode, 0);
            this.Controls.SetChildIndex(this.txtIntNumber, 0);
            this.Controls.SetChildIndex(this.lblIntNumber, 0);
            this.Controls.SetChildIndex(this.separator1, 0);
            this.Controls.SetChildIndex(this.txtAptNumber, 0);
            this.Controls.SetChildIndex(this.lblAptNumber, 0);
            this.Controls.SetChildIndex(this.doorphoneList, 0);
            this.Controls.SetChildIndex(this.txtTimer1, 0);
            this.Controls.SetChildIndex(this.lblTimer1, 0);
            this.Controls.SetChildIndex(this.txtTimer2, 0);
            this.Controls.SetChildIndex(this.lblTimer2, 0);
            this.Controls.SetChildIndex(this.btCommandControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imageTitle)).EndInit();
            this.panelCaption.ResumeLayout(false);
            this.panelCaption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doorphoneList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblIntNumber;
        private System.Windows.Forms.TextBox txtIntNumber;
        private System.Windows.Forms.TextBox txtAptCode;
        private System.Windows.Forms.TextBox txtFloorCode;
        private System.Windows.Forms.TextBox txtStairCode;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtBlockCode;
        private System.Windows.Forms.GroupBox separator1;
        private System.Windows.Forms.Label lblAptNumber;
        private System.Windows.Forms.TextBox txtAptNumber;
        private BrightIdeasSoftware.ObjectListView doorphoneList;
        private BrightIdeasSoftware.OLVColumn olvDoorPhoneCode;
        private BrightIdeasSoftware.OLVColumn olvName;
        private System.Windows.Forms.Label lblTimer2;
        private System.Windows.Forms.TextBox txtTimer2;
        private System.Windows.Forms.Label lblTimer1;
        private System.Windows.Forms.TextBox txtTimer1;
        private Controls.BtCommandControl btCommandControl;
    }
}
