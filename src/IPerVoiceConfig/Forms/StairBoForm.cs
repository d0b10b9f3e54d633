/*
 * Shows a stair business object in a read-only form. The constructor builds the controls, fills
 * the caption and the code and name boxes from the stair, then fills the gateway, decoder and lift
 * tabs from the stair's lists. A tab is filled only when its list has items; otherwise its
 * controls keep the state the designer resources gave them. Clicking a hyperlink cell in either
 * list goes to the base ListHyperlinkClicked, typed by the kind of row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Belbedex.IperVoice.Bll.Bo;
using IPerVoiceConfig.Forms;

using BrightIdeasSoftware;

using IPerVoiceConfig.Globals;

namespace IPerVoiceConfig.Forms
{
    public partial class StairBoForm : BusinessObjectOperationForm
    {
        #region Constructor

        public StairBoForm(IperVoiceObjectBo businessObject) : base(businessObject)
        {
            // Must run first, because every later step writes into controls created here.
            InitializeComponent();

            LoadControls(BusinessObject<StairBo>());
            InitializeTabControl();
        }

        private void InitializeTabControl()
        {
            var stairBo = BusinessObject<StairBo>();

            // Only the first gateway is shown; with no gateway the panel is left as the designer
            // set it.
            if (stairBo.GatewayList.Count > 0)
            {
                InitializeTabGateway(stairBo, stairBo.GatewayList[0]);
            }
            InitializeTabDecoders(stairBo.DecoderList);
            InitializeTabLifts(stairBo.LiftList);
        }

        private void InitializeTabGateway(StairBo bo, GatewayBo gateway)
        {
            panelGtw.Visible = true;

            // The block code comes from the stair's parent and the stair code from the stair
            // itself.
            txtGtwBlockCode.Text = bo.Parent.Uri;
            txtGtwStairCode.Text = bo.Uri;

            txtGtwName.Text = gateway.Name;
            // Any nonzero channel checks the box; the designer sets AutoCheck off, so the user
            // cannot toggle it.
            chkGtw2ndAudioCh.Checked = (gateway.AudioChannel != 0);

            // The address is the two codes joined, e.g. block "01" and stair "02" give "0102".
            txtGtwSIPAddress.Text = txtGtwBlockCode.Text + txtGtwStairCode.Text;
        }

        private void InitializeTabDecoders(IList<DecoderBo> decoders)
        {
            if (decoders.Count <= 0)
                return;

            decoderList.Visible = true;

            decoderList.ClearObjects();
            decoderList.HideSelection = false;

            decoderList.HyperlinkStyle = AppStyles.DefaultHyperlinkStyle;

            // The Apartments column is computed, not read: a row whose exact type is DecoderBo
            // shows its apartment count, and any other row shows "0".
            olvApartments.AspectGetter =
                delegate(object row)
                    {
                        var aparments = 0;
                        if (row.GetType() == typeof(DecoderBo))
                        {
                            var decoder = row as DecoderBo;
                            aparments = (decoder != null) ? decoder.ApartmentList.Count : 0;
                        }
                        return aparments.ToString(System.Globalization.CultureInfo.CurrentUICulture);
                    };

            // Set after the AspectGetter so the rows are built with the computed column.
            decoderList.SetObjects(decoders);

            decoderList.Refresh();
        }

        private void InitializeTabLifts(IList<LiftBo> lifts)
        {
            if (lifts.Count <= 0)
                return;

            liftList.Visible = true;

            liftList.ClearObjects();
            liftList.HideSelection = false;

            liftList.HyperlinkStyle = AppStyles.DefaultHyperlinkStyle;

            liftList.SetObjects(lifts);

            liftList.Refresh();
        }

        #endregion
        #region Overrided Methods

        protected override bool ValidateBusinessObjectType()
        {
            // Always false in design mode; otherwise the check is delegated with StairBo as the
            // expected type.
            return (!DesignMode && InternalValidateBusinessObjectType(typeof(StairBo), true));
        }

        #endregion
        #region CaptionFormat Methods

        protected void LoadControls(StairBo bo)
        {
            CaptionTitle = bo.Name;

            txtCode.Text = bo.Uri;
            txtName.Text = bo.Name;
        }

        #endregion
        #region DecoderList Hyperlink Events

        private void decoderList_HyperlinkClicked(object sender, HyperlinkClickedEventArgs e)
        {
            ListHyperlinkClicked<DecoderBo>(e);
        }

        #endregion
        #region LiftList Hyperlink Events

        private void liftList_HyperlinkClicked(object sender, HyperlinkClickedEventArgs e)
        {
            ListHyperlinkClicked<LiftBo>(e);
        }

        #endregion
    }
}
