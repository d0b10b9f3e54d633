/*
 * Lists the children of a container business object as intercoms, with each name a hyperlink that
 * goes through the base form's ListHyperlinkClicked. The list is bound once, in the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Belbedex.IperVoice.Bll.Bo;

namespace IPerVoiceConfig.Forms
{
    public partial class IntercomListForm : BusinessObjectOperationForm
    {
        public IntercomListForm(IperVoiceObjectBo businessObject)
            : base(businessObject)
        {
            InitializeComponent();
            InitializeIntercomList();
        }

        private void InitializeIntercomList()
        {
            intercomList.ClearObjects();
            intercomList.HideSelection = false;
            intercomList.HyperlinkStyle = IPerVoiceConfig.Globals.AppStyles.DefaultHyperlinkStyle;
            intercomList.SetObjects(GetIntercomList());
            intercomList.Refresh();
        }

        protected override bool ValidateBusinessObjectType()
        {
            return !DesignMode && InternalValidateBusinessObjectType(typeof(ChildrenContainerBo), true);
        }

        protected IList<IntercomBo> GetIntercomList()
        {
            var bo = Bo as ChildrenContainerBo;
            if (bo == null)
            {
                // If Bo is not a ChildrenContainerBo, an empty list is bound instead of null.
                return new List<IntercomBo>();
            }
            
            // Cast throws InvalidCastException if any child is not an IntercomBo.
            return bo.GetChildren().Cast<IntercomBo>().ToList();
        }

        private void intercomList_HyperlinkClicked(object sender, BrightIdeasSoftware.HyperlinkClickedEventArgs e)
        {
            ListHyperlinkClicked<IntercomBo>(e);
        }
    }
}
