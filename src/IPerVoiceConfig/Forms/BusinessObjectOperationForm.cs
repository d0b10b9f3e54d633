/*
 * Base form for screens that show one business object: the public constructor stores the object,
 * builds the caption panel, titles it with the object's name and runs a type check that subclasses
 * override. The form does no device or selection work itself; ReadDeviceData, WriteDeviceData and
 * ListHyperlinkClicked raise BusinessObjectOperationRequest, and the subscribed host does the work
 * and reports back through the event args. Subclasses use the protected helpers to cast, validate
 * and style their own controls.
 */
namespace IPerVoiceConfig.Forms
{
    using System.Drawing;
    using System.Windows.Forms;
    using System;
    using ZENLANIX.System.Exceptions;
    using IPerVoiceConfig.Properties;
    using Belbedex.IperVoice.Bll.Bo;

    public partial class BusinessObjectOperationForm : LocalizableForm, IBusinessObjectForm, IBusinessObjectOperation
    {
        /// <summary>
        /// Backing delegate for BusinessObjectOperationRequest; each helper that raises a request
        /// invokes it.
        /// </summary>
        private BusinessObjectOperationEventHandler _businessObjectOperationRequest;

        /// <summary>
        /// Leaves Bo null and skips caption and validation, so only the layout is built.
        /// </summary>
        protected BusinessObjectOperationForm()
            : base()
        {
            InitializeComponent();
        }

        public BusinessObjectOperationForm(IperVoiceObjectBo businessObject)
        {
            // Bo is set first because InitializeCommonControls reads Bo.Name, and that call must
            // follow InitializeComponent, which creates lblTitle.
            Bo = businessObject;
            InitializeComponent();
            InitializeCommonControls();
            if (!DesignMode)
            {
                // ValidateBusinessObjectType is virtual and called from this constructor, so a
                // derived override runs before the derived constructor body and cannot rely on
                // fields that body sets.
                IsBoValidated = ValidateBusinessObjectType();
            }
        }

        #region IBusinessObjectOperation Members

        public event BusinessObjectOperationEventHandler BusinessObjectOperationRequest
        {
            add { _businessObjectOperationRequest += value; }
            remove { _businessObjectOperationRequest -= value; }
        }

        public virtual void OnBusinessObjectOperationRequest(BusinessObjectOperationEventArgs e)
        {
            // Invoked without a null check, so a handler must be subscribed before any request is
            // raised; all subscribed handlers run in order.
            _businessObjectOperationRequest(this, e);
        }

        #endregion IBusinessObjectOperation Members

        public string CaptionTitle
        {
            get { return lblTitle == null ? string.Empty : lblTitle.Text; }
            // The null checks let the caption be read or set before InitializeComponent has
            // created the controls.
            set
            {
                if (lblTitle != null)
                {
                    lblTitle.Text = value;
                }
            }
        }
        
        public Image CaptionImage
        {
            get { return imageTitle == null ? null : imageTitle.Image; }
            set
            {
                if (imageTitle != null)
                {
                    imageTitle.Image = value;
                }
            }
        }

        public Image CaptionBackgroundImage
        {
            get { return panelCaption == null ? null : panelCaption.BackgroundImage; }
            set
            {
                if (panelCaption != null)
                {
                    panelCaption.BackgroundImage = value;
                }
            }
        }

        public bool IsBoValidated
        {
            get; set;
        }

        private void InitializeCommonControls()
        {
            CaptionTitle = Bo.Name;
        }

        /// <summary>
        /// Gets or sets the business object.
        /// </summary>
        protected IperVoiceObjectBo Bo
        {
            get; set;
        }

        protected T BusinessObject<T>() where T : class
        {
            // Returns null when Bo is not a T, so callers must check the result.
            return Bo as T;
        }

        /// <summary>
        /// Only the collection's own items are visited, not their children, and the exact-type test
        /// skips classes derived from TextBox.
        /// </summary>
        protected void InitializeControls(Control.ControlCollection controls, Color backgroundColor)
        {
            foreach (Control control in controls)
            {
                if (control.GetType() == typeof(TextBox))
                {
                    var textBox = (TextBox)control;
                    textBox.ReadOnly = true;
                    textBox.BackColor = backgroundColor;
                }
            }
        }

        /// <summary>
        /// Each form overrides this to check that Bo is the type it shows.
        /// </summary>
        protected virtual bool ValidateBusinessObjectType()
        {
            return true;
        }

        /// <summary>
        /// A hyperlink clicked in a list asks the host to select the clicked object.
        /// </summary>
        protected void ListHyperlinkClicked<T>(BrightIdeasSoftware.HyperlinkClickedEventArgs e) where T : IperVoiceObjectBo
        {
            var bo = e.Model as T;
            // When the clicked model is not a T, Handled stays unset and the list keeps its
            // default hyperlink handling.
            if (bo != null)
            {
                OnBusinessObjectOperationRequest(new BusinessObjectOperationEventArgs()
                {
                    Operation = BusinessObjectOperations.ObjectSelectionChanged,
                    BusinessObject = bo
                });
                e.Handled = true;
            }
        }

        protected bool InternalValidateBusinessObjectType(Type expectedType, bool raiseException)
        {
            var result = false;
            // Exact type match: a Bo whose class derives from expectedType does not pass.
            if (Bo.GetType() == expectedType)
            {
                result = true;
            }
            else if(raiseException)
            {
                // Handing the error to LoggedException.ThrowException is reached only for a
                // mismatch with raiseException true; a mismatch with false just yields false.
                LoggedException.ThrowException<ArgumentException>(
                    string.Format(Resources.BoBaseForm_ValidateBusinessObjectType_InvalidBoType, expectedType.Name),
                    typeof(ArgumentException));
            }
            return result;
        }
        
        protected IperVoiceObjectBo GetParent(Type typeRequested, IperVoiceObjectBo bo)
        {
            return IperVoiceObjectBo.GetParent(typeRequested, bo);
        }

        protected bool ReadDeviceData<T>(T businessObject) where T : IperVoiceObjectBo
        {
            bool ret;
            if (businessObject != null)
            {
                var ev = new BusinessObjectOperationEventArgs()
                {
                    Operation = BusinessObjectOperations.DeviceReadRequest,
                    BusinessObject = businessObject
                };
                // The call is synchronous, so ev.result can be read straight after; with several
                // handlers it holds the value the last one wrote.
                OnBusinessObjectOperationRequest(ev);
                ret = ev.result;
            }
            else
            {
                // A null object raises no request and reports failure.
                ret = false;
            }
            return ret;
        }
        
        protected bool WriteDeviceData<T>(T businessObject) where T : IperVoiceObjectBo
        {
            bool ret;
            if (businessObject != null)
            {
                var ev = new BusinessObjectOperationEventArgs()
                {
                    Operation = BusinessObjectOperations.DeviceWriteRequest,
                    BusinessObject = businessObject
                };
                OnBusinessObjectOperationRequest(ev);
                // Same pattern as ReadDeviceData, but asks the host for a device write.
                ret = ev.result;
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        protected void ShowWriteOperationResult(bool result)
        {
        }

        private System.ComponentModel.IContainer components;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BusinessObjectOperationForm));
            this.panelCaption = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.imageTitle = new System.Windows.Forms.PictureBox();
            this.panelCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // panelCaption
            // 
            this.panelCaption.Controls.Add(this.lblTitle);
            this.panelCaption.Controls.Add(this.imageTitle);
            resources.ApplyResources(this.panelCaption, "panelCaption");
            this.panelCaption.Name = "panelCaption";
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Name = "lblTitle";
            // 
            // imageTitle
            // 
            this.imageTitle.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imageTitle, "imageTitle");
            this.imageTitle.Name = "imageTitle";
            this.imageTitle.TabStop = false;
            // 
            // BusinessObjectOperationForm
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ControlBox = false;
            this.Controls.Add(this.panelCaption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "BusinessObjectOperationForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panelCaption.ResumeLayout(false);
            this.panelCaption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageTitle)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Controls

        /// <summary>
        /// Protected so derived forms can restyle or reuse the caption controls.
        /// </summary>
        protected System.Windows.Forms.Label lblTitle;
        protected System.Windows.Forms.PictureBox imageTitle;
        protected System.Windows.Forms.Panel panelCaption;

        #endregion Controls
    }
}
