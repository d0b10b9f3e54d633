/*
 * Shows the children of the form's business object as lift rows in a read-only list with Uri and
 * Name columns, both shown as hyperlinks. The constructor builds the controls and then calls
 * InitializeDecoderList, which fills the list once from GetLiftList. That list is copied when it
 * is fetched, so later changes are not shown. A click on either column is handed to the inherited
 * ListHyperlinkClicked with LiftBo as the type.
 */
namespace IPerVoiceConfig.Forms
{
    using BrightIdeasSoftware;
    using IPerVoiceConfig.Globals;
    using Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Belbedex.IperVoice.Bll.Bo;

    /// <summary>
    /// Lists the lifts under a ChildrenContainerBo. Both code and name are hyperlinks that go to
    /// ListHyperlinkClicked, typed as LiftBo.
    /// </summary>
    public class LiftListForm : BusinessObjectOperationForm
    {
        private IContainer components;
        private ObjectListView liftList;
        private OLVColumn olvCode;
        private OLVColumn olvName;

        public LiftListForm(IperVoiceObjectBo businessObject) : base(businessObject)
        {
            this.InitializeComponent();
            this.InitializeDecoderList();
        }

        /// <summary>
        /// Must run after InitializeComponent, which creates liftList. It clears old rows before
        /// setting the new list.
        /// </summary>
        private void InitializeDecoderList()
        {
            this.liftList.Visible = true;
            this.liftList.ClearObjects();
            this.liftList.HideSelection = false;
            this.liftList.HyperlinkStyle = AppStyles.DefaultHyperlinkStyle;
            // If the business object is not a ChildrenContainerBo, GetLiftList returns an empty
            // list and no rows appear.
            this.liftList.SetObjects(this.GetLiftList());
            this.liftList.Refresh();
        }

        /// <summary>
        /// Each column has equal minimum and maximum widths, so neither can be resized. Sorting,
        /// searching, filtering and editing are off on both columns.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LiftListForm));
            this.liftList = new ObjectListView();
            this.olvCode = new OLVColumn();
            this.olvName = new OLVColumn();
            ((ISupportInitialize)this.imageTitle).BeginInit();
            this.panelCaption.SuspendLayout();
            ((ISupportInitialize)this.liftList).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.lblTitle, "lblTitle");
            resources.ApplyResources(this.imageTitle, "imageTitle");
            this.imageTitle.Image = Resources.LiftBo;
            resources.ApplyResources(this.panelCaption, "panelCaption");
            this.panelCaption.BackgroundImage = Resources.LiftCaptionBkg;
            resources.ApplyResources(this.liftList, "liftList");
            this.liftList.AllColumns.Add(this.olvCode);
            this.liftList.AllColumns.Add(this.olvName);
            this.liftList.AlternateRowBackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.liftList.CausesValidation = false;
            this.liftList.Columns.AddRange(new ColumnHeader[] { this.olvCode, this.olvName });
            this.liftList.Cursor = Cursors.Default;
            this.liftList.GridLines = true;
            this.liftList.HasCollapsibleGroups = false;
            this.liftList.MultiSelect = false;
            this.liftList.Name = "liftList";
            this.liftList.OverlayText.Text = resources.GetString("resource.Text");
            this.liftList.OwnerDraw = true;
            this.liftList.OwnerDrawnHeader = true;
            this.liftList.ShowGroups = false;
            this.liftList.SortGroupItemsByPrimaryColumn = false;
            this.liftList.UseCompatibleStateImageBehavior = false;
            this.liftList.UseHyperlinks = true;
            this.liftList.View = View.Details;
            this.liftList.HyperlinkClicked += new EventHandler<HyperlinkClickedEventArgs>(this.liftList_HyperlinkClicked);
            this.olvCode.AspectName = "Uri";
            this.olvCode.AutoCompleteEditor = false;
            this.olvCode.AutoCompleteEditorMode = AutoCompleteMode.None;
            this.olvCode.Groupable = false;
            resources.ApplyResources(this.olvCode, "olvCode");
            this.olvCode.HeaderTextAlign = HorizontalAlignment.Center;
            this.olvCode.Hideable = false;
            this.olvCode.Hyperlink = true;
            this.olvCode.IsEditable = false;
            this.olvCode.MaximumWidth = 80;
            this.olvCode.MinimumWidth = 80;
            this.olvCode.Searchable = false;
            this.olvCode.Sortable = false;
            this.olvCode.UseFiltering = false;
            this.olvName.AspectName = "Name";
            this.olvName.Groupable = false;
            resources.ApplyResources(this.olvName, "olvName");
            this.olvName.HeaderTextAlign = HorizontalAlignment.Center;
            this.olvName.Hideable = false;
            this.olvName.Hyperlink = true;
            this.olvName.IsEditable = false;
            this.olvName.MaximumWidth = 0x227;
            this.olvName.MinimumWidth = 0x227;
            this.olvName.Searchable = false;
            this.olvName.Sortable = false;
            this.olvName.UseFiltering = false;
            resources.ApplyResources(this, "$this");
            this.CaptionBackgroundImage = Resources.LiftCaptionBkg;
            this.CaptionImage = Resources.LiftBo;
            this.Controls.Add(this.liftList);
            this.Name = "LiftListForm";
            this.Controls.SetChildIndex(this.panelCaption, 0);
            this.Controls.SetChildIndex(this.liftList, 0);
            ((ISupportInitialize)this.imageTitle).EndInit();
            this.panelCaption.ResumeLayout(false);
            this.panelCaption.PerformLayout();
            ((ISupportInitialize)this.liftList).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Code and Name both have Hyperlink set, so a click on either cell arrives here.
        /// </summary>
        private void liftList_HyperlinkClicked(object sender, HyperlinkClickedEventArgs e)
        {
            this.ListHyperlinkClicked<LiftBo>(e);
        }

        protected override bool ValidateBusinessObjectType()
        {
            // In the designer this returns false without running the type check.
            return (!this.DesignMode && this.InternalValidateBusinessObjectType(typeof(ChildrenContainerBo), true));
        }

        protected IList<LiftBo> GetLiftList()
        {
            ChildrenContainerBo bo = this.Bo as ChildrenContainerBo;
            if (bo == null)
            {
                return new List<LiftBo>();
            }
            // Cast throws InvalidCastException if any child is not a LiftBo.
            return bo.GetChildren().Cast<LiftBo>().ToList<LiftBo>();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
