/*
 * Shows a door phone business object in read-only text boxes: the constructor builds the controls,
 * then LoadControls fills them from the object and from its block, stair and apartment parents.
 */
using System;

using System.Windows.Forms;

using Belbedex.IperVoice.Bll.Bo;
using System.Resources;
using System.Globalization;

namespace IPerVoiceConfig.Forms
{
    public partial class DoorPhoneBoForm : BusinessObjectOperationForm
    {
        #region Construction

        public DoorPhoneBoForm(IperVoiceObjectBo businessObject)
            : base(businessObject)
        {
            InitializeComponent();

            DoorPhoneBo bo = BusinessObject<DoorPhoneBo>();
            LoadControls(bo);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns false in the designer so no type check runs there; otherwise checks the business
        /// object against DoorPhoneBo.
        /// </summary>
        protected override bool ValidateBusinessObjectType()
        {
            if (DesignMode)
            {
                return false;
            }

            return InternalValidateBusinessObjectType(typeof(DoorPhoneBo), true);
        }

        protected void LoadControls(DoorPhoneBo bo)
        {
            CaptionTitle = bo.Name;

            txtName.Text = bo.Name;

            txtBlockCode.Text = GetParent(typeof(BlockBo), bo).Uri;
            txtStairCode.Text = GetParent(typeof(StairBo), bo).Uri;

            // The apartment Uri holds the floor code in its first two characters and the apartment
            // code in the rest, so "0312" shows floor "03" and apartment "12"; a shorter Uri makes
            // Substring throw.
            txtFloorCode.Text = GetParent(typeof(ApartmentBo), bo).Uri.Substring(0, 2);
            txtAptCode.Text = GetParent(typeof(ApartmentBo), bo).Uri.Substring(2);

            txtNumber.Text = bo.Id.ToString(CultureInfo.CurrentUICulture);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
