namespace IPerVoiceConfig.Forms
{
    using System.Windows.Forms;
    using ZENLANIX.System.Globalization;

    /// <summary>
    /// Localizable Form
    /// </summary>
    public class LocalizableForm : Form
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LocalizableForm"/> class.
        /// </summary>
        public LocalizableForm()
        {
            // The culture is set before ApplyResources is called below and before any derived
            // form's InitializeComponent runs, so captions and layout resources resolve in the
            // user's language.
            Configuration.SetUICulture();
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when disposing managed state.
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocalizableForm));
            this.SuspendLayout();
            // 
            // LocalizableForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "LocalizableForm";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
