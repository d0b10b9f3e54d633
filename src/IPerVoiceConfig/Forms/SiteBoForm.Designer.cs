namespace IPerVoiceConfig.Forms
{
    partial class SiteBoForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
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

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SiteBoForm));
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.separator1 = new System.Windows.Forms.GroupBox();
            this.lblStreet = new System.Windows.Forms.Label();
            this.txtStreetName = new System.Windows.Forms.TextBox();
            this.lblStreetNum = new System.Windows.Forms.Label();
            this.txtStreetNum = new System.Windows.Forms.TextBox();
            this.lblPostalCode = new System.Windows.Forms.Label();
            this.txtPostalCode = new System.Windows.Forms.TextBox();
            this.lblCityCode = new System.Windows.Forms.Label();
            this.txtCityCode = new System.Windows.Forms.TextBox();
            this.lblStateCode = new System.Windows.Forms.Label();
            this.txtStateCode = new System.Windows.Forms.TextBox();
            this.lblTimer1 = new System.Windows.Forms.Label();
            this.txtTimer1 = new System.Windows.Forms.TextBox();
            this.lblTimer2 = new System.Windows.Forms.Label();
            this.txtTimer2 = new System.Windows.Forms.TextBox();
            this.btCommandControl = new IPerVoiceConfig.Controls.BtCommandControl();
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
            this.imageTitle.Image = IPerVoiceConfig.Properties.Resources.SiteBo;
            // 
            // panelCaption
            // 
            resources.ApplyResources(this.panelCaption, "panelCaption");
            this.panelCaption.BackgroundImage = IPerVoiceConfig.Properties.Resources.SiteCaptionBkg;
            // 
            // txtCode
            // 
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.TabStop = false;
            // 
            // lblCode
            // 
            resources.ApplyResources(this.lblCode, "lblCode");
            this.lblCode.Name = "lblCode";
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
            // separator1
            // 
            resources.ApplyResources(this.separator1, "separator1");
            this.separator1.BackColor = System.Drawing.Color.FromArgb(96, 124, 197);
            this.separator1.ForeColor = System.Drawing.Color.FromArgb(96, 124, 197);
            this.separator1.Name = "separator1";
            this.separator1.TabStop = false;
            // 
            // lblStreet
            // 
            resources.ApplyResources(this.lblStreet, "lblStreet");
            this.lblStreet.Name = "lblStreet";
            // 
            // txtStreetName
            // 
            resources.ApplyResources(this.txtStreetName, "txtStreetName");
            this.txtStreetName.Name = "txtStreetName";
            this.txtStreetName.ReadOnly = true;
            this.txtStreetName.TabStop = false;
            // 
            // lblStreetNum
            // 
            resources.ApplyResources(this.lblStreetNum, "lblStreetNum");
            this.lblStreetNum.Name = "lblStreetNum";
            // 
            // txtStreetNum
            // 
            resources.ApplyResources(this.txtStreetNum, "txtStreetNum");
            this.txtStreetNum.Name = "txtStreetNum";
            this.txtStreetNum.ReadOnly = true;
            this.txtStreetNum.TabStop = false;
            // 
            // lblPostalCode
            // 
            resources.ApplyResources(this.lblPostalCode, "lblPostalCode");
            this.lblPostalCode.Name = "lblPostalCode";
            // 
            // txtPostalCode
            // 
            resources.ApplyResources(this.txtPostalCode, "txtPostalCode");
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.ReadOnly = true;
            this.txtPostalCode.TabStop = false;
            // 
            // lblCityCode
            // 
            resources.ApplyResources(this.lblCityCode, "lblCityCode");
            this.lblCityCode.Name = "lblCityCode";
            // 
            // txtCityCode
            // 
            resources.ApplyResources(this.txtCityCode, "txtCityCode");
            this.txtCityCode.Name = "txtCityCode";
            this.txtCityCode.ReadOnly = true;
            this.txtCityCode.TabStop = false;
            // 
            // lblStateCode
            // 
            resources.ApplyResources(this.lblStateCode, "lblStateCode");
            this.lblStateCode.Name = "lblStateCode";
            // 
            // txtStateCode
            // 
            resources.ApplyResources(this.txtStateCode, "txtStateCode");
            this.txtStateCode.Name = "txtStateCode";
            this.txtStateCode.ReadOnly = true;
            this.txtStateCode.TabStop = false;
            // 
            // lblTimer1
            // 
            resources.ApplyResources(this.lblTimer1, "lblTimer1");
            this.lblTimer1.Name = "lblTimer1";
            // 
            // txtTimer1
            // 
            resources.ApplyResources(this.txtTimer1, "txtTimer1");
            this.txtTimer1.Name = "txtTimer1";
            this.txtTimer1.ReadOnly = true;
            this.txtTimer1.TabStop = false;
            // 
            // lblTimer2
            // 
            resources.ApplyResources(this.lblTimer2, "lblTimer2");
            this.lblTimer2.Name = "lblTimer2";
            // 
            // txtTimer2
            // 
            resources.ApplyResources(this.txtTimer2, "txtTimer2");
            this.txtTimer2.Name = "txtTimer2";
            this.txtTimer2.ReadOnly = true;
            this.txtTimer2.TabStop = false;
            // 
            // btCommandControl
            // 
            resources.ApplyResources(this.btCommandControl, "btCommandControl");
            this.btCommandControl.BackColor = System.Drawing.SystemColors.Control;
            this.btCommandControl.Name = "btCommandControl";
            this.btCommandControl.ReadDeviceVisible = true;
            this.btCommandControl.ReloadVisible = true;
            this.btCommandControl.WriteDeviceVisible = false;
            this.btCommandControl.ReadDevice += new UserControlClick(this.btCommandControl_ReadDevice);
            this.btCommandControl.ReloadData += new UserControlClick(this.btCommandControl_ReloadData);
            // 
            // SiteBoForm
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CaptionBackgroundImage = IPerVoiceConfig.Properties.Resources.SiteCaptionBkg;
            this.CaptionImage = IPerVoiceConfig.Properties.Resources.SiteBo;
            this.Controls.Add(this.btCommandControl);
            this.Controls.Add(this.lblTimer2);
            this.Controls.Add(this.txtTimer2);
            this.Controls.Add(this.lblTimer1);
            this.Controls.Add(this.txtTimer1);
            this.Controls.Add(this.lblStateCode);
            this.Controls.Add(this.txtStateCode);
            this.Controls.Add(this.lblCityCode);
            this.Controls.Add(this.txtCityCode);
            this.Controls.Add(this.lblPostalCode);
            this.Controls.Add(this.txtPostalCode);
            this.Controls.Add(this.lblStreetNum);
            this.Controls.Add(this.txtStreetNum);
            this.Controls.Add(this.lblStreet);
            this.Controls.Add(this.txtStreetName);
            this.Controls.Add(this.separator1);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Name = "SiteBoForm";
            this.Controls.SetChildIndex(this.panelCaption, 0);
            this.Controls.SetChildIndex(this.txtCode, 0);
            this.Controls.SetChildIndex(this.lblCode, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.separator1, 0);
            this.Controls.SetChildIndex(this.txtStreetName, 0);
            this.Controls.SetChildIndex(this.lblStreet, 0);
            this.Controls.SetChildIndex(this.txtStreetNum, 0);
            this.Controls.SetChildIndex(this.lblStreetNum, 0);
            this.Controls.SetChildIndex(this.txtPostalCode, 0);
            this.Controls.SetChildIndex(this.lblPostalCode, 0);
            this.Controls.SetChildIndex(this.txtCityCode, 0);
            this.Controls.SetChildIndex(this.lblCityCode, 0);
            this.Controls.SetChildIndex(this.txtStateCode, 0);
            this.Controls.SetChildIndex(this.lblStateCode, 0);
            this.Controls.SetChildIndex(this.txtTimer1, 0);
            this.Controls.SetChildIndex(this.lblTimer1, 0);
            this.Controls.SetChildIndex(this.txtTimer2, 0);
            this.Controls.SetChildIndex(this.lblTimer2, 0);
            this.Controls.SetChildIndex(this.btCommandControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.imageTitle)).EndInit();
            this.panelCaption.ResumeLayout(false);
            this.panelCaption.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.GroupBox separator1;
        private System.Windows.Forms.Label lblStreet;
        private System.Windows.Forms.TextBox txtStreetName;
        private System.Windows.Forms.Label lblStreetNum;
        private System.Windows.Forms.TextBox txtStreetNum;
        private System.Windows.Forms.Label lblPostalCode;
        private System.Windows.Forms.TextBox txtPostalCode;
        private System.Windows.Forms.Label lblCityCode;
        private System.Windows.Forms.TextBox txtCityCode;
        private System.Windows.Forms.Label lblStateCode;
        private System.Windows.Forms.TextBox txtStateCode;
        private System.Windows.Forms.Label lblTimer1;
        private System.Windows.Forms.TextBox txtTimer1;
        private System.Windows.Forms.Label lblTimer2;
        private System.Windows.Forms.TextBox txtTimer2;
        private IPerVoiceConfig.Controls.BtCommandControl btCommandControl;
    }
}
