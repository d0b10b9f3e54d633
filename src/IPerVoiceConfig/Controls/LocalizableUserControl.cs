namespace IPerVoiceConfig.Controls
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using ZENLANIX.System.Globalization;

    /// <summary>
    /// Localizable user control
    /// </summary>
    public class LocalizableUserControl : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LocalizableUserControl"/> class.
        /// </summary>
        public LocalizableUserControl()
        {
            // The culture is set before any InitializeComponent runs. A derived control's
            // InitializeComponent runs after this constructor, so its localized resources load in
            // the user's language.
            Configuration.SetUICulture();
            InitializeComponent();
        }

        private IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The base class disposes the child
            // controls.
            if (disposing && components != null)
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }

        #endregion
    }
}
