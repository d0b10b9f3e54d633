/*
 * Holds two forms whose layout is all in their designer code. Each overrides only the type check,
 * which is false in design mode and otherwise expects VillaBo for VillaBoForm and
 * ChildrenContainerBo for VillaListForm.
 */
using System.Windows.Forms;

using Belbedex.IperVoice.Bll.Bo;
using IPerVoiceConfig.Forms;

namespace IPerVoiceConfig.Forms
{
    public partial class VillaBoForm : BusinessObjectOperationForm
    {
        public VillaBoForm(IperVoiceObjectBo businessObject) : base(businessObject)
        {
            InitializeComponent();
        }

        protected override bool ValidateBusinessObjectType()
        {
            return (!DesignMode && InternalValidateBusinessObjectType(typeof(VillaBo), true));
        }
    }

    public partial class VillaListForm : BusinessObjectOperationForm
    {
        public VillaListForm(IperVoiceObjectBo businessObject) : base(businessObject)
        {
            InitializeComponent();
        }

        protected override bool ValidateBusinessObjectType()
        {
            return (!DesignMode && InternalValidateBusinessObjectType(typeof(ChildrenContainerBo), true));
        }
    }
}
