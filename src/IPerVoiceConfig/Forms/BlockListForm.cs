/*
 * Lists the BlockBo children of a ChildrenContainerBo with code, name and a computed stair count;
 * clicks on the code or name links go to the base form's handler typed for BlockBo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Belbedex.IperVoice.Bll.Bo;

namespace IPerVoiceConfig.Forms {
    public partial class BlockListForm : BusinessObjectOperationForm {
        public BlockListForm(IperVoiceObjectBo businessObject)
            : base(businessObject) {
            InitializeComponent();
            InitializeBlockList();
        }

        private void InitializeBlockList() {
            blockList.ClearObjects();
            blockList.HideSelection = false;
            blockList.HyperlinkStyle = Globals.AppStyles.DefaultHyperlinkStyle;
            // Imposta il getter per le colonne che contengono un valore calcolato.
            olvStairs.AspectGetter = delegate(object row) {
                int count = 0;
                if (row.GetType() == typeof(BlockBo)) {
                    BlockBo block = row as BlockBo;
                    count = (block?.StairList.Count).GetValueOrDefault();
                }
                return count.ToString(CultureInfo.CurrentUICulture);
            };

            // The aspect getter is set before SetObjects, so the first render already uses it for
            // the stair column.
            blockList.SetObjects(GetBlockList());
            blockList.Refresh();
        }

        protected override bool ValidateBusinessObjectType() {
            return !DesignMode && InternalValidateBusinessObjectType(typeof(ChildrenContainerBo), true);
        }

        protected IList<BlockBo> GetBlockList() {
            ChildrenContainerBo businessObject = Bo as ChildrenContainerBo;
            // Any other business object yields an empty list rather than an error.
            if (businessObject == null) {
                return new List<BlockBo>();
            }
            // Cast throws InvalidCastException if any child is not a BlockBo.
            return businessObject.GetChildren().Cast<BlockBo>().ToList();
        }

        private void blockList_HyperlinkClicked(object sender, HyperlinkClickedEventArgs e) {
            ListHyperlinkClicked<BlockBo>(e);
        }
    }	
}
