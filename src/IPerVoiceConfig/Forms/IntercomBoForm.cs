/*
 * Shows one intercom business object as read-only fields plus a hyperlinked list of its door
 * phones, and offers read, write and reload commands against the physical device. The constructor
 * fills the fields from the stored object, then binds the door phone list. Stored data and device
 * data both go through showDeviceData, and its flag picks which fields change. Reading from the
 * device displays the result without touching the stored object; reloading redraws from the stored
 * object, which hides the timer fields again and restores the read-only colour.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Belbedex.IperVoice.Bll.Bo;

namespace IPerVoiceConfig.Forms
{
    public partial class IntercomBoForm : BusinessObjectOperationForm
    {
        public IntercomBoForm(IperVoiceObjectBo businessObject)
            : base(businessObject)
        {
            InitializeComponent();
            // Runs after InitializeComponent, because it writes into controls created there.
            LoadControls(BusinessObject<IntercomBo>());
            InitializeDoorPhoneIntList();
        }

        private void InitializeDoorPhoneIntList()
        {
            doorphoneList.ClearObjects();
            doorphoneList.HideSelection = false;
            doorphoneList.HyperlinkStyle = IPerVoiceConfig.Globals.AppStyles.DefaultHyperlinkStyle;
            doorphoneList.SetObjects(GetDoorPhoneIntList());
            doorphoneList.Refresh();
        }

        protected IList<DoorPhoneIntBo> GetDoorPhoneIntList()
        {
            return BusinessObject<IntercomBo>().DoorPhoneList;
        }

        protected override bool ValidateBusinessObjectType()
        {
            // In design mode this returns false whatever the object's type; otherwise the type
            // must be IntercomBo.
            return !DesignMode && InternalValidateBusinessObjectType(typeof(IntercomBo), true);
        }

        protected void LoadControls(IntercomBo bo)
        {
            showDeviceData(bo, false);
        }

        protected void showDeviceData(IntercomBo bo, bool fromDevice)
        {
            txtIntNumber.Text = bo.Id.ToString(System.Globalization.CultureInfo.CurrentUICulture);
            txtAptNumber.Text = bo.ApartmentId.ToString(System.Globalization.CultureInfo.CurrentUICulture);
            // The timer label and text boxes appear only for device data, because stored data does
            // not fill them.
            lblTimer1.Visible = lblTimer2.Visible = txtTimer1.Visible = txtTimer2.Visible = fromDevice;
            Color color;
            if (fromDevice)
            {
                color = IPerVoiceConfig.Globals.AppColors.GetFromDeviceBkgColor();
                txtTimer1.Text = bo.TimerT1.ToString(System.Globalization.CultureInfo.InvariantCulture);
                txtTimer2.Text = bo.TimerT2.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                color = IPerVoiceConfig.Globals.AppColors.GetReadOnlyBkgColor();
                // Only stored data sets the name, caption and location codes, so a device read
                // leaves them as they were.
                txtName.Text = bo.Name;
                CaptionTitle = bo.Name;
                txtBlockCode.Text = GetParent(typeof(BlockBo), bo).Uri;
                txtStairCode.Text = GetParent(typeof(StairBo), bo).Uri;
                // The apartment parent's Uri holds the floor code in its first two characters and
                // the apartment code after them: for example "0312" gives floor "03" and apartment
                // "12". A Uri shorter than two characters makes Substring throw
                // ArgumentOutOfRangeException.
                txtFloorCode.Text = GetParent(typeof(ApartmentBo), bo).Uri.Substring(0,2);
                txtAptCode.Text = GetParent(typeof(ApartmentBo), bo).Uri.Substring(2);
            }
            txtIntNumber.BackColor = color;
            txtAptNumber.BackColor = color;
        }

        private void enableCommandButtons(bool enable)
        {
            btCommandControl.Enabled = enable;
        }

        private void doorphoneList_HyperlinkClicked(object sender, BrightIdeasSoftware.HyperlinkClickedEventArgs e)
        {
            ListHyperlinkClicked<DoorPhoneIntBo>(e);
        }

        private void btCommandControl_ReloadData(object sender, EventArgs e)
        {
            showDeviceData(BusinessObject<IntercomBo>(), false);
        }

        private void btCommandControl_ReadDevice(object sender, EventArgs e)
        {
            enableCommandButtons(false);
            // ReadDeviceData fills newBo, and only newBo is shown; the form's own BusinessObject
            // is not passed to the read.
            IntercomBo newBo = BusinessObject<IntercomBo>().DeepCopy();
            bool ok = ReadDeviceData(newBo);
            // On a failed read the display keeps its current values.
            if (ok)
            {
                showDeviceData(newBo, true);
            }
            enableCommandButtons(true);
        }

        private void btCommandControl_WriteDevice(object sender, EventArgs e)
        {
            enableCommandButtons(false);
            ShowWriteOperationResult(WriteDeviceData<IntercomBo>(BusinessObject<IntercomBo>()));
            enableCommandButtons(true);
        }
    }
}
