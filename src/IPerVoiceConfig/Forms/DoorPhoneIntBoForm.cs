/*
 * Shows an internal door phone with its location codes and its call buttons, and lets the user
 * read the buttons from the device, write the object to it, or reload the stored list. The
 * constructor fills the text boxes, sets up the call type column and then shows the stored
 * buttons. Reading and writing disable the command control while they run and enable it again
 * afterwards.
 */
using System;
using System.Windows.Forms;

using Belbedex.IperVoice.Bll.Bo;
using System.Resources;
using Belbedex.IperVoice.Bll;
using IPerVoiceConfig.Globals;
using ZENLANIX.System;
using System.Globalization;

namespace IPerVoiceConfig.Forms
{
    public partial class DoorPhoneIntBoForm : BusinessObjectOperationForm
    {
        #region Construction

        public DoorPhoneIntBoForm(IperVoiceObjectBo businessObject)
            : base(businessObject)
        {
            InitializeComponent();

            DoorPhoneIntBo intBo = BusinessObject<DoorPhoneIntBo>();
            LoadControls(intBo);
            // The call type getter is set before ShowCallButtons fills the list, so the column
            // shows localized text from its first display.
            this.InitializeCallButtonList();
            this.ShowCallButtons(intBo);
        }

        private void InitializeCallButtonList()
        {
            this.callButtonList.Visible = true;
            this.callButtonList.ClearObjects();
            this.callButtonList.HideSelection = false;

            // Replaces the plain CallType value with the resource string found under the call
            // type's resource key in the current UI culture; rows that are not a CallButton show
            // an empty string.
            this.olvCallBtnCallType.AspectGetter = delegate(object row)
            {
                string typeString = string.Empty;
                if (row is CallButton)
                {
                    CallButton rowData = row as CallButton;
                    typeString = Properties.Resources.ResourceManager.GetString(rowData.CallType.ToResourceKey(),
                                                                                CultureInfo.CurrentUICulture);
                }

                return typeString;
            }; 
        }

        private void enableCommandButtons(bool enable)
        {
            this.btCommandControl.Enabled = enable;
        }
 

        #endregion

        #region Methods

        protected override bool ValidateBusinessObjectType()
        {
            if (DesignMode)
            {
                return false;
            }

            return InternalValidateBusinessObjectType(typeof(DoorPhoneIntBo), true);
        }

        protected void LoadControls(DoorPhoneIntBo bo)
        {
            CaptionTitle = bo.Name;

            txtName.Text = bo.Name;

            txtBlockCode.Text = GetParent(typeof(BlockBo), bo).Uri;
            txtStairCode.Text = GetParent(typeof(StairBo), bo).Uri;

            // As in the plain door phone form, the floor code is the first two characters of the
            // apartment Uri and the apartment code is the rest.
            txtFloorCode.Text = GetParent(typeof(ApartmentBo), bo).Uri.Substring(0, 2);
            txtAptCode.Text = GetParent(typeof(ApartmentBo), bo).Uri.Substring(2);

            txtNumber.Text = ((DoorPhoneBo)bo).Id.ToString(CultureInfo.CurrentUICulture);
        }

        protected void ShowCallButtons(DoorPhoneIntBo bo)
        {
            this.callButtonList.ClearObjects();
            this.callButtonList.SetObjects(bo.CallButtonList);
            this.callButtonList.Refresh();   
        }

        private void btCommandControl_WriteDevice(object sender, EventArgs e)
        {
            this.enableCommandButtons(false);

            // Write DoorPhoneIntBo.
            DoorPhoneIntBo doorPhoneIntBo = this.BusinessObject<DoorPhoneIntBo>();
            Boolean outcome = this.WriteDeviceData<DoorPhoneIntBo>(doorPhoneIntBo);

            this.ShowWriteOperationResult(outcome);

            this.enableCommandButtons(true);
        }

        /// <summary>
        /// Shows again the buttons held by the form's own business object, which drops any list
        /// read from the device, since reads only go into a copy.
        /// </summary>
        private void btCommandControl_ReloadData(object sender, EventArgs e)
        {
            DoorPhoneIntBo intBo = this.BusinessObject<DoorPhoneIntBo>();
            this.ShowCallButtons(intBo);
        }

        private void btCommandControl_ReadDevice(object sender, EventArgs e)
        {
            // Read DoorPhoneIntBo.
            this.enableCommandButtons(false);

            DoorPhoneIntBo intBo = this.BusinessObject<DoorPhoneIntBo>();
            // The device data is read into a deep copy, so the form's business object keeps its
            // stored buttons; the copy is shown only when the read succeeds.
            DoorPhoneIntBo newBo = (DoorPhoneIntBo)intBo.DeepCopy();
            Boolean outcome = this.ReadDeviceData<DoorPhoneIntBo>(newBo);
            if (outcome)
            {
                this.ShowCallButtons(newBo);
            }

            this.enableCommandButtons(true);
        }

        #endregion

        /// <summary>
        /// Sets the back color of the call button door phone cells according to whether the button comes from the device
        /// </summary>
        private void callButtonList_FormatCell(object sender, BrightIdeasSoftware.FormatCellEventArgs e) 
        {
            // Only the door phone column is colored: buttons read from the device get the
            // from-device background and the others the read-only background; each row model is
            // cast to CallIntButton.
            if (e.ColumnIndex == this.olvCallBtnDoorPhone.Index)
            {
                Belbedex.IperVoice.Bll.CallIntButton intButton = (Belbedex.IperVoice.Bll.CallIntButton)e.Model;
                e.SubItem.BackColor
                    = intButton.FromDevice ? Globals.AppColors.GetFromDeviceBkgColor() : Globals.AppColors.GetReadOnlyCellBkgColor(); 
            }
        }
    }
}
