/*
 * Drives MainForm end to end through reflection. Each test shows a fresh form, sets or clicks its
 * private controls, and checks what reaches the window, the serial port, the saved XML or the
 * device's EEPROM image file. The fixture starts two socat lines once: one runs W2XDevice.exe on
 * an image file, and the other has nothing on the far end. Before every test the image is reset to
 * the factory bytes and W2USB_DEVICES names two devices. A ModalAnswerer closes message boxes and
 * fills file dialogs, so handlers that open them return, and its Messages list is where tests read
 * errors. Tests that need a configuration connect and then wait for the Configuration tab to
 * enable.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using NUnit.Framework;

namespace WgnConv_Config.Tests
{
    /// <summary>
    /// The program's jobs, through MainForm as Program.Main starts it, against the stand-in
    /// converter on /dev/ttyUSB90 and a line where nothing answers on /dev/ttyUSB91.
    /// </summary>
    [TestFixture]
    public class MainFormTests
    {
        private const string DevicePort = "/dev/ttyUSB90";
        private const string SilentPort = "/dev/ttyUSB91";

        /// <summary>
        /// Factory EEPROM bytes, captured once and written back to the image before each test, so a
        /// write in one test does not reach the next.
        /// </summary>
        private byte[] factory;
        /// <summary>
        /// Temp file where the device process keeps its EEPROM; tests read it directly to check
        /// downloads.
        /// </summary>
        private string image;
        private SerialLine device, silent;
        private MainForm form;
        private ModalAnswerer answerer;

        [TestFixtureSetUp]
        public void StartLines()
        {
            factory = Support.FactoryImage();
            image = Path.GetTempFileName();
            device = SerialLine.Device(90, image);
            silent = new SerialLine(91, "PTY,raw,echo=0");
        }

        [TestFixtureTearDown]
        public void StopLines()
        {
            device.Dispose();
            silent.Dispose();
            File.Delete(image);
        }

        [SetUp]
        public void ShowForm()
        {
            // As .NET does under a debugger: a control touched off its own thread throws.
            Control.CheckForIllegalCrossThreadCalls = true;
            File.WriteAllBytes(image, factory);
            Environment.SetEnvironmentVariable("W2USB_DEVICES", "FT1234AB,FT5678CD");
            answerer = new ModalAnswerer();
            Show();
        }

        [TearDown]
        public void CloseForm()
        {
            // A test left connected is disconnected through the handler, so the port is closed
            // before the form is disposed.
            if (Button("button_Connect").Text == "Disconnect")
                Click("button_Connect_Click");
            form.Dispose();
            answerer.Dispose();
        }

        private void Show()
        {
            form = new MainForm();
            form.Show();
            // Startup is treated as done once the device-list timer has stopped and the port list
            // has items.
            Support.WaitFor(() => !Get<Timer>("USB_DeviceUpdate_timer").Enabled && Combo("comboBox_COMsList").Items.Count > 0, 5000);
        }

        private T Get<T>(string field)
        {
            // Reads a private field of the form by name through Support.Get, which walks up the
            // base types.
            return Support.Get<T>(form, field);
        }

        private ComboBox Combo(string field)
        {
            return Get<ComboBox>(field);
        }

        private Button Button(string field)
        {
            return Get<Button>(field);
        }

        private TabPage ConfigurationTab
        {
            get { return Get<TabPage>("tabPage_Configuration"); }
        }

        private WiegandConverter Converter
        {
            get { return Get<WiegandConverter>("WgnConverter"); }
        }

        private TreeView Tree
        {
            get { return Get<TreeView>("treeView_WgndFrmts"); }
        }

        private void Connect(string port)
        {
            Combo("comboBox_COMsList").SelectedItem = port;
            Button("button_Connect").PerformClick();
        }

        private void ConnectToDevice()
        {
            Connect(DevicePort);
            // The Configuration tab enables only after a read, so it serves as the sign that the
            // converter answered.
            Assert.IsTrue(Support.WaitFor(() => ConfigurationTab.Enabled, 5000), "no read from the converter");
        }

        /// <summary>
        /// As a person would before using its controls: they act only while the tab shows.
        /// </summary>
        private void ShowConfigurationTab()
        {
            Get<TabControl>("tabControl1").SelectedTab = ConfigurationTab;
            Application.DoEvents();
        }

        private void Click(string handler)
        {
            // Invokes a private handler directly with a null sender, whether or not its button is
            // enabled.
            Support.Call(form, handler, null, EventArgs.Empty);
        }

        [Test]
        public void StartShowsFiveTabs()
        {
            TabControl tabs = Get<TabControl>("tabControl1");
            string[] names = { "Device", "Configuration", "EEPROM", "BarCode Config", "Logs" };

            Assert.AreEqual(names.Length, tabs.TabPages.Count);
            for (int i = 0; i < names.Length; i++)
            {
                // Each page is selected and events are pumped, so the text is read from a shown
                // tab.
                tabs.SelectedIndex = i;
                Application.DoEvents();
                Assert.AreEqual(names[i], tabs.SelectedTab.Text);
            }
            Assert.IsFalse(ConfigurationTab.Enabled);
            Assert.IsFalse(Get<TabPage>("tabPage_EEPROM").Enabled);
            Assert.IsNotNull(form.Icon);
        }

        [Test]
        public void ModelChoiceShowsItsPicture()
        {
            PictureBox picture = Get<PictureBox>("pictureBox2");

            // The picture is cleared each pass, so a non-null Image proves that this selection set
            // it; every model is expected to give a picture 143 pixels wide.
            for (int model = 2; model >= 0; model--)
            {
                picture.Image = null;
                Combo("comboBox_DeviceModel").SelectedIndex = model;
                Assert.IsNotNull(picture.Image);
                Assert.AreEqual(143, picture.Image.Width);
            }
        }

        [Test]
        public void DatasheetLinkSaysWhenNoBrowserOpensIt()
        {
            string path = Environment.GetEnvironmentVariable("PATH");
            // PATH points at the temp directory, so no browser program can be found and opening
            // the link fails.
            Environment.SetEnvironmentVariable("PATH", Path.GetTempPath());
            try
            {
                Support.Call(form, "linkLabel1_LinkClicked", null, null);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            Assert.AreEqual("Unable to open link that was clicked.", answerer.WaitForMessage());
        }

        [Test]
        public void SerialPortsAreListedAndChoosingOneEnablesConnect()
        {
            ComboBox ports = Combo("comboBox_COMsList");

            Assert.IsTrue(ports.Enabled);
            CollectionAssert.Contains(ports.Items, DevicePort);
            Assert.IsFalse(Button("button_Connect").Enabled);
            ports.SelectedItem = DevicePort;
            Assert.IsTrue(Button("button_Connect").Enabled);
        }

        [Test]
        public void AttachedW2USBDevicesFillTheListAndFollowPlugAndUnplug()
        {
            ComboBox devices = Combo("comboBox_DevicesList");

            CollectionAssert.AreEqual(new string[] { "FT1234AB", "FT5678CD" }, devices.Items);
            Assert.IsTrue(devices.Enabled);

            // A USB device-interface broadcast whose name carries the serial FT9999ZZ between '#'
            // separators, which is the entry the list should gain.
            DEV_BROADCAST_DEVICEINTERFACE plugged = new DEV_BROADCAST_DEVICEINTERFACE();
            plugged.dbcc_size = Marshal.SizeOf(plugged);
            plugged.dbcc_devicetype = 5;
            plugged.dbcc_classguid = Win32.GUID_DEVINTERFACE_USB_DEVICE;
            plugged.dbcc_name = @"\\?\USB#VID_0403&PID_6001#FT9999ZZ#{a5dcbf10-6530-11d2-901f-00c04fb951ed}";
            // WndProc's LParam is a pointer, so the struct is copied to unmanaged memory; the same
            // buffer serves both messages and is freed in finally.
            IntPtr buffer = Marshal.AllocHGlobal(plugged.dbcc_size);
            Marshal.StructureToPtr(plugged, buffer, false);
            try
            {
                // WM_DEVICECHANGE with DBT_DEVICEARRIVAL, then DBT_DEVICEREMOVECOMPLETE.
                Support.Call(form, "WndProc", Message.Create(form.Handle, 0x0219, (IntPtr)0x8000, buffer));
                CollectionAssert.Contains(devices.Items, "FT9999ZZ");
                Support.Call(form, "WndProc", Message.Create(form.Handle, 0x0219, (IntPtr)0x8004, buffer));
                CollectionAssert.DoesNotContain(devices.Items, "FT9999ZZ");
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        [Test]
        public void NoAttachedW2USBDeviceIsReported()
        {
            // The form from SetUp is replaced by one started with an empty device variable, so its
            // startup scan finds no device.
            form.Dispose();
            Environment.SetEnvironmentVariable("W2USB_DEVICES", "");
            Show();

            Assert.AreEqual("ERROR: No W2USB device was detected!", answerer.WaitForMessage());
            Assert.IsFalse(Combo("comboBox_DevicesList").Enabled);
            Assert.AreEqual(0, Combo("comboBox_DevicesList").Items.Count);
        }

        [Test]
        public void ConnectReadsTheConverterIntoTheConfiguration()
        {
            ConnectToDevice();

            Assert.AreEqual("Wiegand 26b", Tree.Nodes[0].Text);
            // The fourth child of the first format holds a field whose length line reads 16.
            Assert.AreEqual("Len : 16", Tree.Nodes[0].Nodes[3].Nodes[1].Text);
            Assert.IsTrue(Get<RadioButton>("radioButton_Auto").Checked);
            Assert.AreEqual(50m, Get<NumericUpDown>("numericUpDown_Tp").Value);
            // Times show in milliseconds with decimals; the saved BitPeriod of 2000 appears here
            // as 2.0.
            Assert.AreEqual(2.0m, Get<NumericUpDown>("numericUpDown_Tb").Value);
            Assert.AreEqual(5.0m, Get<NumericUpDown>("numericUpDown_Tw").Value);
            Assert.AreEqual("Binary", Combo("comboBox_OutputFormat").SelectedItem);
            StringAssert.StartsWith("PFFFFFFFFBBBBBBBBBBBBBBBBP", Get<TextBox>("textBox_WgndFrmtString").Text);
            Assert.IsTrue(Get<SerialPort>("serialPort").IsOpen);
        }

        [Test]
        public void ConnectWhereNothingAnswersShowsTheErrorAndReturnsToConnect()
        {
            Connect(SilentPort);

            // The error text is expected to name the port that failed.
            StringAssert.Contains(SilentPort, answerer.WaitForMessage());
            // The button text returns to Connect asynchronously, so it is polled rather than
            // checked at once.
            Assert.IsTrue(Support.WaitFor(() => Button("button_Connect").Text == "Connect", 2000));
            Assert.IsFalse(Get<SerialPort>("serialPort").IsOpen);
            Assert.IsFalse(ConfigurationTab.Enabled);

            // A second try reports once, not once for every earlier try.
            answerer.Messages.Clear();
            Connect(SilentPort);
            answerer.WaitForMessage();
            // The condition never holds, so this only pumps messages for one second, giving any
            // extra box time to appear before the count is checked.
            Support.WaitFor(() => false, 1000);
            Assert.AreEqual(1, answerer.Messages.Count);
        }

        [Test]
        public void DisconnectClosesThePort()
        {
            ConnectToDevice();
            // The same button disconnects while its text is Disconnect.
            Button("button_Connect").PerformClick();

            Assert.AreEqual("Connect", Button("button_Connect").Text);
            Assert.IsFalse(Get<SerialPort>("serialPort").IsOpen);
            Assert.IsFalse(ConfigurationTab.Enabled);
        }

        [Test]
        public void EditingAFormatUpdatesTheTreeAndTheDiagram()
        {
            ConnectToDevice();
            ShowConfigurationTab();
            // Edits go to the second format, and the first node is checked afterwards to show it
            // stayed unchanged.
            Tree.SelectedNode = Tree.Nodes[1];

            Get<NumericUpDown>("numericUpDown_NBits").Value = 8;
            Get<NumericUpDown>("numericUpDownLen1").Value = 4;
            Get<NumericUpDown>("numericUpDown_POPos").Value = 7;
            Get<CheckBox>("checkBoxShow1").Checked = true;

            Assert.AreEqual("Wiegand 8b", Tree.Nodes[1].Text);
            Assert.AreEqual("Len : 4", Tree.Nodes[1].Nodes[1].Nodes[1].Text);
            Assert.AreEqual("Wiegand 26b", Tree.Nodes[0].Text);
            string[] lines = Get<TextBox>("textBox_WgndFrmtString").Lines;
            Assert.AreEqual("PSSSXXXP", lines[0]);
            Assert.AreEqual("Output Preview: 111↵", lines[4]);
        }

        [Test]
        public void TimingsAndModesReachTheConverter()
        {
            ConnectToDevice();
            ShowConfigurationTab();

            Get<RadioButton>("radioButton_Input").PerformClick();
            Get<NumericUpDown>("numericUpDown_Tp").Value = 120;
            // Tb and Tw reach the converter multiplied by 1000: 2.5 becomes 2500 and 12.25 becomes
            // 12250. Tp is passed through unchanged as 120.
            Get<NumericUpDown>("numericUpDown_Tb").Value = 2.5m;
            Get<NumericUpDown>("numericUpDown_Tw").Value = 12.25m;
            Combo("comboBox_OutputFormat").SelectedItem = "ASCII Hex";

            Assert.AreEqual(WorkingMode.INPUT, Converter.GetWorkingMode());
            Assert.AreEqual(120, Converter.GetWiegandPulseWidth());
            Assert.AreEqual(2500, Converter.GetWiegandBitPeriod());
            Assert.AreEqual(12250, Converter.GetWiegandTimeout());
            Assert.AreEqual(GenOutputFormat.OF_ASCII, Converter.GetWiegandOutputFormat());

            // Each label stands beside its own box.
            Assert.AreEqual(Get<NumericUpDown>("numericUpDown_Tb").Top + 2, Get<Label>("label4").Top);
            Assert.AreEqual(Get<NumericUpDown>("numericUpDown_Tw").Top + 2, Get<Label>("label8").Top);
        }

        /// <summary>
        /// Saves what the converter read into a new file, through the Save to File dialog.
        /// </summary>
        private XmlDocument SaveReadConfiguration()
        {
            ConnectToDevice();
            // GetTempFileName creates the file; deleting it leaves an unused name, so Save writes
            // a new file.
            answerer.FileName = Path.GetTempFileName();
            File.Delete(answerer.FileName);
            Click("button2_Click");

            XmlDocument saved = new XmlDocument();
            saved.Load(answerer.FileName);
            return saved;
        }

        [Test]
        public void SaveWritesTheWholeConfiguration()
        {
            XmlDocument saved = SaveReadConfiguration();
            // The file is removed before the asserts run, so a failing assert leaves nothing
            // behind.
            File.Delete(answerer.FileName);
            Assert.AreEqual("A5", saved.SelectSingleNode("Config/WorkingMode").InnerText);
            Assert.AreEqual("2000", saved.SelectSingleNode("Config/BitPeriod").InnerText);
            Assert.AreEqual("1", saved.SelectSingleNode("Config/OutputFormat").InnerText);
            Assert.AreEqual("24", saved.SelectSingleNode("Config/WiegandFormats/Wiegand1/ParityOdd/StopBit").InnerText);
            Assert.AreEqual("06", saved.SelectSingleNode("Config/WiegandFormats/Wiegand1/OutputFormat").InnerText);
            Assert.AreEqual("0", saved.SelectSingleNode("Config/WiegandFormats/Wiegand5/Nbits").InnerText);
        }

        [Test]
        public void LoadShowsASavedFileAndRefusesOneThatLacksATag()
        {
            XmlDocument file = SaveReadConfiguration();
            // Values differ from what was read, so the form can only show them if Load took them
            // from the file: "0F" is expected to select Input, and Timeout 9000 to show as 9.0.
            file.SelectSingleNode("Config/WorkingMode").InnerText = "0F";
            file.SelectSingleNode("Config/Timeout").InnerText = "9000";
            file.SelectSingleNode("Config/WiegandFormats/Wiegand3/Nbits").InnerText = "37";
            file.Save(answerer.FileName);
            Click("button3_Click");

            Assert.AreEqual("Wiegand 37b", Tree.Nodes[2].Text);
            Assert.IsTrue(Get<RadioButton>("radioButton_Input").Checked);
            Assert.AreEqual(9.0m, Get<NumericUpDown>("numericUpDown_Tw").Value);
            // A complete file loads without any message box.
            Assert.AreEqual(0, answerer.Messages.Count);

            XmlNode config = file.SelectSingleNode("Config");
            // Without PulseWidth, Load must refuse the file and report the missing tag.
            config.RemoveChild(config.SelectSingleNode("PulseWidth"));
            file.Save(answerer.FileName);
            Click("button3_Click");
            File.Delete(answerer.FileName);
            StringAssert.Contains("Cannot find the PulseWidth tag", answerer.WaitForMessage());
        }

        [Test]
        public void DownloadWritesTheConverterAndANewConnectReadsItBack()
        {
            ConnectToDevice();
            ShowConfigurationTab();
            Get<RadioButton>("radioButton_Output").PerformClick();
            Get<NumericUpDown>("numericUpDown_NBits").Value = 30;

            // Both the EEPROM dump on the form and byte 0 of the device's image file must show the
            // written value.
            Click("button_Download2Conv_Click");
            Assert.AreEqual("Download completed successfully.", answerer.WaitForMessage());
            Assert.IsTrue(Support.WaitFor(() => Get<TextBox>("textBox_EEPROMdata").Text.StartsWith("00: F0"), 5000));
            Assert.AreEqual(0xF0, File.ReadAllBytes(image)[0]);

            // After disconnecting, Auto is checked again, so the later Output check can only come
            // from the fresh read.
            Get<TabControl>("tabControl1").SelectedIndex = 0;
            Button("button_Connect").PerformClick();
            Get<RadioButton>("radioButton_Auto").Checked = true;
            ConnectToDevice();
            Assert.IsTrue(Get<RadioButton>("radioButton_Output").Checked);
            Assert.AreEqual("Wiegand 30b", Tree.Nodes[0].Text);
        }

        [Test]
        public void EepromTabShowsTheConfigurationPageAsAHexDump()
        {
            ConnectToDevice();

            string[] lines = Get<TextBox>("textBox_EEPROMdata").Lines;
            // Sixteen lines of sixteen bytes, offsets 00 through F0, make a 256-byte page.
            Assert.AreEqual(16, lines.Length);
            Assert.AreEqual("00: A5 00 32 07 D0 13 88 01 FF FF FF FF FF FF FF FF", lines[0]);
            Assert.AreEqual("10: 1A 00 00 01 08 09 10 00 01 0C 19 0D 18 00 00 06", lines[1]);
            StringAssert.StartsWith("F0: FF", lines[15]);
        }

        [Test]
        public void LogsTabListsTheConverterLog()
        {
            // A clone keeps the factory bytes intact for the other tests.
            byte[] logged = (byte[])factory.Clone();
            // Four two-byte entries, each a code followed by a bit count, placed at 0x100.
            byte[] entries = { 0x00, 26, 0x02, 26, 0x03, 33, 0x09, 40 };
            Array.Copy(entries, 0, logged, 0x100, entries.Length);
            File.WriteAllBytes(image, logged);

            ConnectToDevice();

            TableLayoutPanel table = Get<TableLayoutPanel>("tableLogs");
            Func<int, int, string> cell = (column, row) => table.GetControlFromPosition(column, row).Text;
            // 128 rows of two bytes each; row n sits at 0x100 + 2n, so row 4 is at 0x108.
            Assert.AreEqual(128, table.RowCount);
            Assert.AreEqual("0x100", cell(0, 0));
            Assert.AreEqual("00", cell(1, 0));
            Assert.AreEqual("Frame converted (26 bits)", cell(2, 0));
            Assert.AreEqual("Odd parity error (26 bits)", cell(2, 1));
            Assert.AreEqual("No format for this bit count (33 bits)", cell(2, 2));
            Assert.AreEqual("Unknown error (40 bits)", cell(2, 3));
            Assert.AreEqual("0x108", cell(0, 4));
            // Past the written entries the factory bytes read FF, and their description is empty.
            Assert.AreEqual("FF", cell(1, 4));
            Assert.AreEqual("", cell(2, 4));
        }
    }
}
