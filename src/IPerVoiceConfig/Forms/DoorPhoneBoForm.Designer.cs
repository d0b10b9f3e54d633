namespace IPerVoiceConfig.Forms
{
    partial class DoorPhoneBoForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DoorPhoneBoForm));
            this.lblNumber = new System.Windows.Forms.Label();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.txtAptCode = new System.Windows.Forms.TextBox();
            this.txtFloorCode = new System.Windows.Forms.TextBox();
            this.txtStairCode = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtBlockCode = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.imageTitle)).BeginInit();
            this.panelCaption.SuspendLayout();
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
            // 
            // txtAptCode
            // 
            resources.ApplyResources(this.txtAptCode, "txtAptCode");
            this.txtAptCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtAptCode.Name = "txtAptCode";
            this.txtAptCode.ReadOnly = true;
            // 
            // txtFloorCode
            // 
            resources.ApplyResources(this.txtFloorCode, "txtFloorCode");
            this.txtFloorCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtFloorCode.Name = "txtFloorCode";
            this.txtFloorCode.ReadOnly = true;
            // 
            // txtStairCode
            // 
            resources.ApplyResources(this.txtStairCode, "txtStairCode");
            this.txtStairCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtStairCode.Name = "txtStairCode";
            this.txtStairCode.ReadOnly = true;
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
            // txtBlockCode
            // 
            resources.ApplyResources(this.txtBlockCode, "txtBlockCode");
            this.txtBlockCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtBlockCode.Name = "txtBlockCode";
            this.txtBlockCode.ReadOnly = true;
            // 
            // DoorPhoneBoForm
            // 
            resources.ApplyResources(this, "$this");
            this.CaptionBackgroundImage = global::IPerVoiceConfig.Properties.Resources.DoorPhoneCaptionBkg;
            this.CaptionImage = global::IPerVoiceConfig.Properties.Resources.DoorPhoneBo;
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.txtAptCode);
            this.Controls.Add(this.txtFloorCode);
            this.Controls.Add(this.txtStairCode);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtBlockCode);
            this.Name = "DoorPhoneBoForm";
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
            ((System.ComponentModel.ISupportInitialize)(this.imageTitle)).EndInit();
            this.panelCaption.ResumeLayout(false);
            this.panelCaption.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
