/*
 * Shows a lift business object's name and code in read-only boxes and offers read, write and
 * reload commands through a BtCommandControl. All display goes through showDeviceData. With
 * fromDevice false it fills the name, caption and code from the stored object; with true it
 * updates only the code and marks it with the from-device colour. Read Device fills a deep copy,
 * and Write Device sends the stored object and passes the result to ShowWriteOperationResult. Both
 * disable the command control while they run.
 */
namespace IPerVoiceConfig.Forms
{
    using IPerVoiceConfig.Controls;
    using IPerVoiceConfig.Globals;
    using Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Belbedex.IperVoice.Bll;
    using Belbedex.IperVoice.Bll.Bo;

    /// <summary>
    /// Shows a lift's stored name and code and can read, write or reload its settings.
    /// </summary>
    public class LiftBoForm : BusinessObjectOperationForm
    {
        private IContainer components;
        private BtCommandControl btCommandControl;
        private Label lblName;
        private TextBox txtName;
        private Label lblCode;
        private TextBox txtCode;

        /// <summary>
        /// The stored LiftBo is shown with fromDevice false, so the name, caption and code all
        /// start filled.
        /// </summary>
        public LiftBoForm(IperVoiceObjectBo businessObject) : base(businessObject)
        {
            this.InitializeComponent();
            this.LoadControls(this.BusinessObject<LiftBo>());
        }

        private void btCommandControl_ReadDevice(object sender, EventArgs e)
        {
            this.enableCommandButtons(false);
            // The device is read into a deep copy, so the stored lift stays unchanged and Reload
            // can restore the view.
            LiftBo data = this.BusinessObject<LiftBo>().DeepCopy();
            bool success = this.ReadDeviceData<LiftBo>(data);
            if (success)
            {
                // Runs only if the read succeeds; on failure the view keeps its previous values.
                this.showDeviceData(data, true);
            }
            this.enableCommandButtons(true);
        }

        /// <summary>
        /// Reloading shows the stored Uri again and sets the code box back to the read-only colour.
        /// </summary>
        private void btCommandControl_ReloadData(object sender, EventArgs e)
        {
            this.showDeviceData(this.BusinessObject<LiftBo>(), false);
        }

        /// <summary>
        /// As with a read, the command control is off during the write and turned back on after
        /// ShowWriteOperationResult returns.
        /// </summary>
        private void btCommandControl_WriteDevice(object sender, EventArgs e)
        {
            this.enableCommandButtons(false);
            // The write sends the stored business object, not the values last read from the
            // device.
            this.ShowWriteOperationResult(this.WriteDeviceData<LiftBo>(this.BusinessObject<LiftBo>()));
            this.enableCommandButtons(true);
        }

        private void enableCommandButtons(bool enable)
        {
            this.btCommandControl.Enabled = enable;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LiftBoForm));
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.lblCode = new Label();
            this.txtCode = new TextBox();
            this.btCommandControl = new BtCommandControl();
            ((ISupportInitialize)this.imageTitle).BeginInit();
            this.panelCaption.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.lblTitle, "lblTitle");
            resources.ApplyResources(this.imageTitle, "imageTitle");
            this.imageTitle.Image = Resources.LiftBo;
            resources.ApplyResources(this.panelCaption, "panelCaption");
            this.panelCaption.BackgroundImage = Resources.LiftCaptionBkg;
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.TabStop = false;
            resources.ApplyResources(this.lblCode, "lblCode");
            this.lblCode.Name = "lblCode";
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.BackColor = SystemColors.Control;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.TabStop = false;
            resources.ApplyResources(this.btCommandControl, "btCommandControl");
            this.btCommandControl.BackColor = SystemColors.Control;
            this.btCommandControl.Name = "btCommandControl";
            this.btCommandControl.ReadDeviceVisible = true;
            this.btCommandControl.ReloadVisible = true;
            this.btCommandControl.WriteDeviceVisible = true;
            this.btCommandControl.ReadDevice += new UserControlClick(this.btCommandControl_ReadDevice);
            this.btCommandControl.WriteDevice += new UserControlClick(this.btCommandControl_WriteDevice);
            this.btCommandControl.ReloadData += new UserControlClick(this.btCommandControl_ReloadData);
            resources.ApplyResources(this, "$this");
            this.CaptionBackgroundImage = Resources.LiftCaptionBkg;
            this.CaptionImage = Resources.LiftBo;
            this.Controls.Add(this.btCommandControl);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Name = "LiftBoForm";
            this.Controls.SetChildIndex(this.panelCaption, 0);
            this.Controls.SetChildIndex(this.txtCode, 0);
            this.Controls.SetChildIndex(this.lblCode, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.btCommandControl, 0);
            ((ISupportInitialize)this.imageTitle).EndInit();
            this.panelCaption.ResumeLayout(false);
            this.panelCaption.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected void LoadControls(LiftBo bo)
        {
            this.showDeviceData(bo, false);
        }

        protected void showDeviceData(LiftBo bo, bool fromDevice)
        {
            // The code is always refreshed, so after a read it shows the Uri of the copy read from
            // the device.
            this.txtCode.Text = bo.Uri;
            // The background colour marks the code's source, and a reload resets it to the
            // read-only colour.
            Color color = fromDevice ? AppColors.GetFromDeviceBkgColor() : AppColors.GetReadOnlyBkgColor();
            // Name and caption change only on load or reload, so after a read they still show the
            // stored lift.
            if (!fromDevice)
            {
                this.txtName.Text = bo.Name;
                this.CaptionTitle = bo.Name;
            }
            this.txtCode.BackColor = color;
        }

        /// <summary>
        /// In the designer this returns false. Elsewhere the check goes to
        /// InternalValidateBusinessObjectType with LiftBo as the expected type.
        /// </summary>
        protected override bool ValidateBusinessObjectType()
        {
            return (!this.DesignMode && this.InternalValidateBusinessObjectType(typeof(LiftBo), true));
        }
    }
}
