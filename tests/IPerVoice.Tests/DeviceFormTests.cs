/*
 * Tests drive the configuration forms' Read, Write and Reload buttons against simulated units,
 * then check the message boxes shown, the values in the controls, and whether each value is
 * painted in the FromDevice color. Each test opens the sample site in the main window and selects
 * one tree node through OpenSample. Click presses a button while gathering message box texts. When
 * no unit is connected, the onTick callback built by ConnectTo drives the ConnectForm that
 * appears. All tests share the static Units simulators and their connection, so tests that
 * disconnect or stop a unit set that up first and restart the unit in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Belbedex.IperVoice.Configuration;
using BrightIdeasSoftware;
using Castle.DynamicProxy;
using IPerVoiceConfig.Forms;
using Xunit;

namespace IPerVoice.Tests
{
    public class DeviceFormTests
    {
        /// <summary>
        /// Back color the forms give a control whose value was read from a unit. Comparing against
        /// it separates read values from values loaded out of the site file; after Reload a control
        /// no longer has it.
        /// </summary>
        private static readonly Color FromDevice = SystemColors.ControlDark;

        /// <summary>
        /// The select text must match the text of a tree node exactly, since MainFormTests.Select
        /// takes the first node with that text and asserts that its object was selected. The form
        /// is shown before the site is opened.
        /// </summary>
        private static MainMdiForm OpenSample(string select)
        {
            TestSetup.EnsureConfigured();
            var form = new MainMdiForm();
            form.Show();
            form.OpenSite(TestSetup.RepoFile("samples/site.cnf"));
            MainFormTests.Select(form, select);
            return form;
        }

        private static T Control<T>(MainMdiForm form, string name) where T : Control
        {
            // Looks only on the form of the selected node (CurrentForm), so it must follow
            // OpenSample or a Select. After another Select it finds the controls of the new form.
            return Ui.Find<T>(form.CurrentForm, name);
        }

        /// <summary>
        /// Clicks Read, Write or Reload of the current form and returns the message boxes shown.
        /// </summary>
        private static List<string> Click(MainMdiForm form, string button, Action<List<string>> onTick = null)
        {
            // The onTick callback receives the list of texts. ConnectTo ignores that list; the
            // search test uses its count to know that a message was answered.
            return Ui.AnswerMessageBoxes(() => Control<Button>(form, button).PerformClick(), onTick);
        }

        /// <summary>
        /// Answers ConnectForm: Search, then choose the unit and Connect.
        /// </summary>
        private static Action<List<string>> ConnectTo(string unit)
        {
            // The flag lives in the closure, so each ConnectTo call gives a fresh two-phase
            // callback. It is called over and over: first it presses Search until the search
            // sticks, then it waits until a unit can be chosen and presses Connect.
            var searched = false;
            return texts =>
            {
                // While no visible ConnectForm is open, for example before the dialog appears or
                // after it has closed, a tick does nothing.
                var connect = Application.OpenForms.OfType<ConnectForm>().FirstOrDefault(f => f.Visible);
                if (connect == null)
                    return;
                var devices = Ui.Find<ComboBox>(connect, "cbBluetoothDevices");
                if (!searched)
                {
                    // A search that started disables the button until it ends.
                    var search = Ui.Find<Button>(connect, "btnSearch");
                    search.PerformClick();
                    // If Search is still enabled, the search did not start, so the next tick
                    // presses it again rather than moving on to the connect phase.
                    searched = !search.Enabled;
                }
                else if (devices.Enabled && devices.Items.Count > 0 && Ui.Find<Button>(connect, "btnConnect").Enabled)
                {
                    // FindStringExact gives -1 when no item matches, and setting SelectedIndex to
                    // -1 clears the selection; Connect is pressed in either case.
                    devices.SelectedIndex = devices.FindStringExact(unit);
                    Ui.Find<Button>(connect, "btnConnect").PerformClick();
                }
            };
        }

        [Fact]
        public void AFirstReadConnectsThroughConnectForm()
        {
            // The decoder holds timers other than the site's.
            var site = SiteFileTests.LoadSample();
            // The sample file holds 30 for T1, so writing 45 to the unit makes a later read
            // visibly differ from the file, and Reload visibly restore it.
            site.TimerT1 = 45;
            Assert.Equal(Belbedex.IperVoice.Data.ProtocolResult.Success,
                new DeviceConfigurator(Units.ConnectTo("IPerVoice Decoder")).WriteDeviceData(site.BlockList[0].StairList[0].DecoderList[0]));
            // With no connection open, the form's Read has to go through ConnectForm.
            Units.Provider.Disconnect();

            var form = OpenSample("Residenza Aurora");
            // An empty list means the successful connect and read showed no message box.
            Assert.Empty(Click(form, "btnReadBt", ConnectTo("IPerVoice Decoder")));
            Assert.True(Units.Provider.IsConnected);
            Assert.Equal("45", Control<TextBox>(form, "txtTimer1").Text);
            Assert.Equal(FromDevice, Control<TextBox>(form, "txtTimer1").BackColor);

            Click(form, "btnReload");
            // Reload brings back the file's value and drops the device color.
            Assert.Equal("30", Control<TextBox>(form, "txtTimer1").Text);
            Assert.NotEqual(FromDevice, Control<TextBox>(form, "txtTimer1").BackColor);

            // Closing the main window disconnects.
            form.Close();
            Assert.False(Units.Provider.IsConnected);
        }

        [Fact]
        public void SearchWithNoUnitRunningSaysNotFound()
        {
            // All three units are stopped, so a search finds nothing; the finally block restarts
            // them whatever the asserts do.
            Units.Provider.Disconnect();
            var stopped = new[] { Units.Decoder, Units.Lift, Units.Intercom };
            foreach (var unit in stopped) unit.Stop();
            try
            {
                TestSetup.EnsureConfigured();
                // Then a search whose radio fails on the worker thread: the same message, no crash.
                foreach (var radioFails in new[] { false, true })
                using (var connect = new ConnectForm())
                {
                    // In the second pass the provider is wrapped in a Castle DynamicProxy
                    // interface proxy. Its interceptor throws from GetAvailableProviders and
                    // passes every other call through to the real provider.
                    if (radioFails)
                        connect.Provider = new ProxyGenerator().CreateInterfaceProxyWithTarget(connect.Provider, new RadioFails());
                    var searched = false;
                    // ShowDialog blocks until the dialog closes, so the callback drives it. It
                    // presses Search first, then, once a message box has been answered, presses
                    // Cancel so that ShowDialog returns Cancel.
                    var messages = Ui.AnswerMessageBoxes(() => Assert.Equal(DialogResult.Cancel, connect.ShowDialog()), texts =>
                    {
                        if (!searched && connect.Visible)
                        {
                            var search = Ui.Find<Button>(connect, "btnSearch");
                            search.PerformClick();
                            searched = !search.Enabled;
                        }
                        else if (texts.Count > 0 && connect.Visible)
                            Ui.Find<Button>(connect, "btnCancel").PerformClick();
                    });
                    // Each pass shows exactly one message, the same one whether no unit answered
                    // or the radio threw.
                    Assert.Equal(new[] { "No unit was found in range." }, messages);
                }
            }
            finally
            {
                foreach (var unit in stopped) unit.Start();
            }
        }

        private class RadioFails : IInterceptor
        {
            public void Intercept(IInvocation invocation)
            {
                // Only the method name is compared, so any overload with that name throws. All
                // other calls reach the target through Proceed.
                if (invocation.Method.Name == "GetAvailableProviders")
                    throw new System.IO.IOException("The radio failed.");
                invocation.Proceed();
            }
        }

        [Fact]
        public void GatewayReadShowsTheAudioChannelOfTheDecoder()
        {
            var site = SiteFileTests.LoadSample();
            // The decoder write takes its audio channel from the stair's gateway, so the unit is
            // given 0 while the file the form opens keeps its own value. This makes the checkbox
            // turn from checked to unchecked on Read.
            site.BlockList[0].StairList[0].GatewayList[0].AudioChannel = 0;
            new DeviceConfigurator(Units.ConnectTo("IPerVoice Decoder")).WriteDeviceData(site.BlockList[0].StairList[0].DecoderList[0]);

            using (var form = OpenSample("Gateway A1"))
            {
                Assert.True(Control<CheckBox>(form, "chk2ndAudioCh").Checked);
                // No onTick is passed, because the connection opened for the write is still open,
                // so this read is expected not to go through ConnectForm.
                Assert.Empty(Click(form, "btnReadBt"));
                Assert.False(Control<CheckBox>(form, "chk2ndAudioCh").Checked);
            }
        }

        [Fact]
        public void LiftWriteThenReadShowsTheCodeReadBack()
        {
            // Connected to the decoder, the lift write leaves it; the next goes through ConnectForm.
            Units.ConnectTo("IPerVoice Decoder");
            using (var form = OpenSample("Lift 2"))
            {
                // The connected unit is the decoder, so the lift write reports
                // DeviceTypeNotMatched, and the next assert shows that the connection was dropped.
                Assert.Equal(new[] { "DeviceTypeNotMatched" }, Click(form, "btnWriteBt"));
                Assert.False(Units.Provider.IsConnected);
                // With no connection open, this Write opens ConnectForm, which ConnectTo answers
                // by choosing the lift.
                Assert.Equal(new[] { "Success" }, Click(form, "btnWriteBt", ConnectTo("IPerVoice Lift")));
                // Skip(2) drops the record's first two bytes; the rest must be the lift's code in
                // ASCII.
                Assert.Equal("L2", Encoding.ASCII.GetString(Units.Lift.Records[0].Skip(2).ToArray()));
                Assert.Empty(Click(form, "btnReadBt"));
                Assert.Equal("L2", Control<TextBox>(form, "txtCode").Text);
                Assert.Equal(FromDevice, Control<TextBox>(form, "txtCode").BackColor);
            }
        }

        [Fact]
        public void DecoderWriteThenReadShowsCodeAndTimersFromTheUnit()
        {
            Units.ConnectTo("IPerVoice Decoder");
            using (var form = OpenSample("Decoder 2"))
            {
                Assert.False(Control<TextBox>(form, "txtTimer1").Visible);
                Assert.Equal(new[] { "Success" }, Click(form, "btnWriteBt"));
                Assert.Empty(Click(form, "btnReadBt"));
                // The code is shown with three digits, so decoder 2 reads back as "002".
                Assert.Equal(new[] { "002", "30", "120" }, new[] { "txtCode", "txtTimer1", "txtTimer2" }.Select(n => Control<TextBox>(form, n).Text));
                Assert.True(Control<TextBox>(form, "txtTimer1").Visible);
                Assert.Equal(FromDevice, Control<TextBox>(form, "txtCode").BackColor);
            }
        }

        [Fact]
        public void ApartmentWriteThenReadShowsButtonsAndFlagsFromTheUnit()
        {
            Units.ConnectTo("IPerVoice Decoder");
            using (var form = OpenSample("Bianchi"))
            {
                Assert.Equal(new[] { "Success" }, Click(form, "btnWriteBt"));
                // The write sent the whole decoder: the unit holds Bianchi at port 1.
                var records = Units.Decoder.Records;
                Assert.Equal("0105", Encoding.ASCII.GetString(records[1].Skip(2).Take(4).ToArray()));
                Assert.Empty(Click(form, "btnReadBt"));
                // Row 0 of the call button list shows the button, its kind and two code columns.
                // Only column 2 is checked for the device color.
                var list = Control<ObjectListView>(form, "callButtonList");
                Assert.Equal(new[] { "Button 1", "Apartment", "01", "02" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                Assert.Equal(FromDevice, list.Items[0].SubItems[2].BackColor);
                // A checkbox read from the unit is marked by its back color in the same way as the
                // text boxes.
                Assert.False(Control<CheckBox>(form, "chkMasterDoorPhone").Checked);
                Assert.Equal(FromDevice, Control<CheckBox>(form, "chkMasterDoorPhone").BackColor);
                Assert.Equal(FromDevice, Control<TextBox>(form, "txtAptCode").BackColor);
            }
        }

        [Fact]
        public void IntercomAndIntegratedDoorPhoneWriteThenReadShowWhatTheUnitHolds()
        {
            Units.ConnectTo("Intercom interface");
            using (var form = OpenSample("Intercom Rossi"))
            {
                Assert.Equal(new[] { "Success" }, Click(form, "btnWriteBt"));
                Assert.Empty(Click(form, "btnReadBt"));
                Assert.Equal(new[] { "1", "0", "30", "120" }, new[] { "txtIntNumber", "txtAptNumber", "txtTimer1", "txtTimer2" }.Select(n => Control<TextBox>(form, n).Text));
                Assert.Equal(FromDevice, Control<TextBox>(form, "txtTimer1").BackColor);

                // Selecting another node replaces CurrentForm, so Control now finds the door phone
                // form's controls. The intercom connection is still open.
                MainFormTests.Select(form, "Hall");
                Assert.Equal(new[] { "Success" }, Click(form, "btnWriteBt"));
                Assert.Empty(Click(form, "btnReadBt"));
                var list = Control<ObjectListView>(form, "callButtonList");
                Assert.Equal(new[] { "Button 1", "Intercom", "1" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                Assert.Equal(FromDevice, list.Items[0].SubItems[2].BackColor);
            }
        }

        [Fact]
        public void AFailedReadShowsTheResultAndKeepsTheValues()
        {
            Units.ConnectTo("IPerVoice Lift");
            // The link is open but the lift no longer answers, so the read reports DeviceLost.
            Units.Lift.Stop();
            try
            {
                using (var form = OpenSample("Lift 1"))
                {
                    Assert.Equal(new[] { "DeviceLost" }, Click(form, "btnReadBt"));
                    // A failed read leaves the file's code in place, without the device color, and
                    // drops the connection.
                    Assert.Equal("L1", Control<TextBox>(form, "txtCode").Text);
                    Assert.NotEqual(FromDevice, Control<TextBox>(form, "txtCode").BackColor);
                    Assert.False(Units.Provider.IsConnected);
                }
            }
            finally
            {
                // The lift is restarted even if an assert fails, so later tests find it running.
                Units.Lift.Start();
            }
        }
    }
}
