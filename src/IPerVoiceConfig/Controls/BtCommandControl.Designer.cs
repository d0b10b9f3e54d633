namespace IPerVoiceConfig.Controls
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ZENLANIX.System.Globalization;

    public class BtCommandControl : UserControl
    {
        private UserControlClick _readDevice;
        private UserControlClick _writeDevice;
        private UserControlClick _reloadData;

        #region Events and properties
        public event UserControlClick ReadDevice
        {
            add { _readDevice += value; }
            remove { _readDevice -= value; }
        }

        public event UserControlClick WriteDevice
        {
            add { _writeDevice += value; }
            remove { _writeDevice -= value; }
        }

        public event UserControlClick ReloadData
        {
            add { _reloadData += value; }
            remove { _reloadData -= value; }
        }

        public bool WriteDeviceVisible
        {
            get { return btnWriteBt.Visible; }
            set { btnWriteBt.Visible = value; }
        }

        public bool ReloadVisible
        {
            get { return btnReload.Visible; }
            set { btnReload.Visible = value; }
        }

        public bool ReadDeviceVisible
        {
            get { return btnReadBt.Visible; }
            set { btnReadBt.Visible = value; }
        }

        #endregion Events and properties

        public BtCommandControl()
        {
            InitializeComponent();
            WriteDeviceVisible = ReloadVisible = ReadDeviceVisible = true;

        }

        private void btnReadBt_Click(object sender, EventArgs e)
        {
            _readDevice(this, e);
        }

        private void btnWriteBt_Click(object sender, EventArgs e)
        {
            _writeDevice(this, e);
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            _reloadData(this, e);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BtCommandControl));
            this.btnReload = new System.Windows.Forms.Button();
            this.btnWriteBt = new System.Windows.Forms.Button();
            this.btnReadBt = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnReload
            // 
            resources.ApplyResources(this.btnReload, "btnReload");
            this.btnReload.Image = global::IPerVoiceConfig.Properties.Resources.reload_22x22;
            this.btnReload.Name = "btnReload";
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // btnWriteBt
            // 
            resources.ApplyResources(this.btnWriteBt, "btnWriteBt");
            this.btnWriteBt.Image = global::IPerVoiceConfig.Properties.Resources.Bluetooth_22x22;
            this.btnWriteBt.Name = "btnWriteBt";
            this.btnWriteBt.UseVisualStyleBackColor = true;
            this.btnWriteBt.Click += new System.EventHandler(this.btnWriteBt_Click);
            // 
            // btnReadBt
            // 
            resources.ApplyResources(this.btnReadBt, "btnReadBt");
            this.btnReadBt.Image = global::IPerVoiceConfig.Properties.Resources.Bluetooth_22x22;
            this.btnReadBt.Name = "btnReadBt";
            this.btnReadBt.UseVisualStyleBackColor = true;
            this.btnReadBt.Click += new System.EventHandler(this.btnReadBt_Click);
            // 
            // BtCommandControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnReload);
            this.Controls.Add(this.btnWriteBt);
            this.Controls.Add(this.btnReadBt);
            this.Name = "BtCommandControl";
            this.ResumeLayout(false);

        }

        #endregion

        #region Private controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnReload;
        private System.Windows.Forms.Button btnWriteBt;
        private System.Windows.Forms.Button btnReadBt;

        #endregion Private controls

    }
}
