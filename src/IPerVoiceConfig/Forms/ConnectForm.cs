/*
 * Runs a two-step Bluetooth connection dialog: a search that lists available providers, then a
 * connect to the one picked in the combo box. Both steps run on the BackgroundWorker: a click
 * handler records the step in currentRequest, disables buttons and starts the worker, DoWork
 * chooses the search or connect call, and RunWorkerCompleted, back on the UI thread, enables the
 * next step or reports failure, then resets the request to Idle. The providers found by the worker
 * are kept in providerInfoList and bound to the combo box only after completion. A successful
 * connect sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZENLANIX.System.Logging;
using Belbedex.IperVoice.Data;
using Belbedex.IperVoice.Providers;
using IPerVoiceConfig.Properties;

namespace IPerVoiceConfig.Forms {
    // ConnectForm results can be:
    //      DialogResult.OK     connection with the device succeed.
    //      DialogResult.Cancel the operation was not completed. 
    public partial class ConnectForm : LocalizableForm {
        #region WorkerRequest and ActionRequest

        /// <summary>
        /// Idle is -1, so DeviceSearch and DeviceConnect keep the values 0 and 1.
        /// </summary>
        private enum WorkerRequest {
            DeviceSearch,
            DeviceConnect,
            Idle = -1
        };

        private class ActionRequest {
            public WorkerRequest Request;
            public Object RequestData;
        }

        #endregion

        /// <summary>
        /// This one instance is both the worker's argument and what RunWorkerCompleted reads to
        /// know which step finished, so it must not change while the worker runs; the disabled
        /// buttons keep a second request from starting then.
        /// </summary>
        private readonly ActionRequest currentRequest = new ActionRequest {
            Request = WorkerRequest.Idle,
            RequestData = null
        };
        /// <summary>
        /// Written by the worker thread in doDeviceSearch and read on the UI thread only after
        /// completion, in loadDeviceList.
        /// </summary>
        private IList<AbstractProviderInfo> providerInfoList;
        private Cursor currentCursor;

        public ConnectForm() {
            InitializeComponent();
            initializeCommonControls();
            Provider = ConfigDeviceProviderFactory.GetConfigDeviceProvider();
        }

        /// <summary>
        /// Settable, so a caller can swap the provider before the Load handler checks its support.
        /// </summary>
        public IConfigDeviceProvider Provider { get; set; }

        #region Controls Events Handlers

        private void ConnectForm_Load(object sender, EventArgs e) {
            // An unsupported provider closes the form right after the message box.
            if (!isProviderSupported()) {
                MessageBox.Show(Resources.ConnectForm_BluetoothRadio_NotSupported, Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Close();
            } else {
                enableSearchStep();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e) {
            // The cursor saved here is restored on the UI thread once the worker completes.
            currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            clearDeviceList();
            // Cancel stays disabled while searching; RunWorkerCompleted re-enables it on either
            // outcome.
            btnSearch.Enabled = btnCancel.Enabled = false;
            setCurrentRequest(WorkerRequest.DeviceSearch, null);
            backgroundWorker.RunWorkerAsync(currentRequest);
        }

        private void btnConnect_Click(object sender, EventArgs e) {
            // SelectedValue is the ProviderId of the chosen entry because loadDeviceList sets
            // ValueMember.
            if (cbBluetoothDevices.SelectedValue != null) {
                currentCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                btnSearch.Enabled = btnConnect.Enabled = btnCancel.Enabled = false;
                setCurrentRequest(WorkerRequest.DeviceConnect, cbBluetoothDevices.SelectedValue);
                backgroundWorker.RunWorkerAsync(currentRequest);
            } else {
                MessageBox.Show(Resources.ConnectForm_BluetoothDevice_NotSelected, Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cbBluetoothDevices_SelectedIndexChanged(object sender, EventArgs e) {
            // An empty selection (index -1) leaves Connect disabled.
            btnConnect.Enabled = (cbBluetoothDevices.SelectedIndex >= 0);
        }

        #endregion

        #region BackgroundWorker Events Handlers

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e) {
            ActionRequest request = (ActionRequest) e.Argument;
            // Any request other than DeviceSearch is treated as a connect, whose RequestData must
            // unbox to a Guid.
            var result = request.Request == WorkerRequest.DeviceSearch
                ? doDeviceSearch()
                : doDeviceConnect((Guid) request.RequestData);
            // A boolean success flag; an exception thrown in either call reaches
            // RunWorkerCompleted as e.Error instead.
            e.Result = result;
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            Cursor.Current = currentCursor;
            if (e.Cancelled) {
                DialogResult = DialogResult.Cancel;
                return;
            } else {
                switch (currentRequest.Request) {
                    case WorkerRequest.DeviceSearch:
                        // A search that threw counts as one that found nothing.
                        if (e.Error == null && (bool) e.Result) {
                            enableConnectStep();
                        } else {
                            // The user can search again or cancel.
                            enableSearchStep();
                            btnCancel.Enabled = true;
                            MessageBox.Show(Resources.ConnectForm_BluetoothDevice_NotFound,
                                Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        break;
                    case WorkerRequest.DeviceConnect:
                        // e.Error is checked first because reading e.Result throws when the worker
                        // failed.
                        if (e.Error == null && (bool) e.Result) {
                            DialogResult = DialogResult.OK;
                        } else {
                            // Reloading the list also resets the selection to the first device and
                            // re-enables all three buttons, so the user can retry.
                            enableConnectStep();
                            MessageBox.Show(Resources.ConnectForm_BluetoothDevice_CannotConnect,
                                Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        break;
                    default:
                        enableSearchStep();
                        break;
                }
            }
            // Reached on every path except cancellation, leaving the status label on the idle
            // text.
            setCurrentRequest(WorkerRequest.Idle, null);
        }

        #endregion

        private void setCurrentRequest(WorkerRequest request, Object requestData) {
            currentRequest.Request = request;
            currentRequest.RequestData = requestData;
            if (request != WorkerRequest.Idle) {
                lblStatus.Text = (request == WorkerRequest.DeviceSearch)
                    ? Resources.ConnectForm_Status_Searching
                    : Resources.ConnectForm_Status_Connecting;
            } else {
                lblStatus.Text = Resources.ConnectForm_Status_Idle;
            }
        }

        private void initializeCommonControls() {
            setCurrentRequest(WorkerRequest.Idle, null);
            clearDeviceList();
            enableSearchStep();
        }

        private bool isProviderSupported() {
            return Provider.IsProviderSupported;
        }

        private void enableSearchStep() {
            btnSearch.Enabled = true;
            btnConnect.Enabled = false;
        }

        private void enableConnectStep() {
            loadDeviceList();
            btnSearch.Enabled = true;
            btnConnect.Enabled = true;
            btnCancel.Enabled = true;
        }

        private void clearDeviceList() {
            cbBluetoothDevices.DataSource = null;
            cbBluetoothDevices.Enabled = false;
            cbBluetoothDevices.Refresh();
        }

        private void loadDeviceList() {
            cbBluetoothDevices.DataSource = providerInfoList;
            cbBluetoothDevices.DisplayMember = "DeviceName";
            cbBluetoothDevices.ValueMember = "ProviderId";
            cbBluetoothDevices.Enabled = true;
            // Index 0 needs a non-empty list; this is only reached after a search that found at
            // least one provider, and a failed connect keeps that same list.
            cbBluetoothDevices.SelectedIndex = 0;
            cbBluetoothDevices.Refresh();
            cbBluetoothDevices.Focus();
        }

        private bool doDeviceSearch() {
            bool result = false;
            providerInfoList = Provider.GetAvailableProviders();
            if (providerInfoList.Count > 0) {
                result = true;
            }
            return result;
        }

        private bool doDeviceConnect(Guid providerId) {
            bool result = false;
            try {
               // Connect's own return value is the result; only an exception is turned into false
               // here.
               result = Provider.Connect(providerId);
            } catch (Exception exc) {
                ZENLANIX.System.Logging.Logger.LogProvider.WriteExceptionLog(Resources.ConnectForm_doDeviceConnect_CannotConnect_103656, exc, LoggingLevel.Error);
                // After logging, the provider is reinitialized before false is returned; an
                // exception from Initialize itself is not caught here and reaches
                // RunWorkerCompleted as e.Error.
                Provider.Initialize();
            }
            return result;
        }
    }
}
