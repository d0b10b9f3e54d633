namespace IPerVoiceConfig.Forms
{
    partial class VillaBoForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VillaBoForm));
            ((System.ComponentModel.ISupportInitialize)(this.imageTitle)).BeginInit();
            this.panelCaption.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageTitle
            // 
            this.imageTitle.Image = global::IPerVoiceConfig.Properties.Resources.VillaBo;
            // 
            // panelCaption
            // 
            this.panelCaption.BackgroundImage = global::IPerVoiceConfig.Properties.Resources.VillaCaptionBkg;
            // 
            // VillaBoForm
            // 
            resources.ApplyResources(this, "$this");
            this.CaptionBackgroundImage = global::IPerVoiceConfig.Properties.Resources.VillaCaptionBkg;
            this.CaptionImage = global::IPerVoiceConfig.Properties.Resources.VillaBo;
            this.Name = "VillaBoForm";
            ((System.ComponentModel.ISupportInitialize)(this.imageTitle)).EndInit();
            this.panelCaption.ResumeLayout(false);
            this.panelCaption.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
