/*
 * Shows one BlockBo read-only: the constructor copies its code and name into the text boxes and
 * caption, then fills the stair list, whose hyperlink clicks go to the base form's handler typed
 * for StairBo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Belbedex.IperVoice.Bll.Bo;

namespace IPerVoiceConfig.Forms {
    public partial class BlockBoForm : BusinessObjectOperationForm {
        public BlockBoForm(IperVoiceObjectBo businessObject)
            : base(businessObject) {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the text boxes this writes into.
            LoadControls(BusinessObject<BlockBo>());
            InitializeStairList();
        }

        private void InitializeStairList() {
            stairList.ClearObjects();
            stairList.HideSelection = false;
            stairList.HyperlinkStyle = Globals.AppStyles.DefaultHyperlinkStyle;
            stairList.SetObjects(GetStairList());
            stairList.Refresh();
        }

        protected override bool ValidateBusinessObjectType() {
            // In design mode this is false, so the type check runs only at run time.
            return !DesignMode && InternalValidateBusinessObjectType(typeof(BlockBo), true);
        }

        protected IList<StairBo> GetStairList() {
            // A null StairList becomes an empty list, so SetObjects always gets a collection.
            return BusinessObject<BlockBo>().StairList ?? new List<StairBo>();
        }

        protected void LoadControls(BlockBo bo) {
            CaptionTitle = bo.Name;
            txtCode.Text = bo.Uri;
            txtName.Text = bo.Name;
        }

        private void stairList_HyperlinkClicked(object sender, HyperlinkClickedEventArgs e) {
            ListHyperlinkClicked<StairBo>(e);
        }
    }	
}
