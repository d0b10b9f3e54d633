/*
 * Shows a gateway business object in read-only controls: its name, block code, stair code and id,
 * a SIP address built from the two codes, and a second-audio-channel flag. The constructor and
 * Reload both pass the stored GatewayBo to showDeviceData with fromDevice false, which fills every
 * field. Read Device fills a deep copy through the inherited ReadDeviceData. On success it passes
 * that copy with fromDevice true, which updates only the audio checkbox and its colour. The
 * command control is disabled while a read runs.
 */
namespace IPerVoiceConfig.Forms
{
    using IPerVoiceConfig.Controls;
    using IPerVoiceConfig.Globals;
    using Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using Belbedex.IperVoice.Bll;
    using Belbedex.IperVoice.Bll.Bo;

    /// <summary>
    /// Shows a gateway's stored details, all read-only. It can read settings back from the device
    /// or reload the stored ones, but it has no write command.
    /// </summary>
    public class GatewayBoForm : BusinessObjectOperationForm
    {
        private IContainer components;
        private CheckBox chk2ndAudioCh;
        private BtCommandControl btCommandControl;
        private Label lblSIPAddress;
        private Label lbl2ndAudioCh;
        private TextBox txtStairCode;
        private Label lblName;
        private TextBox txtName;
        private Label lblCode;
        private TextBox txtBlockCode;
        private Label lblGatewayId;
        private TextBox txtGatewayId;
        private TextBox txtSIPAddress;

        public GatewayBoForm(IperVoiceObjectBo businessObject) : base(businessObject)
        {
            this.InitializeComponent();
            this.LoadControls(this.BusinessObject<GatewayBo>());
        }

        /// <summary>
        /// The whole command control is disabled for the read and enabled again afterwards, whether
        /// the read returned true or false.
        /// </summary>
        private void btCommandControl_ReadDevice(object sender, EventArgs e)
        {
            this.enableCommandButtons(false);
            // The device is read into a deep copy, so the stored gateway stays unchanged and
            // Reload can show its values again.
            GatewayBo data = this.BusinessObject<GatewayBo>().DeepCopy();
            bool success = this.ReadDeviceData<GatewayBo>(data);
            if (success)
            {
                // If the read fails, the previous values stay on screen.
                this.showDeviceData(data, true);
            }
            this.enableCommandButtons(true);
        }

        /// <summary>
        /// Reload puts back the stored values and the stored-data colour, which replaces what a
        /// device read showed.
        /// </summary>
        private void btCommandControl_ReloadData(object sender, EventArgs e)
        {
            this.showDeviceData(this.BusinessObject<GatewayBo>(), false);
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

        /// <summary>
        /// The write button is hidden and no WriteDevice handler is attached, so only read and
        /// reload reach this form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GatewayBoForm));
            this.chk2ndAudioCh = new CheckBox();
            this.txtSIPAddress = new TextBox();
            this.lblSIPAddress = new Label();
            this.lbl2ndAudioCh = new Label();
            this.txtStairCode = new TextBox();
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.lblCode = new Label();
            this.txtBlockCode = new TextBox();
            this.lblGatewayId = new Label();
            this.txtGatewayId = new TextBox();
            this.btCommandControl = new BtCommandControl();
            ((ISupportInitialize)this.imageTitle).BeginInit();
            this.panelCaption.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.lblTitle, "lblTitle");
            resources.ApplyResources(this.imageTitle, "imageTitle");
            this.imageTitle.Image = Resources.GatewayBo;
            resources.ApplyResources(this.panelCaption, "panelCaption");
            this.panelCaption.BackgroundImage = Resources.GatewayCaptionBkg;
            resources.ApplyResources(this.chk2ndAudioCh, "chk2ndAudioCh");
            this.chk2ndAudioCh.AutoCheck = false;
            this.chk2ndAudioCh.Name = "chk2ndAudioCh";
            this.chk2ndAudioCh.TabStop = false;
            this.chk2ndAudioCh.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.txtSIPAddress, "txtSIPAddress");
            this.txtSIPAddress.BackColor = SystemColors.Control;
            this.txtSIPAddress.Name = "txtSIPAddress";
            this.txtSIPAddress.ReadOnly = true;
            this.txtSIPAddress.TabStop = false;
            resources.ApplyResources(this.lblSIPAddress, "lblSIPAddress");
            this.lblSIPAddress.Name = "lblSIPAddress";
            resources.ApplyResources(this.lbl2ndAudioCh, "lbl2ndAudioCh");
            this.lbl2ndAudioCh.Name = "lbl2ndAudioCh";
            resources.ApplyResources(this.txtStairCode, "txtStairCode");
            this.txtStairCode.BackColor = SystemColors.Control;
            this.txtStairCode.Name = "txtStairCode";
            this.txtStairCode.ReadOnly = true;
            this.txtStairCode.TabStop = false;
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.TabStop = false;
            resources.ApplyResources(this.lblCode, "lblCode");
            this.lblCode.Name = "lblCode";
            resources.ApplyResources(this.txtBlockCode, "txtBlockCode");
            this.txtBlockCode.BackColor = SystemColors.Control;
            this.txtBlockCode.Name = "txtBlockCode";
            this.txtBlockCode.ReadOnly = true;
            this.txtBlockCode.TabStop = false;
            resources.ApplyResources(this.lblGatewayId, "lblGatewayId");
            this.lblGatewayId.Name = "lblGatewayId";
            resources.ApplyResources(this.txtGatewayId, "txtGatewayId");
            this.txtGatewayId.BackColor = SystemColors.Control;
            this.txtGatewayId.Name = "txtGatewayId";
            this.txtGatewayId.ReadOnly = true;
            this.txtGatewayId.TabStop = false;
            resources.ApplyResources(this.btCommandControl, "btCommandControl");
            this.btCommandControl.BackColor = SystemColors.Control;
            this.btCommandControl.Name = "btCommandControl";
            this.btCommandControl.ReadDeviceVisible = true;
            this.btCommandControl.ReloadVisible = true;
            this.btCommandControl.WriteDeviceVisible = false;
            this.btCommandControl.ReadDevice += new UserControlClick(this.btCommandControl_ReadDevice);
            this.btCommandControl.ReloadData += new UserControlClick(this.btCommandControl_ReloadData);
            resources.ApplyResources(this, "$this");
            this.CaptionBackgroundImage = Resources.GatewayCaptionBkg;
            this.CaptionImage = Resources.GatewayBo;
            this.Controls.Add(this.btCommandControl);
            this.Controls.Add(this.lblGatewayId);
            this.Controls.Add(this.txtGatewayId);
            this.Controls.Add(this.chk2ndAudioCh);
            this.Controls.Add(this.txtSIPAddress);
            this.Controls.Add(this.lblSIPAddress);
            this.Controls.Add(this.lbl2ndAudioCh);
            this.Controls.Add(this.txtStairCode);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtBlockCode);
            this.Name = "GatewayBoForm";
            this.Controls.SetChildIndex(this.panelCaption, 0);
            this.Controls.SetChildIndex(this.txtBlockCode, 0);
            this.Controls.SetChildIndex(this.lblCode, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.txtStairCode, 0);
            this.Controls.SetChildIndex(this.lbl2ndAudioCh, 0);
            this.Controls.SetChildIndex(this.lblSIPAddress, 0);
            this.Controls.SetChildIndex(this.txtSIPAddress, 0);
            this.Controls.SetChildIndex(this.chk2ndAudioCh, 0);
            this.Controls.SetChildIndex(this.txtGatewayId, 0);
            this.Controls.SetChildIndex(this.lblGatewayId, 0);
            this.Controls.SetChildIndex(this.btCommandControl, 0);
            ((ISupportInitialize)this.imageTitle).EndInit();
            this.panelCaption.ResumeLayout(false);
            this.panelCaption.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected void LoadControls(GatewayBo bo)
        {
            this.showDeviceData(bo, false);
        }

        protected void showDeviceData(GatewayBo bo, bool fromDevice)
        {
            // Any nonzero AudioChannel counts as checked. AutoCheck is off, so the user cannot
            // toggle the box.
            this.chk2ndAudioCh.Checked = bo.AudioChannel != 0;
            Color color = fromDevice ? AppColors.GetFromDeviceBkgColor() : AppColors.GetCheckBoxBkgColor();
            // A device read refreshes only the audio channel. Name, codes and id always come from
            // the stored object.
            if (!fromDevice)
            {
                this.CaptionTitle = bo.Name;
                this.txtName.Text = bo.Name;
                // Block and stair codes are the Uri of the ancestor that GetParent finds for each
                // type. The SIP address below reads both text boxes, so they must be set first.
                this.txtBlockCode.Text = this.GetParent(typeof(BlockBo), bo).Uri;
                this.txtStairCode.Text = this.GetParent(typeof(StairBo), bo).Uri;
                this.txtGatewayId.Text = bo.Id.ToString(CultureInfo.CurrentUICulture);
                // The SIP address is the block Uri followed by the stair Uri, e.g. block "01" and
                // stair "02" give "0102".
                this.txtSIPAddress.Text = this.txtBlockCode.Text + this.txtStairCode.Text;
            }
            // The background colour shows whether the audio channel came from the device or from
            // stored data.
            this.lbl2ndAudioCh.BackColor = this.chk2ndAudioCh.BackColor = color;
        }

        /// <summary>
        /// In the designer this returns false without checking. Otherwise the check goes to
        /// InternalValidateBusinessObjectType with GatewayBo as the expected type.
        /// </summary>
        protected override bool ValidateBusinessObjectType()
        {
            return (!this.DesignMode && this.InternalValidateBusinessObjectType(typeof(GatewayBo), true));
        }
    }
}
