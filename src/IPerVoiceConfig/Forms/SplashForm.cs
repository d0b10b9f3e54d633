namespace IPerVoiceConfig.Forms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using IPerVoiceConfig.Properties;

    /// <summary>
    /// Shows the logo while the program starts, then closes itself.
    /// </summary>
    public class SplashForm : LocalizableForm
    {
        private const int SPLASH_TIME = 2000; // milliseconds

        public SplashForm()
        {
            InitializeComponent();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so that a later tick cannot call Close a second time.
            timer.Stop();
            Close();
        }

        private System.ComponentModel.IContainer components;
        private Timer timer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ClientSize is taken from the logo, so the borderless form shows exactly the image.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer = new Timer(this.components);
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Interval = SPLASH_TIME;
            this.timer.Enabled = true;
            this.timer.Tick += new EventHandler(this.timer_Tick);
            // 
            // SplashForm
            // 
            this.BackColor = SystemColors.Window;
            this.BackgroundImage = Resources.logo_ipervoice;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = Resources.logo_ipervoice.Size;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "SplashForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
