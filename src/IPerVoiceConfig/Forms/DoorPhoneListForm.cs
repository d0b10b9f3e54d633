/*
 * Shows the children of the form's business object as rows of a read-only list with two columns,
 * id and name, where only the name is a hyperlink. The constructor builds the controls and then
 * fills the list once from GetDoorPhoneList, which copies the children at that moment, so later
 * changes to the container are not shown. Clicking a name passes the click event to the inherited
 * ListHyperlinkClicked with DoorPhoneBo as the type.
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
    /// Lists the door phones under a ChildrenContainerBo. Clicking a name hyperlink goes to
    /// ListHyperlinkClicked, typed as DoorPhoneBo.
    /// </summary>
    public class DoorPhoneListForm : BusinessObjectOperationForm
    {
        private IContainer components;
        private ObjectListView doorphoneList;
        private OLVColumn olvDoorPhoneCode;
        private OLVColumn olvName;

        /// <summary>
        /// InitializeComponent must run first, since it creates doorphoneList, which
        /// InitializeDoorPhoneList then fills.
        /// </summary>
        public DoorPhoneListForm(IperVoiceObjectBo businessObject) : base(businessObject)
        {
            this.InitializeComponent();
            this.InitializeDoorPhoneList();
        }

        /// <summary>
        /// Only the Name column has Hyperlink set, so only name cells raise this event.
        /// </summary>
        private void doorphoneList_HyperlinkClicked(object sender, HyperlinkClickedEventArgs e)
        {
            this.ListHyperlinkClicked<DoorPhoneBo>(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected IList<DoorPhoneBo> GetDoorPhoneList()
        {
            ChildrenContainerBo bo = this.Bo as ChildrenContainerBo;
            // If the business object is not a ChildrenContainerBo, the list comes back empty and
            // the view shows no rows.
            if (bo == null)
            {
                return new List<DoorPhoneBo>();
            }
            // Cast throws InvalidCastException if any child is not a DoorPhoneBo. ToList copies
            // the children into a list at this moment.
            return bo.GetChildren().Cast<DoorPhoneBo>().ToList<DoorPhoneBo>();
        }

        /// <summary>
        /// Each column has equal minimum and maximum widths, so its width is fixed. Sorting,
        /// searching, filtering and editing are off on both columns.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DoorPhoneListForm));
            this.doorphoneList = new ObjectListView();
            this.olvDoorPhoneCode = new OLVColumn();
            this.olvName = new OLVColumn();
            ((ISupportInitialize)this.imageTitle).BeginInit();
            this.panelCaption.SuspendLayout();
            ((ISupportInitialize)this.doorphoneList).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.lblTitle, "lblTitle");
            resources.ApplyResources(this.imageTitle, "imageTitle");
            this.imageTitle.Image = Resources.DoorPhoneBo;
            resources.ApplyResources(this.panelCaption, "panelCaption");
            this.panelCaption.BackgroundImage = Resources.DoorPhoneCaptionBkg;
            resources.ApplyResources(this.doorphoneList, "doorphoneList");
            this.doorphoneList.AllColumns.Add(this.olvDoorPhoneCode);
            this.doorphoneList.AllColumns.Add(this.olvName);
            this.doorphoneList.AlternateRowBackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.doorphoneList.CausesValidation = false;
            this.doorphoneList.Columns.AddRange(new ColumnHeader[] { this.olvDoorPhoneCode, this.olvName });
            this.doorphoneList.Cursor = Cursors.Default;
            this.doorphoneList.GridLines = true;
            this.doorphoneList.HasCollapsibleGroups = false;
            this.doorphoneList.MultiSelect = false;
            this.doorphoneList.Name = "doorphoneList";
            this.doorphoneList.OverlayText.Text = resources.GetString("resource.Text");
            this.doorphoneList.OwnerDraw = true;
            this.doorphoneList.OwnerDrawnHeader = true;
            this.doorphoneList.ShowGroups = false;
            this.doorphoneList.SortGroupItemsByPrimaryColumn = false;
            this.doorphoneList.UseCompatibleStateImageBehavior = false;
            this.doorphoneList.UseHyperlinks = true;
            this.doorphoneList.View = View.Details;
            this.doorphoneList.HyperlinkClicked += new EventHandler<HyperlinkClickedEventArgs>(this.doorphoneList_HyperlinkClicked);
            this.olvDoorPhoneCode.AspectName = "Id";
            this.olvDoorPhoneCode.AutoCompleteEditor = false;
            this.olvDoorPhoneCode.AutoCompleteEditorMode = AutoCompleteMode.None;
            this.olvDoorPhoneCode.Groupable = false;
            resources.ApplyResources(this.olvDoorPhoneCode, "olvDoorPhoneCode");
            this.olvDoorPhoneCode.HeaderTextAlign = HorizontalAlignment.Center;
            this.olvDoorPhoneCode.Hideable = false;
            this.olvDoorPhoneCode.IsEditable = false;
            this.olvDoorPhoneCode.MaximumWidth = 80;
            this.olvDoorPhoneCode.MinimumWidth = 80;
            this.olvDoorPhoneCode.Searchable = false;
            this.olvDoorPhoneCode.Sortable = false;
            this.olvDoorPhoneCode.UseFiltering = false;
            this.olvName.AspectName = "Name";
            this.olvName.Groupable = false;
            resources.ApplyResources(this.olvName, "olvName");
            this.olvName.HeaderTextAlign = HorizontalAlignment.Center;
            this.olvName.Hideable = false;
            this.olvName.Hyperlink = true;
            this.olvName.IsEditable = false;
            this.olvName.MaximumWidth = 0x231;
            this.olvName.MinimumWidth = 0x231;
            this.olvName.Searchable = false;
            this.olvName.Sortable = false;
            this.olvName.UseFiltering = false;
            resources.ApplyResources(this, "$this");
            this.CaptionBackgroundImage = Resources.DoorPhoneCaptionBkg;
            this.CaptionImage = Resources.DoorPhoneBo;
            this.CaptionTitle = "Door Phone List";
            this.Controls.Add(this.doorphoneList);
            this.Name = "DoorPhoneListForm";
            this.Controls.SetChildIndex(this.panelCaption, 0);
            this.Controls.SetChildIndex(this.doorphoneList, 0);
            ((ISupportInitialize)this.imageTitle).EndInit();
            this.panelCaption.ResumeLayout(false);
            this.panelCaption.PerformLayout();
            ((ISupportInitialize)this.doorphoneList).EndInit();
            this.ResumeLayout(false);
        }

        private void InitializeDoorPhoneList()
        {
            // Clearing first leaves no rows from an earlier fill before SetObjects supplies the
            // new list.
            this.doorphoneList.ClearObjects();
            this.doorphoneList.HideSelection = false;
            this.doorphoneList.HyperlinkStyle = AppStyles.DefaultHyperlinkStyle;
            this.doorphoneList.SetObjects(this.GetDoorPhoneList());
            this.doorphoneList.Refresh();
        }

        protected override bool ValidateBusinessObjectType()
        {
            // In the designer this returns false without running the type check.
            return (!this.DesignMode && this.InternalValidateBusinessObjectType(typeof(ChildrenContainerBo), true));
        }
    }
}
