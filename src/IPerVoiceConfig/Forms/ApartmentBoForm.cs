/*
 * Shows one apartment business object in a read-only form. The header holds its name, codes and
 * port. One tab holds its alarm flags and call buttons, and two more tabs list its door phones and
 * intercoms as hyperlinks. The constructor builds the controls, fills the header and then fills
 * the tabs. A command control reloads the stored object, reads the device into a deep copy that is
 * shown with the device background colour, or writes the stored object to the device. The command
 * buttons are disabled while a read or write runs. Hyperlink clicks go to the base form's
 * ListHyperlinkClicked, typed by the list's element type.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ZENLANIX.System;
using IPerVoiceConfig.Globals;
using IPerVoiceConfig.Properties;
using Belbedex.IperVoice.Bll;
using Belbedex.IperVoice.Bll.Bo;

namespace IPerVoiceConfig.Forms
{
	public class ApartmentBoForm : BusinessObjectOperationForm
	{
		private System.ComponentModel.IContainer components;
		private TextBox txtStairCode;
		private Label lblName;
		private TextBox txtName;
		private Label lblCode;
		private TextBox txtBlockCode;
		private TextBox txtFloorCode;
		private TextBox txtAptCode;
		private Label lblPort;
		private TextBox txtPort;
		private GroupBox separator1;
		private TabControl tabControl;
		private TabPage tabInfo;
		private TabPage tabDoorPhones;
		private ObjectListView doorphoneList;
		private OLVColumn olvDoorPhoneCode;
		private OLVColumn olvName;
		private TabPage tabIntercoms;
		private ObjectListView intercomList;
		private OLVColumn olvIntId;
		private OLVColumn olvDoorphoneName;
		private Label lblIntercomsEmpty;
		private Label lblDoorPhonesEmpty;
		private ObjectListView callButtonList;
		private OLVColumn olvCallBtnName;
		private OLVColumn olvCallBtnCallType;
		private OLVColumn olvCallBtnFloor;
		private OLVColumn olvCallBtnApt;
		private CheckBox chkMasterDoorPhone;
		private CheckBox chkAlarmInterface;
		private Label lblDoorPhoneEmpty;
		private Label lblIntercomEmpty;
		private Controls.BtCommandControl btCommandControl;

		public ApartmentBoForm(IperVoiceObjectBo businessObject)
			: base(businessObject)
		{
			// The controls must exist before they are filled, so this call has to come first.
			InitializeComponent();

			LoadControls(BusinessObject<ApartmentBo>());
			InitializeTabControl();
		}

		protected override bool ValidateBusinessObjectType()
		{
			// In design mode this returns false without checking the object's type.
			return !DesignMode && InternalValidateBusinessObjectType(typeof (ApartmentBo), true);
		}

		protected void LoadControls(ApartmentBo bo)
		{
			showDeviceData(bo, false);
		}

		protected void showDeviceData(ApartmentBo bo, bool fromDevice)
		{
			// The first two characters of Uri are the floor code and the rest is the apartment
			// code, so "0312" gives "03" and "12". Substring throws if Uri has fewer than two
			// characters.
			txtFloorCode.Text = bo.Uri.Substring(0, 2);
			txtAptCode.Text = bo.Uri.Substring(2);

			Color bkColor;
			// For device data only the floor and apartment codes are rewritten and coloured. The
			// name, block, stair and port boxes keep their earlier text.
			if (fromDevice)
				bkColor = AppColors.GetFromDeviceBkgColor();
			else
			{
				bkColor = AppColors.GetReadOnlyBkgColor();
				CaptionTitle = bo.Name;
				txtName.Text = bo.Name;
				// The block and stair codes are the Uri values of the apartment's ancestor
				// objects.
				txtBlockCode.Text = GetParent(typeof (BlockBo), bo).Uri;
				txtStairCode.Text = GetParent(typeof (StairBo), bo).Uri;
				txtPort.Text = bo.Port.ToString(CultureInfo.CurrentUICulture);
			}
			txtFloorCode.BackColor = txtAptCode.BackColor = bkColor;
		}

		private void InitializeTabControl()
		{
			ApartmentBo bo = BusinessObject<ApartmentBo>();

			// Tab Informazioni
			InitializeTabInfo();
			// InitializeTabInfo must run first so the call type column's getter is in place before
			// rows are added.
			ShowTabInfo(bo, false);

			// Tab Citofoni
			InitializeTabDoorPhones(bo.DoorPhoneList);

			// Tabe Posti interni
			InitializeTabIntercoms(bo.IntercomList);
		}

		private void InitializeTabInfo()
		{
			// Tab Informazioni
			callButtonList.Visible = true;
			callButtonList.ClearObjects();
			callButtonList.HideSelection = false;
			// This getter replaces the plain "CallType" aspect with a localized string, looked up
			// under the call type's resource key. Rows that are not CallButton show an empty
			// string.
			olvCallBtnCallType.AspectGetter = delegate(object row)
			                                  {
			                                  	string retVal = string.Empty;
			                                  	
			                                  	var callButton = row as CallButton;
			                                  	if (callButton != null)
			                                  	{
                                                    retVal =
                                                        Resources.ResourceManager.GetString(
                                                            callButton.CallType.ToResourceKey(),
                                                            CultureInfo.CurrentUICulture);
			                                  	}
			                                  	return retVal;
			                                  };
		}

		private void ShowTabInfo(ApartmentBo bo, bool fromDevice)
		{
			// MasterAlarm is read as bit flags: bit 0 is the alarm interface and bit 1 is the
			// master door phone. A value of 3 checks both boxes; a value of 2 checks only the
			// master door phone.
			chkAlarmInterface.Checked = (bo.MasterAlarm & 0x01) > 0;
			chkMasterDoorPhone.Checked = (bo.MasterAlarm & 0x02) > 0;
			Color bkgColor = fromDevice
			                 	? AppColors.GetFromDeviceBkgColor()
			                 	: AppColors.GetCheckBoxBkgColor();
			// Clearing first makes the list show only the given object's buttons, so earlier rows
			// do not stay behind.
			callButtonList.ClearObjects();
			callButtonList.SetObjects(bo.CallButtonList);
			callButtonList.Refresh();
			chkAlarmInterface.BackColor = chkMasterDoorPhone.BackColor = bkgColor;
		}

		private void InitializeTabDoorPhones(System.Collections.Generic.IList<DoorPhoneBo> doorphones)
		{
			// With zero door phones nothing here runs, and the list is neither made visible nor
			// filled.
			if (doorphones.Count > 0)
			{
				doorphoneList.Visible = true;
				doorphoneList.ClearObjects();
				doorphoneList.HideSelection = false;
				doorphoneList.HyperlinkStyle = AppStyles.DefaultHyperlinkStyle;
				doorphoneList.SetObjects(doorphones);
				doorphoneList.Refresh();
			}
		}

		private void InitializeTabIntercoms(System.Collections.Generic.IList<IntercomBo> intercoms)
		{
			if (intercoms.Count > 0)
			{
				intercomList.Visible = true;
				intercomList.ClearObjects();
				intercomList.HideSelection = false;
				intercomList.HyperlinkStyle = AppStyles.DefaultHyperlinkStyle;
				intercomList.SetObjects(intercoms);
				intercomList.Refresh();
			}
		}

		private void enableCommandButtons(bool enable)
		{
			btCommandControl.Enabled = enable;
		}

		private void doorphoneList_HyperlinkClicked(object sender, HyperlinkClickedEventArgs e)
		{
			ListHyperlinkClicked<DoorPhoneBo>(e);
		}

		private void intercomList_HyperlinkClicked(object sender, HyperlinkClickedEventArgs e)
		{
			ListHyperlinkClicked<IntercomBo>(e);
		}

		private void btCommandControl_ReloadData(object sender, EventArgs e)
		{
			var bo = BusinessObject<ApartmentBo>();
			showDeviceData(bo, false);
			ShowTabInfo(bo, false);
		}

		private void btCommandControl_ReadDevice(object sender, EventArgs e)
		{
			enableCommandButtons(false);
			// The device is read into a deep copy, so the stored object keeps its values and
			// Reload can show them again.
			var bo = BusinessObject<ApartmentBo>().DeepCopy();
			var result = ReadDeviceData(bo);
			if (result)
			{
				showDeviceData(bo, true);
				ShowTabInfo(bo, true);
			}
			// This runs whether the read succeeded or not.
			enableCommandButtons(true);
		}

		private void btCommandControl_WriteDevice(object sender, EventArgs e)
		{
			enableCommandButtons(false);
			// The stored object is written, not any device copy that was read earlier.
			var result = WriteDeviceData(BusinessObject<ApartmentBo>());
			ShowWriteOperationResult(result);
			enableCommandButtons(true);
		}

		private void callButtonList_FormatCell(object sender, FormatCellEventArgs e)
		{
			if ((e.ColumnIndex == olvCallBtnApt.Index) || (e.ColumnIndex == olvCallBtnFloor.Index))
			{
				// Every row is cast to CallAptButton. Only the floor and apartment cells are
				// coloured, based on whether that row came from the device.
				var call = (CallAptButton) e.Model;
				e.SubItem.BackColor = call.FromDevice
				                      	? AppColors.GetFromDeviceBkgColor()
				                      	: AppColors.GetReadOnlyCellBkgColor();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and applies the localized layout resources. It also wires the
		/// FormatCell, HyperlinkClicked and command events to the handlers above. AutoCheck is off
		/// on both check boxes, so clicking them does not change them.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof (ApartmentBoForm));
			this.txtStairCode = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.lblCode = new System.Windows.Forms.Label();
			this.txtBlockCode = new System.Windows.Forms.TextBox();
			this.txtFloorCode = new System.Windows.Forms.TextBox();
			this.txtAptCode = new System.Windows.Forms.TextBox();
			this.lblPort = new System.Windows.Forms.Label();
			this.txtPort = new System.Windows.Forms.TextBox();
			this.separator1 = new System.Windows.Forms.GroupBox();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabInfo = new System.Windows.Forms.TabPage();
			this.chkMasterDoorPhone = new System.Windows.Forms.CheckBox();
			this.chkAlarmInterface = new System.Windows.Forms.CheckBox();
			this.callButtonList = new BrightIdeasSoftware.ObjectListView();
			this.olvCallBtnName = ((BrightIdeasSoftware.OLVColumn) (new BrightIdeasSoftware.OLVColumn()));
			this.olvCallBtnCallType = ((BrightIdeasSoftware.OLVColumn) (new BrightIdeasSoftware.OLVColumn()));
			this.olvCallBtnFloor = ((BrightIdeasSoftware.OLVColumn) (new BrightIdeasSoftware.OLVColumn()));
			this.olvCallBtnApt = ((BrightIdeasSoftware.OLVColumn) (new BrightIdeasSoftware.OLVColumn()));
			this.tabDoorPhones = new System.Windows.Forms.TabPage();
			this.doorphoneList = new BrightIdeasSoftware.ObjectListView();
			this.olvDoorPhoneCode = ((BrightIdeasSoftware.OLVColumn) (new BrightIdeasSoftware.OLVColumn()));
			this.olvName = ((BrightIdeasSoftware.OLVColumn) (new BrightIdeasSoftware.OLVColumn()));
			this.lblDoorPhoneEmpty = new System.Windows.Forms.Label();
			this.lblDoorPhonesEmpty = new System.Windows.Forms.Label();
			this.tabIntercoms = new System.Windows.Forms.TabPage();
			this.intercomList = new BrightIdeasSoftware.ObjectListView();
			this.olvIntId = ((BrightIdeasSoftware.OLVColumn) (new BrightIdeasSoftware.OLVColumn()));
			this.olvDoorphoneName = ((BrightIdeasSoftware.OLVColumn) (new BrightIdeasSoftware.OLVColumn()));
			this.lblIntercomEmpty = new System.Windows.Forms.Label();
			this.lblIntercomsEmpty = new System.Windows.Forms.Label();
			this.btCommandControl = new IPerVoiceConfig.Controls.BtCommandControl();
			((System.ComponentModel.ISupportInitialize) (this.imageTitle)).BeginInit();
			this.panelCaption.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.callButtonList)).BeginInit();
			this.tabDoorPhones.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.doorphoneList)).BeginInit();
			this.tabIntercoms.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.intercomList)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			resources.ApplyResources(this.lblTitle, "lblTitle");
			// 
			// imageTitle
			// 
			resources.ApplyResources(this.imageTitle, "imageTitle");
			this.imageTitle.Image = global::IPerVoiceConfig.Properties.Resources.ApartmentBo;
			// 
			// panelCaption
			// 
			resources.ApplyResources(this.panelCaption, "panelCaption");
			this.panelCaption.BackgroundImage =
				global::IPerVoiceConfig.Properties.Resources.ApartmentCaptionBkg;
			// 
			// txtStairCode
			// 
			resources.ApplyResources(this.txtStairCode, "txtStairCode");
			this.txtStairCode.BackColor = System.Drawing.SystemColors.Control;
			this.txtStairCode.Name = "txtStairCode";
			this.txtStairCode.ReadOnly = true;
			// 
			// lblName
			// 
			resources.ApplyResources(this.lblName, "lblName");
			this.lblName.Name = "lblName";
			// 
			// txtName
			// 
			resources.ApplyResources(this.txtName, "txtName");
			this.txtName.Name = "txtName";
			this.txtName.ReadOnly = true;
			// 
			// lblCode
			// 
			resources.ApplyResources(this.lblCode, "lblCode");
			this.lblCode.Name = "lblCode";
			// 
			// txtBlockCode
			// 
			resources.ApplyResources(this.txtBlockCode, "txtBlockCode");
			this.txtBlockCode.BackColor = System.Drawing.SystemColors.Control;
			this.txtBlockCode.Name = "txtBlockCode";
			this.txtBlockCode.ReadOnly = true;
			// 
			// txtFloorCode
			// 
			resources.ApplyResources(this.txtFloorCode, "txtFloorCode");
			this.txtFloorCode.BackColor = System.Drawing.SystemColors.Control;
			this.txtFloorCode.Name = "txtFloorCode";
			this.txtFloorCode.ReadOnly = true;
			// 
			// txtAptCode
			// 
			resources.ApplyResources(this.txtAptCode, "txtAptCode");
			this.txtAptCode.BackColor = System.Drawing.SystemColors.Control;
			this.txtAptCode.Name = "txtAptCode";
			this.txtAptCode.ReadOnly = true;
			// 
			// lblPort
			// 
			resources.ApplyResources(this.lblPort, "lblPort");
			this.lblPort.Name = "lblPort";
			// 
			// txtPort
			// 
			resources.ApplyResources(this.txtPort, "txtPort");
			this.txtPort.BackColor = System.Drawing.SystemColors.Control;
			this.txtPort.Name = "txtPort";
			this.txtPort.ReadOnly = true;
			// 
			// separator1
			// 
			resources.ApplyResources(this.separator1, "separator1");
			this.separator1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (31)))),
			                                                          ((int) (((byte) (136)))),
			                                                          ((int) (((byte) (61)))));
			this.separator1.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (31)))),
			                                                          ((int) (((byte) (136)))),
			                                                          ((int) (((byte) (61)))));
			this.separator1.Name = "separator1";
			this.separator1.TabStop = false;
			// 
			// tabControl
			// 
			resources.ApplyResources(this.tabControl, "tabControl");
			this.tabControl.Controls.Add(this.tabInfo);
			this.tabControl.Controls.Add(this.tabDoorPhones);
			this.tabControl.Controls.Add(this.tabIntercoms);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			// 
			// tabInfo
			// 
			resources.ApplyResources(this.tabInfo, "tabInfo");
			this.tabInfo.Controls.Add(this.chkMasterDoorPhone);
			this.tabInfo.Controls.Add(this.chkAlarmInterface);
			this.tabInfo.Controls.Add(this.callButtonList);
			this.tabInfo.Name = "tabInfo";
			this.tabInfo.UseVisualStyleBackColor = true;
			// 
			// chkMasterDoorPhone
			// 
			resources.ApplyResources(this.chkMasterDoorPhone, "chkMasterDoorPhone");
			this.chkMasterDoorPhone.AutoCheck = false;
			this.chkMasterDoorPhone.BackColor = System.Drawing.Color.Transparent;
			this.chkMasterDoorPhone.Name = "chkMasterDoorPhone";
			this.chkMasterDoorPhone.UseVisualStyleBackColor = false;
			// 
			// chkAlarmInterface
			// 
			resources.ApplyResources(this.chkAlarmInterface, "chkAlarmInterface");
			this.chkAlarmInterface.AutoCheck = false;
			this.chkAlarmInterface.Name = "chkAlarmInterface";
			this.chkAlarmInterface.UseVisualStyleBackColor = true;
			// 
			// callButtonList
			// 
			resources.ApplyResources(this.callButtonList, "callButtonList");
			this.callButtonList.AllColumns.Add(this.olvCallBtnName);
			this.callButtonList.AllColumns.Add(this.olvCallBtnCallType);
			this.callButtonList.AllColumns.Add(this.olvCallBtnFloor);
			this.callButtonList.AllColumns.Add(this.olvCallBtnApt);
			this.callButtonList.AlternateRowBackColor = System.Drawing.Color.FromArgb(
				((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
			this.callButtonList.CausesValidation = false;
			this.callButtonList.Columns.AddRange(
				new System.Windows.Forms.ColumnHeader[] {
				                                        	this.olvCallBtnName,
				                                        	this.olvCallBtnCallType,
				                                        	this.olvCallBtnFloor,
				                                        	this.olvCallBtnApt
				                                        });
			this.callButtonList.Cursor = System.Windows.Forms.Cursors.Default;
			this.callButtonList.GridLines = true;
			this.callButtonList.HasCollapsibleGroups = false;
			this.callButtonList.MultiSelect = false;
			this.callButtonList.Name = "callButtonList";
			this.callButtonList.OverlayText.Text = resources.GetString("resource.Text");
			this.callButtonList.OwnerDraw = true;
			this.callButtonList.OwnerDrawnHeader = true;
			this.callButtonList.ShowGroups = false;
			this.callButtonList.SortGroupItemsByPrimaryColumn = false;
			this.callButtonList.UseCellFormatEvents = true;
			this.callButtonList.UseCompatibleStateImageBehavior = false;
			this.callButtonList.UseHyperlinks = true;
			this.callButtonList.View = System.Windows.Forms.View.Details;
			this.callButtonList.FormatCell +=
				new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(
				this.callButtonList_FormatCell);
			// 
			// olvCallBtnName
			// 
			this.olvCallBtnName.AspectName = "Name";
			this.olvCallBtnName.AutoCompleteEditor = false;
			this.olvCallBtnName.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
			this.olvCallBtnName.Groupable = false;
			resources.ApplyResources(this.olvCallBtnName, "olvCallBtnName");
			this.olvCallBtnName.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.olvCallBtnName.Hideable = false;
			this.olvCallBtnName.IsEditable = false;
			this.olvCallBtnName.MaximumWidth = 120;
			this.olvCallBtnName.MinimumWidth = 120;
			this.olvCallBtnName.Searchable = false;
			this.olvCallBtnName.Sortable = false;
			this.olvCallBtnName.UseFiltering = false;
			// 
			// olvCallBtnCallType
			// 
			this.olvCallBtnCallType.AspectName = "CallType";
			this.olvCallBtnCallType.Groupable = false;
			resources.ApplyResources(this.olvCallBtnCallType, "olvCallBtnCallType");
			this.olvCallBtnCallType.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.olvCallBtnCallType.Hideable = false;
			this.olvCallBtnCallType.IsEditable = false;
			this.olvCallBtnCallType.MaximumWidth = 298;
			this.olvCallBtnCallType.MinimumWidth = 298;
			this.olvCallBtnCallType.Searchable = false;
			this.olvCallBtnCallType.Sortable = false;
			this.olvCallBtnCallType.UseFiltering = false;
			// 
			// olvCallBtnFloor
			// 
			this.olvCallBtnFloor.AspectName = "Floor";
			this.olvCallBtnFloor.AutoCompleteEditor = false;
			this.olvCallBtnFloor.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
			this.olvCallBtnFloor.Groupable = false;
			resources.ApplyResources(this.olvCallBtnFloor, "olvCallBtnFloor");
			this.olvCallBtnFloor.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.olvCallBtnFloor.Hideable = false;
			this.olvCallBtnFloor.IsEditable = false;
			this.olvCallBtnFloor.MaximumWidth = 95;
			this.olvCallBtnFloor.MinimumWidth = 95;
			this.olvCallBtnFloor.Searchable = false;
			this.olvCallBtnFloor.Sortable = false;
			// 
			// olvCallBtnApt
			// 
			this.olvCallBtnApt.AspectName = "Apartment";
			this.olvCallBtnApt.AutoCompleteEditor = false;
			this.olvCallBtnApt.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
			this.olvCallBtnApt.Groupable = false;
			resources.ApplyResources(this.olvCallBtnApt, "olvCallBtnApt");
			this.olvCallBtnApt.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.olvCallBtnApt.Hideable = false;
			this.olvCallBtnApt.IsEditable = false;
			this.olvCallBtnApt.MaximumWidth = 105;
			this.olvCallBtnApt.MinimumWidth = 105;
			this.olvCallBtnApt.Searchable = false;
			this.olvCallBtnApt.Sortable = false;
			// 
			// tabDoorPhones
			// 
			resources.ApplyResources(this.tabDoorPhones, "tabDoorPhones");
			this.tabDoorPhones.Controls.Add(this.doorphoneList);
			this.tabDoorPhones.Controls.Add(this.lblDoorPhoneEmpty);
			this.tabDoorPhones.Controls.Add(this.lblDoorPhonesEmpty);
			this.tabDoorPhones.Name = "tabDoorPhones";
			this.tabDoorPhones.UseVisualStyleBackColor = true;
			// 
			// doorphoneList
			// 
			resources.ApplyResources(this.doorphoneList, "doorphoneList");
			this.doorphoneList.AllColumns.Add(this.olvDoorPhoneCode);
			this.doorphoneList.AllColumns.Add(this.olvName);
			this.doorphoneList.AlternateRowBackColor = System.Drawing.Color.FromArgb(
				((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
			this.doorphoneList.CausesValidation = false;
			this.doorphoneList.Columns.AddRange(
				new System.Windows.Forms.ColumnHeader[]
				{this.olvDoorPhoneCode, this.olvName});
			this.doorphoneList.Cursor = System.Windows.Forms.Cursors.Default;
			this.doorphoneList.GridLines = true;
			this.doorphoneList.HasCollapsibleGroups = false;
			this.doorphoneList.MultiSelect = false;
			this.doorphoneList.Name = "doorphoneList";
			this.doorphoneList.OverlayText.Text = resources.GetString("resource.Text1");
			this.doorphoneList.OwnerDraw = true;
			this.doorphoneList.OwnerDrawnHeader = true;
			this.doorphoneList.ShowGroups = false;
			this.doorphoneList.SortGroupItemsByPrimaryColumn = false;
			this.doorphoneList.UseCompatibleStateImageBehavior = false;
			this.doorphoneList.UseHyperlinks = true;
			this.doorphoneList.View = System.Windows.Forms.View.Details;
			this.doorphoneList.HyperlinkClicked +=
				new System.EventHandler<BrightIdeasSoftware.HyperlinkClickedEventArgs>(
				this.doorphoneList_HyperlinkClicked);
			// 
			// olvDoorPhoneCode
			// 
			this.olvDoorPhoneCode.AspectName = "Id";
			this.olvDoorPhoneCode.AutoCompleteEditor = false;
			this.olvDoorPhoneCode.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
			this.olvDoorPhoneCode.Groupable = false;
			resources.ApplyResources(this.olvDoorPhoneCode, "olvDoorPhoneCode");
			this.olvDoorPhoneCode.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.olvDoorPhoneCode.Hideable = false;
			this.olvDoorPhoneCode.IsEditable = false;
			this.olvDoorPhoneCode.MaximumWidth = 80;
			this.olvDoorPhoneCode.MinimumWidth = 80;
			this.olvDoorPhoneCode.Searchable = false;
			this.olvDoorPhoneCode.Sortable = false;
			this.olvDoorPhoneCode.UseFiltering = false;
			// 
			// olvName
			// 
			this.olvName.AspectName = "Name";
			this.olvName.Groupable = false;
			resources.ApplyResources(this.olvName, "olvName");
			this.olvName.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.olvName.Hideable = false;
			this.olvName.Hyperlink = true;
			this.olvName.IsEditable = false;
			this.olvName.MaximumWidth = 551;
			this.olvName.MinimumWidth = 551;
			this.olvName.Searchable = false;
			this.olvName.Sortable = false;
			this.olvName.UseFiltering = false;
			// 
			// lblDoorPhoneEmpty
			// 
			resources.ApplyResources(this.lblDoorPhoneEmpty, "lblDoorPhoneEmpty");
			this.lblDoorPhoneEmpty.ForeColor = System.Drawing.Color.Red;
			this.lblDoorPhoneEmpty.Name = "lblDoorPhoneEmpty";
			// 
			// lblDoorPhonesEmpty
			// 
			resources.ApplyResources(this.lblDoorPhonesEmpty, "lblDoorPhonesEmpty");
			this.lblDoorPhonesEmpty.ForeColor = System.Drawing.Color.Red;
			this.lblDoorPhonesEmpty.Name = "lblDoorPhonesEmpty";
			// 
			// tabIntercoms
			// 
			resources.ApplyResources(this.tabIntercoms, "tabIntercoms");
			this.tabIntercoms.Controls.Add(this.intercomList);
			this.tabIntercoms.Controls.Add(this.lblIntercomEmpty);
			this.tabIntercoms.Controls.Add(this.lblIntercomsEmpty);
			this.tabIntercoms.Name = "tabIntercoms";
			this.tabIntercoms.UseVisualStyleBackColor = true;
			// 
			// intercomList
			// 
			resources.ApplyResources(this.intercomList, "intercomList");
			this.intercomList.AllColumns.Add(this.olvIntId);
			this.intercomList.AllColumns.Add(this.olvDoorphoneName);
			this.intercomList.AlternateRowBackColor = System.Drawing.Color.FromArgb(
				((int) (((byte) (224)))), ((int) (((byte) (224)))), ((int) (((byte) (224)))));
			this.intercomList.CausesValidation = false;
			this.intercomList.Columns.AddRange(
				new System.Windows.Forms.ColumnHeader[] {this.olvIntId, this.olvDoorphoneName});
			this.intercomList.Cursor = System.Windows.Forms.Cursors.Default;
			this.intercomList.GridLines = true;
			this.intercomList.HasCollapsibleGroups = false;
			this.intercomList.MultiSelect = false;
			this.intercomList.Name = "intercomList";
			this.intercomList.OverlayText.Text = resources.GetString("resource.Text2");
			this.intercomList.OwnerDraw = true;
			this.intercomList.OwnerDrawnHeader = true;
			this.intercomList.ShowGroups = false;
			this.intercomList.SortGroupItemsByPrimaryColumn = false;
			this.intercomList.UseCompatibleStateImageBehavior = false;
			this.intercomList.UseHyperlinks = true;
			this.intercomList.View = System.Windows.Forms.View.Details;
			this.intercomList.HyperlinkClicked +=
				new System.EventHandler<BrightIdeasSoftware.HyperlinkClickedEventArgs>(
				this.intercomList_HyperlinkClicked);
			// 
			// olvIntId
			// 
			this.olvIntId.AspectName = "Id";
			this.olvIntId.AutoCompleteEditor = false;
			this.olvIntId.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
			this.olvIntId.Groupable = false;
			resources.ApplyResources(this.olvIntId, "olvIntId");
			this.olvIntId.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.olvIntId.Hideable = false;
			this.olvIntId.IsEditable = false;
			this.olvIntId.MaximumWidth = 80;
			this.olvIntId.MinimumWidth = 80;
			this.olvIntId.Searchable = false;
			this.olvIntId.Sortable = false;
			this.olvIntId.UseFiltering = false;
			// 
			// olvDoorphoneName
			// 
			this.olvDoorphoneName.AspectName = "Name";
			this.olvDoorphoneName.Groupable = false;
			resources.ApplyResources(this.olvDoorphoneName, "olvDoorphoneName");
			this.olvDoorphoneName.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.olvDoorphoneName.Hideable = false;
			this.olvDoorphoneName.Hyperlink = true;
			this.olvDoorphoneName.IsEditable = false;
			this.olvDoorphoneName.MaximumWidth = 551;
			this.olvDoorphoneName.MinimumWidth = 551;
			this.olvDoorphoneName.Searchable = false;
			this.olvDoorphoneName.Sortable = false;
			this.olvDoorphoneName.UseFiltering = false;
			// 
			// lblIntercomEmpty
			// 
			resources.ApplyResources(this.lblIntercomEmpty, "lblIntercomEmpty");
			this.lblIntercomEmpty.ForeColor = System.Drawing.Color.Red;
			this.lblIntercomEmpty.Name = "lblIntercomEmpty";
			// 
			// lblIntercomsEmpty
			// 
			resources.ApplyResources(this.lblIntercomsEmpty, "lblIntercomsEmpty");
			this.lblIntercomsEmpty.ForeColor = System.Drawing.Color.Red;
			this.lblIntercomsEmpty.Name = "lblIntercomsEmpty";
			// 
			// btCommandControl
			// 
			resources.ApplyResources(this.btCommandControl, "btCommandControl");
			this.btCommandControl.BackColor = System.Drawing.SystemColors.Control;
			this.btCommandControl.Name = "btCommandControl";
			this.btCommandControl.ReadDeviceVisible = true;
			this.btCommandControl.ReloadVisible = true;
			this.btCommandControl.WriteDeviceVisible = true;
			this.btCommandControl.ReadDevice +=
				new IPerVoiceConfig.UserControlClick(this.btCommandControl_ReadDevice);
			this.btCommandControl.WriteDevice +=
				new IPerVoiceConfig.UserControlClick(this.btCommandControl_WriteDevice);
			this.btCommandControl.ReloadData +=
				new IPerVoiceConfig.UserControlClick(this.btCommandControl_ReloadData);
			// 
			// ApartmentBoForm
			// 
			resources.ApplyResources(this, "$this");
			this.CaptionBackgroundImage = global::IPerVoiceConfig.Properties.Resources.ApartmentCaptionBkg;
			this.CaptionImage = global::IPerVoiceConfig.Properties.Resources.ApartmentBo;
			this.Controls.Add(this.btCommandControl);
			this.Controls.Add(this.separator1);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.lblPort);
			this.Controls.Add(this.txtPort);
			this.Controls.Add(this.txtAptCode);
			this.Controls.Add(this.txtFloorCode);
			this.Controls.Add(this.txtStairCode);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.lblCode);
			this.Controls.Add(this.txtBlockCode);
			this.Name = "ApartmentBoForm";
			this.Controls.SetChildIndex(this.panelCaption, 0);
			this.Controls.SetChildIndex(this.txtBlockCode, 0);
			this.Controls.SetChildIndex(this.lblCode, 0);
			this.Controls.SetChildIndex(this.txtName, 0);
			this.Controls.SetChildIndex(this.lblName, 0);
			this.Controls.SetChildIndex(this.txtStairCode, 0);
			this.Controls.SetChildIndex(this.txtFloorCode, 0);
			this.Controls.SetChildIndex(this.txtAptCode, 0);
			this.Controls.SetChildIndex(this.txtPort, 0);
			this.Controls.SetChildIndex(this.lblPort, 0);
			this.Controls.SetChildIndex(this.tabControl, 0);
			this.Controls.SetChildIndex(this.separator1, 0);
			this.Controls.SetChildIndex(this.btCommandControl, 0);
			((System.ComponentModel.ISupportInitialize) (this.imageTitle)).EndInit();
			this.panelCaption.ResumeLayout(false);
			this.panelCaption.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.tabInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.callButtonList)).EndInit();
			this.tabDoorPhones.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.doorphoneList)).EndInit();
			this.tabIntercoms.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.intercomList)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
