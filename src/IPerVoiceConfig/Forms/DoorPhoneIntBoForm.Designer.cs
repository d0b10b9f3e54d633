namespace IPerVoiceConfig.Forms
{
    partial class DoorPhoneIntBoForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.TextBox txtAptCode;
        private System.Windows.Forms.TextBox txtFloorCode;
        private System.Windows.Forms.TextBox txtStairCode;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtBlockCode;
        private BrightIdeasSoftware.ObjectListView callButtonList;
        private BrightIdeasSoftware.OLVColumn olvCallBtnName;
        private BrightIdeasSoftware.OLVColumn olvCallBtnCallType;
        private BrightIdeasSoftware.OLVColumn olvCallBtnDoorPhone;
        private System.Windows.Forms.GroupBox separator1;
        private IPerVoiceConfig.Controls.BtCommandControl btCommandControl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DoorPhoneIntBoForm));
            this.lblNumber = new System.Windows.Forms.Label();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.txtAptCode = new System.Windows.Forms.TextBox();
            this.txtFloorCode = new System.Windows.Forms.TextBox();
            this.txtStairCode = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtBlockCode = new System.Windows.Forms.TextBox();
            this.callButtonList = new BrightIdeasSoftware.ObjectListView();
            this.olvCallBtnName = new BrightIdeasSoftware.OLVColumn();
            this.olvCallBtnCallType = new BrightIdeasSoftware.OLVColumn();
            this.olvCallBtnDoorPhone = new BrightIdeasSoftware.OLVColumn();
            this.separator1 = new System.Windows.Forms.GroupBox();
            this.btCommandControl = new IPerVoiceConfig.Controls.BtCommandControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageTitle)).BeginInit();
            this.panelCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.callButtonList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            // 
            // imageTitle
            // 
            resources.ApplyResources(this.imageTitle, "imageTitle");
            this.imageTitle.Image = global::IPerVoiceConfig.Properties.Resources.DoorPhoneBo;
            // 
            // panelCaption
            // 
            resources.ApplyResources(this.panelCaption, "panelCaption");
            this.panelCaption.BackgroundImage = global::IPerVoiceConfig.Properties.Resources.DoorPhoneCaptionBkg;
            // 
            // lblNumber
            // 
            resources.ApplyResources(this.lblNumber, "lblNumber");
            this.lblNumber.Name = "lblNumber";
            // 
            // txtNumber
            // 
            resources.ApplyResources(this.txtNumber, "txtNumber");
            this.txtNumber.BackColor = System.Drawing.SystemColors.Control;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.ReadOnly = true;
            this.txtNumber.TabStop = false;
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
            // callButtonList
            // 
            resources.ApplyResources(this.callButtonList, "callButtonList");
            this.callButtonList.AllColumns.Add(this.olvCallBtnName);
            this.callButtonList.AllColumns.Add(this.olvCallBtnCallType);
            this.callButtonList.AllColumns.Add(this.olvCallBtnDoorPhone);
            this.callButtonList.AlternateRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.callButtonList.CausesValidation = false;
            this.callButtonList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvCallBtnName,
            this.olvCallBtnCallType,
            this.olvCallBtnDoorPhone});
            this.callButtonList.Cursor = System.Windows.Forms.Cursors.Default;
            this.callButtonList.GridLines = true;
            this.callButtonList.HasCollapsibleGroups = false;
            this.callButtonList.MultiSelect = false;
            this.callButtonList.Name = "callButtonList";
            this.callButtonList.OverlayText.Text = resources.GetString("resource.Text");
            this.callButtonList.OwnerDraw = true;
            this.callButtonList.OwnerDrawnHeader = true;
            this.callButtonList.ShowGroups = false;
            this.callButtonList.SortGroupItemsByPrimaryColumn = false;
            this.callButtonList.TabStop = false;
            this.callButtonList.UseCellFormatEvents = true;
            this.callButtonList.UseCompatibleStateImageBehavior = false;
            this.callButtonList.UseHyperlinks = true;
            this.callButtonList.View = System.Windows.Forms.View.Details;
            this.callButtonList.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.callButtonList_FormatCell);
            // 
            // olvCallBtnName
            // 
            this.olvCallBtnName.AspectName = "Name";
            this.olvCallBtnName.AutoCompleteEditor = false;
            this.olvCallBtnName.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
            this.olvCallBtnName.Groupable = false;
            resources.ApplyResources(this.olvCallBtnName, "olvCallBtnName");
            this.olvCallBtnName.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvCallBtnName.Hideable = false;
            this.olvCallBtnName.IsEditable = false;
            this.olvCallBtnName.MaximumWidth = 120;
            this.olvCallBtnName.MinimumWidth = 120;
            this.olvCallBtnName.Searchable = false;
            this.olvCallBtnName.Sortable = false;
            this.olvCallBtnName.UseFiltering = false;
            // 
            // olvCallBtnCallType
            // 
            this.olvCallBtnCallType.AspectName = "CallType";
            this.olvCallBtnCallType.Groupable = false;
            resources.ApplyResources(this.olvCallBtnCallType, "olvCallBtnCallType");
            this.olvCallBtnCallType.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvCallBtnCallType.Hideable = false;
            this.olvCallBtnCallType.IsEditable = false;
            this.olvCallBtnCallType.MaximumWidth = 420;
            this.olvCallBtnCallType.MinimumWidth = 420;
            this.olvCallBtnCallType.Searchable = false;
            this.olvCallBtnCallType.Sortable = false;
            this.olvCallBtnCallType.UseFiltering = false;
            // 
            // olvCallBtnDoorPhone
            // 
            this.olvCallBtnDoorPhone.AspectName = "DoorPhone";
            this.olvCallBtnDoorPhone.AutoCompleteEditor = false;
            this.olvCallBtnDoorPhone.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
            this.olvCallBtnDoorPhone.Groupable = false;
            resources.ApplyResources(this.olvCallBtnDoorPhone, "olvCallBtnDoorPhone");
            this.olvCallBtnDoorPhone.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvCallBtnDoorPhone.Hideable = false;
            this.olvCallBtnDoorPhone.IsEditable = false;
            this.olvCallBtnDoorPhone.MaximumWidth = 100;
            this.olvCallBtnDoorPhone.MinimumWidth = 100;
            this.olvCallBtnDoorPhone.Searchable = false;
            this.olvCallBtnDoorPhone.Sortable = false;
            // 
            // separator1
            // 
            resources.ApplyResources(this.separator1, "separator1");
            this.separator1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(146)))), ((int)(((byte)(172)))));
            this.separator1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(146)))), ((int)(((byte)(172)))));
            this.separator1.Name = "separator1";
            this.separator1.TabStop = false;
            // 
            // btCommandControl
            // 
            resources.ApplyResources(this.btCommandControl, "btCommandControl");
            this.btCommandControl.BackColor = System.Drawing.SystemColors.Control;
            this.btCommandControl.Name = "btCommandControl";
            this.btCommandControl.ReadDeviceVisible = true;
            this.btCommandControl.ReloadVisible = true;
            this.btCommandControl.WriteDeviceVisible = true;
            this.btCommandControl.ReadDevice += this.btCommandControl_ReadDevice;
            this.btCommandControl.WriteDevice += this.btCommandControl_WriteDevice;
            this.btCommandControl.ReloadData += this.btCommandControl_ReloadData;
            // 
            // DoorPhoneIntBoForm
            // 
            resources.ApplyResources(this, "$this");
            this.CaptionBackgroundImage = global::IPerVoiceConfig.Properties.Resources.DoorPhoneCaptionBkg;
            this.CaptionImage = global::IPerVoiceConfig.Properties.Resources.DoorPhoneBo;
            this.Controls.Add(this.btCommandControl);
            this.Controls.Add(this.separator1);
            this.Controls.Add(this.callButtonList);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.txtAptCode);
            this.Controls.Add(this.txtFloorCode);
            this.Controls.Add(this.txtStairCode);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtBlockCode);
            this.Name = "DoorPhoneIntBoForm";
            this.Controls.SetChildIndex(this.panelCaption, 0);
            this.Controls.SetChildIndex(this.txtBlockCode, 0);
            this.Controls.SetChildIndex(this.lblCode, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.txtStairCode, 0);
            this.Controls.SetChildIndex(this.txtFloorCode, 0);
            this.Controls.SetChildIndex(this.txtAptCode, 0);
            this.Controls.SetChildIndex(this.txtNumber, 0);
            this.Controls.SetChildIndex(this.lblNumber, 0);
            this.Controls.SetChildIndex(this.callButtonList, 0);
            this.Controls.SetChildIndex(this.separator1, 0);
            this.Controls.SetChildIndex(this.btCommandControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imageTitle)).EndInit();
            this.panelCaption.ResumeLayout(false);
            this.panelCaption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.callButtonList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
