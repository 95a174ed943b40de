/*
 * Each test builds and shows a fresh FormLSTPE, starts the external device_stub process on a
 * loopback port, and drives the form by reflecting into its private control fields and calling
 * PerformClick. Results are checked against the status label text and against the lines the device
 * process prints to its redirected standard output, one line per command it receives. Several
 * tests write a value, clear it in the form, reconnect and read it back, so the value must come
 * from the device and not from the form's own state. Tests run one at a time because of the
 * assembly attribute, and Dispose closes the form and ends the process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TalroNex.Tests
{
    /// <summary>
    /// Drives FormLSTPE as Program creates it, against the device stand-in (device_stub) on a
    /// loopback port.
    /// </summary>
    public class FormLSTPETests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new class instance for every test, so each test gets its own form.
        /// </summary>
        readonly FormLSTPE form = new FormLSTPE();
        Process device;
        int port;

        /// <summary>
        /// Show raises the form's Load event, which the property list test relies on.
        /// </summary>
        public FormLSTPETests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
            StopDevice();
        }

        /// <summary>
        /// Throws a NullReferenceException if no private instance field has this name, and an
        /// InvalidCastException if the type is wrong.
        /// </summary>
        T Get<T>(string name) => (T)typeof(FormLSTPE).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// PerformClick does nothing on a disabled or hidden button, so the button-state asserts
        /// also decide which clicks take effect.
        /// </summary>
        void Click(string button) => Get<Button>(button).PerformClick();

        string Status => Get<ToolStripStatusLabel>("tssLabelStatus").Text;

        void StartDevice()
        {
            // Tries ports 7000, 7001 and so on. A first output line means the process is ready;
            // end of output before any line means it ended, so its exit is awaited and the next
            // port is tried.
            for (port = 7000; ; port++)
            {
                // UseShellExecute must be false for output redirection, which DeviceLine reads
                // from.
                var info = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "device_stub"), port.ToString()) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
                device = Process.Start(info);
                if (device.StandardOutput.ReadLine() != null) return;
                device.WaitForExit();
            }
        }

        void StopDevice()
        {
            // Kill only if it is still running, then wait so the process has fully ended before
            // the test goes on.
            if (device != null && !device.HasExited) device.Kill();
            device?.WaitForExit();
        }

        /// <summary>
        /// Blocks until the next line arrives. Each call uses up one line, so lines come back in
        /// the order the commands were sent.
        /// </summary>
        string DeviceLine() => device.StandardOutput.ReadLine();

        void Connect(string ip = "127000000001")
        {
            Get<MaskedTextBox>("maskedTextBoxIPAddress").Text = ip;
            Get<NumericUpDown>("nudPort").Value = port;
            Click("buttonConnect");
        }

        void Reconnect()
        {
            Click("buttonDisconnect");
            Connect();
        }

        [Fact]
        public void Load_ShowsDifferentialOutInPropertyList()
        {
            var list = Get<XPropListCtrl.XPropList>("propListDifferentialOut");
            Assert.Same(form._differentialOut, list.SelectedObjects.Single());
        }

        [Fact]
        public void Connect_ReportsSuccessAndSwapsButtons()
        {
            StartDevice();
            // octets typed short, the rest of each field left blank
            Connect("127  0  0  1");
            Assert.Equal("연결 성공", Status);
            Assert.False(Get<Button>("buttonConnect").Enabled);
            Assert.True(Get<Button>("buttonDisconnect").Enabled);
        }

        [Fact]
        public void Connect_FailsWithNothingListening()
        {
            StartDevice();
            // Starting and then stopping the device leaves a port with nothing listening.
            StopDevice();
            Connect();
            Assert.Equal("연결 실패", Status);
            Assert.True(Get<Button>("buttonConnect").Enabled);
        }

        [Fact]
        public void Disconnect_SwapsButtonsBackAndLinkTestShowsDisconnected()
        {
            StartDevice();
            Connect();
            Click("buttonDisconnect");
            Assert.True(Get<Button>("buttonConnect").Enabled);
            Assert.False(Get<Button>("buttonDisconnect").Enabled);
            Click("buttonTcpConnectionTest");
            Assert.Equal("연결 끊김", Get<Label>("labelTcpConnection").Text);
        }

        [Fact]
        public void TcpConnectionTest_ShowsConnectedUntilDeviceStops()
        {
            StartDevice();
            Connect();
            Click("buttonTcpConnectionTest");
            Assert.Equal("연결 중", Get<Label>("labelTcpConnection").Text);
            StopDevice();
            Click("buttonTcpConnectionTest");
            Assert.Equal("연결 끊김", Get<Label>("labelTcpConnection").Text);
        }

        [Fact]
        public void ShowLastErrorCode_ShowsReceiveFailureInBinaryAfterDeviceStops()
        {
            StartDevice();
            Connect();
            Click("buttonReset");
            // Reading this line confirms the link worked before the device is stopped.
            Assert.Equal("run code 02", DeviceLine());
            StopDevice();
            Click("buttonTriggerRun");
            Assert.Equal("트리거 런 실패", Status);
            Click("buttonShowLastErrorCode");
            // The failed receive's error code is shown in binary.
            Assert.Equal("10000", Get<TextBox>("textBoxLastErrorCode").Text);
        }

        [Fact]
        public void ChangeNumOfChannel_SendsCountAndRefusesZero()
        {
            StartDevice();
            Connect();
            Get<NumericUpDown>("nudNumOfChannel").Value = 8;
            Click("buttonChangeNumOfChannel");
            Assert.Equal("채널 갯수 변경 성공", Status);
            // The count reaches the device as two hex digits: 8 gives 08.
            Assert.Equal("setup 08", DeviceLine());
            Get<NumericUpDown>("nudNumOfChannel").Value = 0;
            Click("buttonChangeNumOfChannel");
            Assert.Equal("채널 갯수 변경 실패", Status);
            Click("buttonShowLastErrorCode");
            Assert.Equal("100000", Get<TextBox>("textBoxLastErrorCode").Text);
        }

        [Fact]
        public void ResetAndTriggerRun_SendRunCodesTwoAndOne()
        {
            StartDevice();
            Connect();
            Click("buttonReset");
            Assert.Equal("리셋 성공", Status);
            Click("buttonTriggerRun");
            Assert.Equal("트리거 런 성공", Status);
            // Both lines arrive in click order: reset first, then trigger run.
            Assert.Equal("run code 02", DeviceLine());
            Assert.Equal("run code 01", DeviceLine());
        }

        [Fact]
        public void EnableSet_ThenEnableReadOnNewConnection_ShowsSameChecksInAllThreeLists()
        {
            string[] lists = { "kryptonCheckedListBox1", "kryptonCheckedListBox2", "kcListBoxDifferentialOut" };
            StartDevice();
            Connect();
            // Item 1 is checked in all three lists, sent, and then unchecked locally, so only the
            // read after reconnecting can check it again.
            foreach (string name in lists) Get<CheckedListBox>(name).SetItemChecked(1, true);
            Click("buttonEnableSet");
            foreach (string name in lists) Get<CheckedListBox>(name).SetItemChecked(1, false);
            Reconnect();
            Click("buttonEnableRead");
            Assert.Equal("읽기 성공", Status);
            foreach (string name in lists)
                Assert.Equal(new[] { 1 }, Get<CheckedListBox>(name).CheckedIndices.Cast<int>());
        }

        [Fact]
        public void DifferentialOutEdit_IsSentAndReadBackOnNewConnection()
        {
            StartDevice();
            Connect();
            Edit("_nDiffIndex", "1");
            // Setting the index sends a frame too; its line is discarded.
            DeviceLine();
            Edit("_nDelayTime", "100");
            Assert.StartsWith("diff out send 01", DeviceLine());
            // Zeroing the local copy makes the later 100 prove the device stored it.
            form._differentialOut._nDelayTime = 0;
            Reconnect();
            Click("buttonDifferentialOutRead");
            Assert.Equal(100, Item("_nDelayTime").Value);
            Assert.Equal(1, Item("_nDiffIndex").Value);
        }

        // the grid's own entry takes the typed text as the user's edit does
        void Edit(string name, string text)
        {
            // The item's runtime type has a public SetValue method, found by reflection and given
            // the raw text.
            GridItem item = Item(name);
            item.GetType().GetMethod("SetValue").Invoke(item, new object[] { text, null });
        }

        GridItem Item(string name)
        {
            // Climbs from the selected row to the root so that the search covers the whole grid.
            GridItem root = Get<XPropListCtrl.XPropList>("propListDifferentialOut").SelectedGridItem;
            while (root.Parent != null) root = root.Parent;
            // Category rows have no PropertyDescriptor, hence the null check; First throws if no
            // property has this name.
            return Flatten(root).First(i => i.PropertyDescriptor?.Name == name);
        }

        /// <summary>
        /// Pre-order walk: the item itself, then each child subtree in turn.
        /// </summary>
        static IEnumerable<GridItem> Flatten(GridItem item) => new[] { item }.Concat(item.GridItems.Cast<GridItem>().SelectMany(Flatten));

        [Fact]
        public void ProtocolLoad_ShowsSentAndReceivedFramesOnce()
        {
            StartDevice();
            Connect();
            Click("buttonReset");
            Click("buttonProtocolLoad");
            string text = Get<TextBox>("TxbProtocol").Text;
            Assert.Contains(" 송신 A5 02 01 02", text);
            Assert.Contains(" 수신 A5 82 00", text);
            Click("buttonProtocolLoad");
            // A second load gives the same text, so loading replaces the log instead of adding to
            // it.
            Assert.Equal(text, Get<TextBox>("TxbProtocol").Text);
        }

        [Fact]
        public void ChannelValueSend_SendsTypedValuesAndRefusesEmptyField()
        {
            StartDevice();
            Connect();
            Get<ComboBox>("CmbPageNumber").Text = "1";
            Get<ComboBox>("CmbChannelNumber").Text = "2";
            Get<ComboBox>("CmbChannelValue").Text = "200";
            Click("BtnChannelValueSend");
            Assert.Equal("밝기 값 적용 성공", Status);
            // Each value is sent as two hex digits: page 1 becomes 01, channel 2 becomes 02, and
            // 200 becomes C8.
            Assert.Equal("channel value 01 02 C8", DeviceLine());
            Get<ComboBox>("CmbChannelValue").Text = "";
            Click("BtnChannelValueSend");
            Assert.Equal("밝기 값 적용 실패", Status);
            Click("buttonReset");
            // The next line the device prints is the reset, so the refused send sent it nothing.
            Assert.Equal("run code 02", DeviceLine());
        }

        [Fact]
        public void ChannelModeSave_ThenLoadOnNewConnection_ShowsSavedMode()
        {
            StartDevice();
            Connect();
            Get<ComboBox>("CmbChannelMode").Text = "3";
            Click("BtnSaveChannelMode");
            Assert.Equal("채널모드 적용 성공", Status);
            // The box is cleared locally so that only BtnLoadChannelMode can bring back the 3.
            Get<ComboBox>("CmbChannelMode").Text = "";
            Reconnect();
            Click("BtnLoadChannelMode");
            Assert.Equal("채널모드 읽기 성공", Status);
            Assert.Equal("3", Get<ComboBox>("CmbChannelMode").Text);
        }
    }
}
