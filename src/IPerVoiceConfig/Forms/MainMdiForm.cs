namespace IPerVoiceConfig.Forms
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ZENLANIX.System;
    using Belbedex.IperVoice.Bll.Bo;
    using Belbedex.IperVoice.Configuration;
    using Belbedex.IperVoice.Controllers;
    using Belbedex.IperVoice.Data;
    using Belbedex.IperVoice.Providers;
    using IPerVoiceConfig.Helpers;
    using IPerVoiceConfig.Properties;

    /// <summary>
    /// The main window: the loaded site as a tree on the left, and the form of the selected object
    /// as the MDI child.
    /// </summary>
    public class MainMdiForm : LocalizableForm
    {
        private Form currentForm;

        public MainMdiForm()
        {
            InitializeComponent();
            statusLabel.Text = Resources.MainMdiForm_StatusBar_Ready;
            // With no site loaded yet, this shows the grayed empty-list message node.
            InitializeDeviceList();
        }

        /// <summary>
        /// The loaded site, or null.
        /// </summary>
        public SiteBo LoadedSite { get; private set; }

        /// <summary>
        /// The form of the selected object, or null.
        /// </summary>
        public Form CurrentForm
        {
            get { return currentForm; }
        }

        /// <summary>
        /// Loads a site file. A missing or bad file shows the error and loads nothing.
        /// </summary>
        public bool OpenSite(string fileName)
        {
            SiteBo site;
            try
            {
                // The site is loaded before the open one is closed, so a file that fails to load
                // leaves the current site and form as they were.
                site = ConfigurationController.ControllerFactory().LoadSite(fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            CloseSite();
            LoadedSite = site;
            InitializeDeviceList();
            // A null site still closes the open one and leaves the empty message shown; only the
            // false result reports it.
            return site != null;
        }

        public void CloseSite()
        {
            // The form is closed while LoadedSite still holds the site it shows.
            CloseCurrentForm();
            LoadedSite = null;
            InitializeDeviceList();
        }

        private void InitializeDeviceList()
        {
            // Clearing and refilling between BeginUpdate and EndUpdate repaints the tree once, not
            // for each node.
            deviceTree.BeginUpdate();
            deviceTree.Nodes.Clear();
            if (LoadedSite == null)
            {
                // This placeholder has no Tag, so selecting it opens no form.
                deviceTree.Nodes.Add(new TreeNode(Resources.MainMdiForm_InitializeDeviceList_EmptyMsg) { ForeColor = SystemColors.GrayText });
            }
            else
            {
                var root = CreateNode(LoadedSite);
                deviceTree.Nodes.Add(root);
                root.Expand();
            }
            deviceTree.EndUpdate();
        }

        private TreeNode CreateNode(IperVoiceObjectBo bo)
        {
            // The Tag holds the object itself; AfterSelect and FindNode both rely on it.
            var node = new TreeNode(bo.Name) { Tag = bo };
            // Only BoBase objects get an icon and children; any other object is a leaf with no
            // image key.
            var boBase = bo as BoBase;
            if (boBase != null)
            {
                // The tree shows each object with the image named by its icon id.
                var iconId = boBase.GetIconId();
                // Each icon id is loaded into the image list only once. An id with no Image
                // resource is looked up again for every node, and that node keeps a key the list
                // lacks.
                if (!imageList.Images.ContainsKey(iconId))
                {
                    var image = Resources.ResourceManager.GetObject(iconId, Resources.Culture) as Image;
                    if (image != null)
                        imageList.Images.Add(iconId, image);
                }
                node.ImageKey = node.SelectedImageKey = iconId;
                foreach (var child in boBase.GetChildren())
                {
                    node.Nodes.Add(CreateNode(child));
                }
            }
            return node;
        }

        private void ShowBusinessObjectForm(IperVoiceObjectBo bo)
        {
            CloseCurrentForm();
            // The factory's form must implement IBusinessObjectOperation, or the cast below throws
            // after the old form is already closed.
            currentForm = (Form)FormFactoryHelper.GetBusinessObjectForm(bo);
            ((IBusinessObjectOperation)currentForm).BusinessObjectOperationRequest += businessObjectForm_BusinessObjectOperationRequest;
            currentForm.MdiParent = this;
            currentForm.WindowState = FormWindowState.Maximized;
            currentForm.Show();
        }

        private void CloseCurrentForm()
        {
            if (currentForm != null)
            {
                ((IBusinessObjectOperation)currentForm).BusinessObjectOperationRequest -= businessObjectForm_BusinessObjectOperationRequest;
                currentForm.Close();
                FactoryHelper.Release(currentForm);
                currentForm = null;
            }
        }

        /// <summary>
        /// Selects the tree node of an object, which opens its form.
        /// </summary>
        public bool SelectObject(IperVoiceObjectBo bo)
        {
            var node = FindNode(deviceTree.Nodes, bo);
            if (node != null)
            {
                // Setting SelectedNode raises AfterSelect, which opens the object's form.
                deviceTree.SelectedNode = node;
            }
            return node != null;
        }

        private static TreeNode FindNode(TreeNodeCollection nodes, IperVoiceObjectBo bo)
        {
            foreach (TreeNode node in nodes)
            {
                // Tags are compared by reference, so only the same instance matches, and the
                // search returns the first match depth-first.
                var found = node.Tag == bo ? node : FindNode(node.Nodes, bo);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Reads or writes the unit of an object, connecting first through ConnectForm when no
        /// unit is connected or there is no Bluetooth support (ConnectForm then says so). A failed
        /// read and every write show their result.
        /// </summary>
        private bool ExecuteDeviceRequest(BusinessObjectOperations operation, IperVoiceObjectBo bo)
        {
            var provider = ConfigDeviceProviderFactory.GetConfigDeviceProvider();
            if (!provider.IsProviderSupported || !provider.IsConnected)
            {
                using (var connectForm = new ConnectForm())
                {
                    // A cancelled connection returns false without touching the unit.
                    if (connectForm.ShowDialog(this) != DialogResult.OK)
                        return false;
                }
            }
            var configurator = new DeviceConfigurator(provider);
            var isRead = operation == BusinessObjectOperations.DeviceReadRequest;
            var result = isRead ? configurator.ReadDeviceData(bo) : configurator.WriteDeviceData(bo);
            // A unit of another type is left, so the next request chooses one in ConnectForm.
            if (result == ProtocolResult.DeviceTypeNotMatched)
                provider.Disconnect();
            // A successful read shows no message; every write does, even a successful one.
            if (!isRead || result != ProtocolResult.Success)
            {
                MessageBox.Show(this, Resources.ResourceManager.GetString(result.ToResourceKey(), Resources.Culture),
                    isRead ? Resources.MainMdiForm_DeviceReadResultTitle : Resources.MainMdiForm_DeviceWriteResultTitle,
                    MessageBoxButtons.OK, result == ProtocolResult.Success ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            }
            return result == ProtocolResult.Success;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            var provider = ConfigDeviceProviderFactory.GetConfigDeviceProvider();
            // With no Bluetooth support there is nothing to disconnect.
            if (provider.IsProviderSupported)
                provider.Disconnect();
            base.OnFormClosed(e);
        }

        #region Events handlers

        private void businessObjectForm_BusinessObjectOperationRequest(object sender, BusinessObjectOperationEventArgs e)
        {
            switch (e.Operation)
            {
                case BusinessObjectOperations.ObjectSelectionChanged:
                    // The new selection closes the form that asks for it, so it runs once that
                    // form's event has returned.
                    BeginInvoke((Action)(() => SelectObject(e.BusinessObject)));
                    break;
                case BusinessObjectOperations.DeviceReadRequest:
                case BusinessObjectOperations.DeviceWriteRequest:
                    // The result goes back through the event args to the form that raised the
                    // request.
                    e.result = ExecuteDeviceRequest(e.Operation, e.BusinessObject);
                    break;
            }
        }

        private void deviceTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var bo = e.Node.Tag as IperVoiceObjectBo;
            if (bo != null)
            {
                ShowBusinessObjectForm(bo);
            }
        }

        private void openMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                OpenSite(openFileDialog.FileName);
            }
        }

        private void closeMenuItem_Click(object sender, EventArgs e)
        {
            CloseSite();
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Events handlers

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainMdiForm));
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new MenuStrip();
            this.fileMenu = new ToolStripMenuItem();
            this.openMenuItem = new ToolStripMenuItem();
            this.closeMenuItem = new ToolStripMenuItem();
            this.exitMenuItem = new ToolStripMenuItem();
            this.statusStrip = new StatusStrip();
            this.statusLabel = new ToolStripStatusLabel();
            this.deviceTree = new TreeView();
            this.imageList = new ImageList(this.components);
            this.openFileDialog = new OpenFileDialog();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new ToolStripItem[] { this.fileMenu });
            this.menuStrip.Name = "menuStrip";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new ToolStripItem[] { this.openMenuItem, this.closeMenuItem, this.exitMenuItem });
            this.fileMenu.Name = "fileMenu";
            resources.ApplyResources(this.fileMenu, "fileMenu");
            // 
            // openMenuItem
            // 
            this.openMenuItem.Image = Resources.open_16x16;
            this.openMenuItem.Name = "openMenuItem";
            resources.ApplyResources(this.openMenuItem, "openMenuItem");
            this.openMenuItem.Click += new EventHandler(this.openMenuItem_Click);
            // 
            // closeMenuItem
            // 
            this.closeMenuItem.Image = Resources.close_16x16;
            this.closeMenuItem.Name = "closeMenuItem";
            resources.ApplyResources(this.closeMenuItem, "closeMenuItem");
            this.closeMenuItem.Click += new EventHandler(this.closeMenuItem_Click);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Image = Resources.app_exit_16x16;
            this.exitMenuItem.Name = "exitMenuItem";
            resources.ApplyResources(this.exitMenuItem, "exitMenuItem");
            this.exitMenuItem.Click += new EventHandler(this.exitMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new ToolStripItem[] { this.statusLabel });
            this.statusStrip.Name = "statusStrip";
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            // 
            // deviceTree
            // 
            resources.ApplyResources(this.deviceTree, "deviceTree");
            this.deviceTree.HideSelection = false;
            this.deviceTree.ImageList = this.imageList;
            this.deviceTree.Name = "deviceTree";
            this.deviceTree.AfterSelect += new TreeViewEventHandler(this.deviceTree_AfterSelect);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new Size(16, 16);
            // 
            // openFileDialog
            // 
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // MainMdiForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.deviceTree);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainMdiForm";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Controls

        private MenuStrip menuStrip;
        private ToolStripMenuItem fileMenu;
        private ToolStripMenuItem openMenuItem;
        private ToolStripMenuItem closeMenuItem;
        private ToolStripMenuItem exitMenuItem;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusLabel;
        private TreeView deviceTree;
        private ImageList imageList;
        private OpenFileDialog openFileDialog;

        #endregion Controls
    }
}
