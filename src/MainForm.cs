/*
 * A Windows Forms front end that finds Wiegand converter devices, opens a serial link to one,
 * reads its configuration, lets the user edit it, and writes it back or saves and loads it as XML.
 * Devices are found in two ways. A one-shot timer started after the form is shown lists the FTDI
 * devices once, and WM_DEVICECHANGE messages, enabled by RegisterHidNotification during Load, add
 * or remove serial numbers as USB devices arrive and leave. Connect opens the serial port and
 * hands it to the shared WiegandConverter; DataReceived then calls into the converter on a
 * thread-pool thread, and its ConfigurationUpdateEvent is handled by OnEEPROMRead, which moves the
 * control updates to the UI thread. After that, each edit handler writes one setting into the
 * converter for the format index in WgnFrmtSelectedItem and redraws the tree and format string
 * from the converter's state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using FTD2XX_NET;
using System.Runtime.InteropServices;
using System.IO.Ports;
using System.Xml;

namespace WgnConv_Config
{
	public class MainForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Win32 device-change values. WM_DEVICECHANGE is the message id that WndProc switches on.
        /// The DBT_DEVICE* values arrive in its WParam, and the DBT_DEVTYP_* values name the kind
        /// of broadcast structure behind LParam. DBT_DEVTYP_DEVICEINTERFACE also selects interface
        /// notifications in RegisterHidNotification.
        /// </summary>
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int WM_DEVICECHANGE = 0x0219;
        private const int DBT_DEVICEREMOVEPENDING = 0x8003;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        private const int DBT_DEVNODES_CHANGED = 0x0007;
        private const int DBT_DEVTYP_DEVICEINTERFACE = 5;
        private const int DBT_DEVTYP_PORT = 3;

		/// <summary>
		/// One converter instance is shared by every handler for the form's lifetime, and every
		/// setting read or written goes through it. It receives the open serial port from
		/// button_Connect_Click, so a reconnect reuses the same object.
		/// </summary>
		WiegandConverter WgnConverter = new WiegandConverter();

        /// <summary>
        /// FTDI D2XX wrapper, used to count and list attached devices in GetW2USBDevicesList and to
        /// open one by serial number in ConnectToDevice.
        /// </summary>
        private FTDI myFtdiDevice = new FTDI();

		/// <summary>
		/// Created by InitializeComponent inside the components container, which is also where
		/// DataReceived is wired to SerialPortReceivedDataEvent. button_Connect_Click sets its port
		/// name and line settings before each Open.
		/// </summary>
		private SerialPort serialPort;

		#region Form definitions
        private System.Windows.Forms.TabPage tabPage_EEPROM;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_EEPROMdata;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage_Configuration;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDown_Tw;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDown_Tb;
        private System.Windows.Forms.NumericUpDown numericUpDown_Tp;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBox_SuffixCharShow;
        private System.Windows.Forms.CheckBox checkBox_PrefixCharShow;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_SuffixChar;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_PrefixChar;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown numericUpDown_NBits;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.NumericUpDown numericUpDown_POPos;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericUpDown_POStopBit;
        private System.Windows.Forms.NumericUpDown numericUpDown_POStartBit;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.NumericUpDown numericUpDown_PEPos;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox checkBox_ParitiesShow;
        private System.Windows.Forms.NumericUpDown numericUpDown_PEStopBit;
        private System.Windows.Forms.NumericUpDown numericUpDown_PEStartBit;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox checkBoxShow3;
        private System.Windows.Forms.NumericUpDown numericUpDownLen3;
        private System.Windows.Forms.NumericUpDown numericUpDownStartbit3;
        private System.Windows.Forms.Label labelLen3;
        private System.Windows.Forms.Label labelStartbit3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox checkBoxShow2;
        private System.Windows.Forms.NumericUpDown numericUpDownLen2;
        private System.Windows.Forms.NumericUpDown numericUpDownStartbit2;
        private System.Windows.Forms.Label labelLen2;
        private System.Windows.Forms.Label labelStartbit2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxShow1;
        private System.Windows.Forms.NumericUpDown numericUpDownLen1;
        private System.Windows.Forms.NumericUpDown numericUpDownStartbit1;
        private System.Windows.Forms.Label labelLen1;
        private System.Windows.Forms.Label labelStartbit1;
        private System.Windows.Forms.TextBox textBox_WgndFrmtString;
        private System.Windows.Forms.TreeView treeView_WgndFrmts;
        private System.Windows.Forms.GroupBox groupBox_WorkingMode;
        private System.Windows.Forms.RadioButton radioButton_Output;
        private System.Windows.Forms.RadioButton radioButton_Input;
        private System.Windows.Forms.RadioButton radioButton_Auto;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button_Download2Conv;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox comboBox_Serial_Flowcontrol;
        private System.Windows.Forms.ComboBox comboBox_Serial_Parity;
        private System.Windows.Forms.ComboBox comboBox_Serial_Stopbits;
        private System.Windows.Forms.ComboBox comboBox_Serial_Databits;
        private System.Windows.Forms.ComboBox comboBox_Serial_Baudrate;
        private System.Windows.Forms.Label label1__Serial_Flowcontrol;
        private System.Windows.Forms.Label label1__Serial_Parity;
        private System.Windows.Forms.Label label__Serial_Stopbits;
        private System.Windows.Forms.Label label_Serial_Databits;
        private System.Windows.Forms.Label label_Serial_BaudRate;
        private System.Windows.Forms.ComboBox comboBox_COMsList;
        private System.Windows.Forms.Label label_COM_Port;
        private System.Windows.Forms.ComboBox comboBox_DeviceModel;
        private System.Windows.Forms.Button button_Connect;
		private System.Windows.Forms.ComboBox comboBox_DevicesList;
		private System.Windows.Forms.Label label_SelectDevice;
		private System.Windows.Forms.Label labelModel;
		private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.CheckBox checkBox_LeadingZeros;
        private System.Windows.Forms.ComboBox comboBox_OutputFormat;
        private System.Windows.Forms.PictureBox pictureBox1; 
        #endregion
        private System.Windows.Forms.TabPage tabPage_BarCode;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.Label label_pfix4;
        private System.Windows.Forms.Label label_pfix3;
        private System.Windows.Forms.Label label_pfix2;
        private System.Windows.Forms.Label label_pfix1;
        private System.Windows.Forms.Label label_pfix0;
        private System.Windows.Forms.ComboBox comboBox_ASCII_Frmt_P0;
        private System.Windows.Forms.MaskedTextBox maskedTextBox5;
        private System.Windows.Forms.MaskedTextBox maskedTextBox4;
        private System.Windows.Forms.MaskedTextBox maskedTextBox3;
        private System.Windows.Forms.MaskedTextBox maskedTextBox2;
        private System.Windows.Forms.ComboBox comboBox_ASCII_Frmt_P4;
        private System.Windows.Forms.ComboBox comboBox_ASCII_Frmt_P3;
        private System.Windows.Forms.ComboBox comboBox_ASCII_Frmt_P2;
        private System.Windows.Forms.ComboBox comboBox_ASCII_Frmt_P1;
        private System.Windows.Forms.ComboBox comboBox_WgnFrmt_P4;
        private System.Windows.Forms.ComboBox comboBox_WgnFrmt_P3;
        private System.Windows.Forms.ComboBox comboBox_WgnFrmt_P2;
        private System.Windows.Forms.ComboBox comboBox_WgnFrmt_P1;
        private System.Windows.Forms.ComboBox comboBox_WgnFrmt_P0;
        private System.Windows.Forms.NumericUpDown numericUpDown_BC0_F1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown numericUpDown_BC0_F3;
        private System.Windows.Forms.NumericUpDown numericUpDown_BC0_F2;
        private System.Windows.Forms.Label label_ASCII_F4;
        private System.Windows.Forms.NumericUpDown numericUpDown_BC4_F3;
        private System.Windows.Forms.NumericUpDown numericUpDown_BC4_F2;
        private System.Windows.Forms.NumericUpDown numericUpDown_BC4_F1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label_ASCII_F3;
        private System.Windows.Forms.NumericUpDown numericUpDown_BC3_F3;
        private System.Windows.Forms.NumericUpDown numericUpDown_BC3_F2;
        private System.Windows.Forms.NumericUpDown numericUpDown_BC3_F1;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label_ASCII_F2;
        private System.Windows.Forms.NumericUpDown numericUpDown_BC2_F3;
        private System.Windows.Forms.NumericUpDown numericUpDown_BC2_F2;
        private System.Windows.Forms.NumericUpDown numericUpDown_BC2_F1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label_ASCII_F1;
        private System.Windows.Forms.NumericUpDown numericUpDown_BC1_F3;
        private System.Windows.Forms.NumericUpDown numericUpDown_BC1_F2;
        private System.Windows.Forms.NumericUpDown numericUpDown_BC1_F1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label_ASCII_F0;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLogs;
        private System.Windows.Forms.TableLayoutPanel header;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;

        /// <summary>
        /// Manager for this form's embedded resources, used by
        /// comboBox_DeviceModel_SelectedIndexChanged to fetch the model pictures by key.
        /// InitializeComponent uses its own local instance instead.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resources =
          new System.ComponentModel.ComponentResourceManager(typeof(MainForm));


		/// <summary>
		/// Index (0 to 4) of the Wiegand format being edited, passed to every WiegandConverter
		/// getter and setter below. It stays -1 until ThreadSafe_UpdateConfigControls selects the
		/// first tree node after a successful read. After that it changes only when a top-level
		/// tree node is selected.
		/// </summary>
		private int WgnFrmtSelectedItem = -1;


        /// <summary>
        /// One-shot delay for the first USB scan. It is started in MainForm_Shown, and its Tick
        /// handler stops it before scanning, so the scan runs once, after the form is on screen.
        /// </summary>
        private Timer USB_DeviceUpdate_timer = new Timer();

        /// <summary>
        /// Container that owns the designer components created with it: serialPort and both image
        /// lists. Dispose disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructor and private functions

		/// <summary>
		/// CreateTreeView must run after InitializeComponent because it clears and replaces the
		/// tree nodes the designer added. The Tick handler is attached here, but the timer only
		/// starts in MainForm_Shown.
		/// </summary>
		public MainForm()
		{
			InitializeComponent();
			CreateTreeView();
			USB_DeviceUpdate_timer.Tick += new EventHandler(USB_DeviceUpdate_EventHandler);
		}


		/// <summary>
		/// Picks default entries by their index in the designer item lists: 9600 baud, 8 data bits,
		/// 1 stop bit, parity None and flow control None. button_Connect_Click reads SelectedItem
		/// from each of these combos, so they need a selection before Connect is pressed.
		/// Reordering the designer items changes these defaults.
		/// </summary>
		private void Initialize_Serial_Values_Components()
        {
            comboBox_Serial_Baudrate.SelectedIndex = 0;
            comboBox_Serial_Databits.SelectedIndex = 1;
            comboBox_Serial_Stopbits.SelectedIndex = 0;
            comboBox_Serial_Parity.SelectedIndex = 2; 
            comboBox_Serial_Flowcontrol.SelectedIndex = 0;
		}
        

		/**
		 * This metod is responsible for the registration of the events that are related to the USB interface 
		 */
		private void RegisterHidNotification()
		{
			// Filter that asks Windows for device-interface notifications of the USB device
			// interface class. dbcc_size must hold the marshalled size of the struct, which is why
			// Size is computed before the struct is filled.
			Win32.DEV_BROADCAST_DEVICEINTERFACE DevBroadcastDeviceInterface = new Win32.DEV_BROADCAST_DEVICEINTERFACE();
			IntPtr DevBroadcastDeviceInterfaceBuffer;
			int Size;

			Size = Marshal.SizeOf(DevBroadcastDeviceInterface);
			DevBroadcastDeviceInterface.dbcc_size = Size;
			DevBroadcastDeviceInterface.dbcc_devicetype = DBT_DEVTYP_DEVICEINTERFACE;
			DevBroadcastDeviceInterface.dbcc_reserved = 0;
			DevBroadcastDeviceInterface.dbcc_classguid = Win32.GUID_DEVINTERFACE_USB_DEVICE;
			DevBroadcastDeviceInterface.dbcc_name = 0;

			// RegisterDeviceNotification takes a pointer, so the struct is first copied into
			// unmanaged memory. The call needs this.Handle, which exists by the time MainForm_Load
			// runs; from then on, arrivals and removals reach WndProc as WM_DEVICECHANGE.
			DevBroadcastDeviceInterfaceBuffer = Marshal.AllocHGlobal(Size);
			Marshal.StructureToPtr(DevBroadcastDeviceInterface, DevBroadcastDeviceInterfaceBuffer, true);

			IntPtr DeviceChangeNotifyHandle = Win32.RegisterDeviceNotification(this.Handle, DevBroadcastDeviceInterfaceBuffer, Win32.DEVICE_NOTIFY_WINDOW_HANDLE);

			// A zero handle means registration failed. The Win32 error code is shown and the form
			// carries on.
			if (DeviceChangeNotifyHandle == IntPtr.Zero)
			{
				MessageBox.Show("Error:" + Win32.GetLastError().ToString() + "\r\n");
			}

		}


		private void label1_Click(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Stopping the timer before scanning makes it one-shot, so GetW2USBDevicesList builds the
		/// list once at startup; after that, only WndProc changes the list.
		/// </summary>
		private void USB_DeviceUpdate_EventHandler(Object sender, EventArgs e)
		{
			USB_DeviceUpdate_timer.Stop();
			GetW2USBDevicesList();
		}

		#endregion

		#region Combobox Events handler
		/**
		 * This function is called when the combo box for the of the W2USB devices has changed its selection
		 * 
		 * @param sender is the combo box that sent the event
		 * @param e is the arguments of the event
		 *
		 * @return void
		 */
		private void comboBox_DevicesList_Changed(object sender, EventArgs e)
		{
            // Selecting a USB device only enables the Connect button. The port that gets opened is
            // the one chosen in comboBox_COMsList.
            button_Connect.Enabled = true;           
		}
        private void comboBox_COMsList_Changed(object sender, EventArgs e)
        {
            // The designer leaves Connect disabled, so picking a port is one of the two ways it
            // becomes usable.
            button_Connect.Enabled = true;
        }
		#endregion

		#region Detection of new device in the USB bus

		/**
		 * This metod is the handler for the events of the the USB interface. This is the common events that are send from the system
		 * to any process running on Windows that wants to be notified of a change on the USB bus
		 */
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]

		protected override void WndProc(ref Message m)
		{
			DEV_BROADCAST_HDR hdr;
            
			// Only WM_DEVICECHANGE is inspected. Every message, handled or not, still falls
			// through to base.WndProc at the end, so normal form processing is kept.
			switch (m.Msg)
			{
				case WM_DEVICECHANGE:
					switch (m.WParam.ToInt32())
					{
						case DBT_DEVICEARRIVAL:

							// The header is read first because the real type of the structure
							// behind LParam is given by dbch_DeviceType. Only when it says device
							// interface is LParam read again as DEV_BROADCAST_DEVICEINTERFACE to
							// get the device name.
							hdr = (DEV_BROADCAST_HDR)m.GetLParam(typeof(DEV_BROADCAST_HDR));
							if (hdr.dbch_DeviceType == DBT_DEVTYP_DEVICEINTERFACE)
							{
								DEV_BROADCAST_DEVICEINTERFACE devInterface;

								devInterface = (DEV_BROADCAST_DEVICEINTERFACE)m.GetLParam(typeof(DEV_BROADCAST_DEVICEINTERFACE));

								// Only names that match the fixed vendor and product ids are
								// listed. The entry text is the serial part of the device path,
								// which is also the key used to remove the entry later.
								if (isFTDIDevice(devInterface))
								{
									comboBox_DevicesList.Items.Add(GetDeviceSN(devInterface));
									// The label and combo are enabled only on the change from
									// empty to one entry; later arrivals just add to the list.
									if (comboBox_DevicesList.Items.Count == 1)
										EnableUSBDeviceList();
								}
							}
							break;

						case DBT_DEVICEREMOVECOMPLETE:

							hdr = (DEV_BROADCAST_HDR)m.GetLParam(typeof(DEV_BROADCAST_HDR));

							if (hdr.dbch_DeviceType == DBT_DEVTYP_DEVICEINTERFACE)
							{
								DEV_BROADCAST_DEVICEINTERFACE devInterface;
								devInterface = (DEV_BROADCAST_DEVICEINTERFACE)m.GetLParam(typeof(DEV_BROADCAST_DEVICEINTERFACE));

								if (isFTDIDevice(devInterface))
								{
									// Items.Remove matches by string equality, so the removed text
									// must equal what arrival added. When the last entry goes, the
									// list and Connect are disabled together.
									comboBox_DevicesList.Items.Remove(GetDeviceSN(devInterface));

									if (comboBox_DevicesList.Items.Count == 0)
                                    {
										DisableUSBDeviceList();
                                        button_Connect.Enabled = false;
                                    }
								}
							}
							break;

					}
					break;
			}

			base.WndProc(ref m);
		}

		/// <summary>
		/// Finds the "VID" and "PID" markers in the device path and takes the four characters that
		/// follow each marker and its one-character separator. For a name containing
		/// "VID_abcd&amp;PID_efgh", IndexOf("VID") + 4 lands on 'a' and yields "abcd". The search
		/// is case-sensitive, and true is returned only when both four-character strings match
		/// exactly.
		/// </summary>
		private bool isFTDIDevice(DEV_BROADCAST_DEVICEINTERFACE dvi)
		{
			int indexVID = dvi.dbcc_name.IndexOf("VID");
			int indexPID = dvi.dbcc_name.IndexOf("PID");

			string VID = dvi.dbcc_name.Substring(indexVID + 4, 4);
			string PID = dvi.dbcc_name.Substring(indexPID + 4, 4);


			if (VID.Equals("0403") && PID.Equals("6001"))
				return true;
			else
				return false;


		}

		/// <summary>
		/// Splits the device path on '#' and returns the third piece. A path shaped like
		/// prefix#ids#serial#class gives four pieces, and index 2 is the serial part. A path with
		/// fewer than two '#' characters throws IndexOutOfRangeException.
		/// </summary>
		private string GetDeviceSN(DEV_BROADCAST_DEVICEINTERFACE dvi)
		{
			String[] substrings = dvi.dbcc_name.Split('#');
			return substrings[2];
		}

		/**
		 * This metod request the FTDI API the name of all the available Identifiers of all the W2USB devices that are connected to the user computer
		 * 
		 * @param void
		 *
		 * @return void
		 */

		private void GetW2USBDevicesList()
		{
			uint DevicesCount = 0;
			FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;

			// The list is rebuilt from scratch on each scan, so entries that WndProc added earlier
			// are replaced by what the driver reports now.
			comboBox_DevicesList.Items.Clear();

			ftStatus = myFtdiDevice.GetNumberOfDevices(ref DevicesCount);

			if (ftStatus != FTDI.FT_STATUS.FT_OK)
			{
				MessageBox.Show("Failed to get number of devices (error " + ftStatus.ToString() + ")");
				return;
			}

			// With zero devices, both the list and Connect are disabled, and a modal message box
			// blocks until it is dismissed.
			if (DevicesCount == 0)
			{
				//No devices available 

				DisableUSBDeviceList();
                button_Connect.Enabled = false;
                MessageBox.Show("ERROR: No W2USB device was detected!");
				return;
			}


			// There are FTDI devices connected ...
			FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTDI.FT_DEVICE_INFO_NODE[DevicesCount];
			ftStatus = myFtdiDevice.GetDeviceList(ftdiDeviceList);

			if (ftStatus == FTDI.FT_STATUS.FT_OK)
			{
				for (uint i = 0; i < DevicesCount; i++)
				{
					// Every device the driver reports is listed by its SerialNumber with no
					// vendor/product check, unlike WndProc, which checks the ids first.
					comboBox_DevicesList.Items.Add(ftdiDeviceList[i].SerialNumber);
				}
                EnableUSBDeviceList();
			}
			return;
		}

		/// <summary>
		/// These four helpers always toggle a label and its combo as a pair, so the greyed label
		/// matches whether the list can be used.
		/// </summary>
		private void EnableUSBDeviceList()
		{
			label_SelectDevice.Enabled = true;
			comboBox_DevicesList.Enabled = true;
		}

		private void DisableUSBDeviceList()
		{
			label_SelectDevice.Enabled = false;
			comboBox_DevicesList.Enabled = false;
		}

        private void EnableSerialDeviceList()
        {
            label_COM_Port.Enabled = true;
            comboBox_COMsList.Enabled = true;
        }

        private void DisableSerialDeviceList()
        {
            label_COM_Port.Enabled = false;
            comboBox_COMsList.Enabled = false;
        }
		#endregion

		#region Form Events
		/// <summary>
		/// Setting SelectedIndex raises comboBox_DeviceModel_SelectedIndexChanged, which loads the
		/// first model's picture. Notification registration needs the window handle, which exists
		/// by Load.
		/// </summary>
		private void MainForm_Load(object sender, System.EventArgs e)
        {
            comboBox_DeviceModel.SelectedIndex = 0;
            RegisterHidNotification();
		}

		/// <summary>
		/// Fills the serial defaults and the COM list, keeps the Configuration and EEPROM tabs
		/// disabled until ThreadSafe_UpdateConfigControls enables them after a successful read, and
		/// starts the one-shot USB scan timer.
		/// </summary>
		private void MainForm_Shown(object sender, System.EventArgs e)
        {
            Initialize_Serial_Values_Components();
            Initialize_SerialList();
            tabPage_Configuration.Enabled = false;
            tabPage_EEPROM.Enabled = false;
            USB_DeviceUpdate_timer.Start();
        }

		#endregion


        /// <summary>
        /// Port names are taken from the system at this moment. The list is filled once and never
        /// cleared, and it stays disabled when no port exists.
        /// </summary>
        private void Initialize_SerialList()
        {
            String[] serialPorts = System.IO.Ports.SerialPort.GetPortNames();
            foreach (string port in serialPorts)
            {
                comboBox_COMsList.Items.Add(port);
            }

            if (serialPorts.Length != 0)
                EnableSerialDeviceList();
        }

        /// <summary>
        /// Builds the fixed layout that UpdateWiegandFormatsTreeView addresses by index. There are
        /// five top nodes, each with children: 0 Num Bits; 1 to 3 Field 1..3, each with Start bit
        /// and Len; 4 Parity Even and 5 Parity Odd, each with Pos, Start bit and Stop bit; 6
        /// Prefix; 7 Suffix; 8 Output format. Changing the order or count here breaks those
        /// indexes. BeginUpdate/EndUpdate hold off repainting until all 5 × 9 children exist.
        /// </summary>
        private void CreateTreeView()
        {
            treeView_WgndFrmts.BeginUpdate();
            treeView_WgndFrmts.Nodes.Clear();
            for (int WGN = 0; WGN < 5; WGN++)
            {
                String WgnText = "Wiegand -b";
                treeView_WgndFrmts.Nodes.Add(new TreeNode(WgnText));

                treeView_WgndFrmts.Nodes[WGN].Nodes.Add(new TreeNode("Num Bits : -"));

                for (int i = 0; i < 3; i++)
                {
                    String FieldText = String.Format("Field {0}", i + 1);
                    treeView_WgndFrmts.Nodes[WGN].Nodes.Add(new TreeNode(FieldText));

                    treeView_WgndFrmts.Nodes[WGN].Nodes[i + 1].Nodes.Add(new TreeNode("Start bit : -"));
                    treeView_WgndFrmts.Nodes[WGN].Nodes[i + 1].Nodes.Add(new TreeNode("Len : -"));
                }


                treeView_WgndFrmts.Nodes[WGN].Nodes.Add(new TreeNode("Parity Even"));
                treeView_WgndFrmts.Nodes[WGN].Nodes[4].Nodes.Add(new TreeNode("Pos : -"));
                treeView_WgndFrmts.Nodes[WGN].Nodes[4].Nodes.Add(new TreeNode("Start bit : -"));
                treeView_WgndFrmts.Nodes[WGN].Nodes[4].Nodes.Add(new TreeNode("Stop bit : -"));

                treeView_WgndFrmts.Nodes[WGN].Nodes.Add(new TreeNode("Parity Odd"));
                treeView_WgndFrmts.Nodes[WGN].Nodes[5].Nodes.Add(new TreeNode("Pos : -"));
                treeView_WgndFrmts.Nodes[WGN].Nodes[5].Nodes.Add(new TreeNode("Start bit : -"));
                treeView_WgndFrmts.Nodes[WGN].Nodes[5].Nodes.Add(new TreeNode("Stop bit : -"));

                treeView_WgndFrmts.Nodes[WGN].Nodes.Add(new TreeNode("Prefix Char : -"));
                treeView_WgndFrmts.Nodes[WGN].Nodes.Add(new TreeNode("Suffix Char : -"));
                treeView_WgndFrmts.Nodes[WGN].Nodes.Add(new TreeNode("Output format : -"));
            }
            treeView_WgndFrmts.EndUpdate();
        }

        /// <summary>
        /// Rewrites the text of every node in the CreateTreeView layout without adding or removing
        /// nodes, so selection and expansion are kept. It needs GetWiegandFormats to return at
        /// least five formats, each with three Field entries. It runs after every accepted setter
        /// and redraws all five formats even when only one value changed.
        /// </summary>
        private void UpdateWiegandFormatsTreeView( WiegandConverter WgnConv)
        {
            WiegandFormat[] WgndFrmts = WgnConv.GetWiegandFormats();

            treeView_WgndFrmts.BeginUpdate();
            for (int WGN = 0; WGN < 5; WGN++)
            {
                String WgnText = String.Format("Wiegand {0}b", WgndFrmts[WGN].Nbits);
                treeView_WgndFrmts.Nodes[WGN].Text = WgnText;

                treeView_WgndFrmts.Nodes[WGN].Nodes[0].Text = String.Format("Num Bits : {0}", WgndFrmts[WGN].Nbits);

                for (int i = 0; i < 3; i++)
                {
                    treeView_WgndFrmts.Nodes[WGN].Nodes[i + 1].Text = String.Format("Field {0}", i + 1);

                    treeView_WgndFrmts.Nodes[WGN].Nodes[i + 1].Nodes[0].Text =
                        String.Format("Start bit : {0}", WgndFrmts[WGN].Field[i].StartBit);

                    treeView_WgndFrmts.Nodes[WGN].Nodes[i + 1].Nodes[1].Text =
                        String.Format("Len : {0}", WgndFrmts[WGN].Field[i].Len);
                }


                treeView_WgndFrmts.Nodes[WGN].Nodes[4].Text = "Parity Even";
                treeView_WgndFrmts.Nodes[WGN].Nodes[4].Nodes[0].Text =
                    String.Format("Pos : {0}", WgndFrmts[WGN].PEven.Pos);
                treeView_WgndFrmts.Nodes[WGN].Nodes[4].Nodes[1].Text =
                    String.Format("Start bit : {0}", WgndFrmts[WGN].PEven.StartBit);
                treeView_WgndFrmts.Nodes[WGN].Nodes[4].Nodes[2].Text =
                    String.Format("Stop bit : {0}", WgndFrmts[WGN].PEven.StopBit);

                treeView_WgndFrmts.Nodes[WGN].Nodes[5].Text = "Parity Odd";
                treeView_WgndFrmts.Nodes[WGN].Nodes[5].Nodes[0].Text =
                    String.Format("Pos : {0}", WgndFrmts[WGN].POdd.Pos);
                treeView_WgndFrmts.Nodes[WGN].Nodes[5].Nodes[1].Text =
                    String.Format("Start bit : {0}", WgndFrmts[WGN].POdd.StartBit);
                treeView_WgndFrmts.Nodes[WGN].Nodes[5].Nodes[2].Text =
                    String.Format("Stop bit : {0}", WgndFrmts[WGN].POdd.StopBit);

                // Prefix and suffix are stored as byte codes and shown by casting to char, so 65
                // appears as 'A'.
                treeView_WgndFrmts.Nodes[WGN].Nodes[6].Text = String.Format("Prefix Char : '{0}'", (char)WgndFrmts[WGN].Prefix_char);
                treeView_WgndFrmts.Nodes[WGN].Nodes[7].Text = String.Format("Suffix Char : '{0}'", (char)WgndFrmts[WGN].Suffix_char);
                treeView_WgndFrmts.Nodes[WGN].Nodes[8].Text = String.Format("Output format : '{0}'", WgndFrmts[WGN].Output_Frmt.ToString());
            }
            treeView_WgndFrmts.EndUpdate();
        }

        /// <summary>
        /// Reverses button_Connect_Click. It closes the port and detaches OnEEPROMRead, so the next
        /// Connect's += does not leave two subscriptions, which would run the handler twice per
        /// event. It also resets the caption that button_Connect_Click uses as its state and
        /// disables the tabs that depend on a read.
        /// </summary>
        private void DisconnectFromDevice()
        {
            serialPort.Close();
            WgnConverter.ConfigurationUpdateEvent -= OnEEPROMRead;
            button_Connect.Text = "Connect";
            tabPage_Configuration.Enabled = false;
            tabPage_EEPROM.Enabled = false;
        }

        private void button_Connect_Click(object sender, EventArgs e)
        {
            // The button caption is the connection state: "Connect" means closed and "Disconnect"
            // means open. Every path that opens or closes the port sets the caption to match.
            if (button_Connect.Text.Equals("Connect"))
            {
                button_Connect.Text = "Disconnect";
                // SelectedItem of the COM list and of the serial combos is used directly, so each
                // must have a selection. Initialize_Serial_Values_Components supplies the serial
                // ones.
                serialPort.PortName = comboBox_COMsList.SelectedItem.ToString();
                serialPort.BaudRate = Convert.ToInt32(comboBox_Serial_Baudrate.SelectedItem);
                
                // The item text is compared case-insensitively with each Parity name. Text that
                // matches none leaves the port's previous parity.
                if (String.Compare(comboBox_Serial_Parity.SelectedItem.ToString(), "Even", true) == 0) serialPort.Parity = Parity.Even;
                else if (String.Compare(comboBox_Serial_Parity.SelectedItem.ToString(), "Odd", true) == 0) serialPort.Parity = Parity.Odd;
                else if (String.Compare(comboBox_Serial_Parity.SelectedItem.ToString(), "None", true) == 0) serialPort.Parity = Parity.None;
                else if (String.Compare(comboBox_Serial_Parity.SelectedItem.ToString(), "Mark", true) == 0) serialPort.Parity = Parity.Mark;
                else if (String.Compare(comboBox_Serial_Parity.SelectedItem.ToString(), "Space", true) == 0) serialPort.Parity = Parity.Space;


                if (String.Compare(comboBox_Serial_Stopbits.SelectedItem.ToString(), "1", true) == 0) serialPort.StopBits = StopBits.One;
                else if (String.Compare(comboBox_Serial_Stopbits.SelectedItem.ToString(), "2", true) == 0) serialPort.StopBits = StopBits.One;
                
                // Convert.ToInt32 parses the item strings, so "8" gives 8 data bits and "115200"
                // gives that baud rate.
                serialPort.DataBits = Convert.ToInt32(comboBox_Serial_Databits.SelectedItem);
                serialPort.Handshake = Handshake.None;

                // If Open throws (for example, the port is busy or missing), the caption is
                // restored to Connect and nothing is handed to the converter.
                try {
                    serialPort.Open();
                }
                catch (Exception ex)
                {
                    button_Connect.Text = "Connect";
                    MessageBox.Show(String.Format("{0} Exception caught.", ex), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                

                // The read state is reset before the handler is attached and the port is handed
                // over. Because the handler is attached before AssignSerialPort, any
                // ConfigurationUpdateEvent raised from that point reaches OnEEPROMRead.
                WgnConverter.Read_State = ReadEEPROM_State.NONE;
                WgnConverter.ConfigurationUpdateEvent += OnEEPROMRead;
                WgnConverter.AssignSerialPort(ref serialPort);
            }
			else if (button_Connect.Text.Equals("Disconnect"))
            {
				DisconnectFromDevice();
            }
        }

        private delegate void ThreadSafe_UpdateConfigControlsDelegate(WiegandConverter WgnConv);
        /// <summary>
        /// Reached from the receiving thread through OnEEPROMRead. In that case it re-runs itself
        /// on the UI thread with Invoke, which blocks the caller until the update finishes. On the
        /// UI thread it copies the converter's state into every control.
        /// </summary>
        private void ThreadSafe_UpdateConfigControls(WiegandConverter WgnConv)
        {
            if (tabControl1.InvokeRequired)
            {
                ThreadSafe_UpdateConfigControlsDelegate d = new ThreadSafe_UpdateConfigControlsDelegate(ThreadSafe_UpdateConfigControls);
                this.Invoke(d, new object[] { WgnConv });
            }
            else
            {          
                

                // The tabs are enabled here on a successful read and disabled again by
                // DisconnectFromDevice.
                tabPage_Configuration.Enabled = true;
                tabPage_EEPROM.Enabled = true;

                textBox_EEPROMdata.Text = WgnConv.GetEEPROMData(0); 

                // Update the working mode check box's                
                 WorkingMode wgnWorkingMode = WgnConv.GetWorkingMode();
                 UpdateWorkingModeRadioButtons(wgnWorkingMode);

                 
                
                // Update the pulses parameters
                decimal tempInt = Decimal.Round((Decimal)WgnConv.GetWiegandPulseWidth(),0);
                if ((tempInt <= numericUpDown_Tp.Maximum) &&
                    (tempInt >= numericUpDown_Tp.Minimum))
                {
                    numericUpDown_Tp.Value = tempInt;
                }
                
                // Bit period is divided by 1000 and rounded to one decimal, so 2500 becomes 2.5,
                // and it is kept only within the control's 1 to 5 range. WiegandBitPeriodChanged
                // multiplies by 1000 on the way back.
                decimal bitPeriod = Decimal.Round((Decimal)WgnConv.GetWiegandBitPeriod() / 1000.0m, 1);
                if ((bitPeriod <= numericUpDown_Tb.Maximum) &&
                    (bitPeriod >= numericUpDown_Tb.Minimum))
                {
                    numericUpDown_Tb.Value = bitPeriod;
                }

                // Timeout uses the same /1000 scale with two decimals, so 5000 becomes 5.00. The
                // control's range is 2 to 17.7, because its Maximum bits {177, 0, 0, 65536} mean
                // 177 with one decimal place.
                decimal timeout = Decimal.Round((Decimal)WgnConv.GetWiegandTimeout() / 1000.0m, 2);
                if ((timeout <= numericUpDown_Tw.Maximum) &&
                    (timeout >= numericUpDown_Tw.Minimum))
                {
                    numericUpDown_Tw.Value = timeout;
                }
                // In the designer list, index 1 is "ASCII Hex" and index 0 is "Binary". Changing
                // the index raises comboBox_OutputFormat_Changed, which writes the same format
                // back.
                if (WgnConverter.GetWiegandOutputFormat() == GenOutputFormat.OF_ASCII)
                    comboBox_OutputFormat.SelectedIndex = 1; else
                    comboBox_OutputFormat.SelectedIndex = 0;

                // The tree text is refreshed before the first top node is selected. Selecting a
                // different node raises AfterSelect, which already sets the index and refreshes
                // the controls; the two explicit lines below cover the case where node 0 was
                // already selected and no event fires.
                UpdateWiegandFormatsTreeView(WgnConv);
                treeView_WgndFrmts.SelectedNode = treeView_WgndFrmts.Nodes[0];
                WgnFrmtSelectedItem = treeView_WgndFrmts.SelectedNode.Index;

                UpdateControlsRelatedwithTreeView();

                // The Logs tab is rebuilt last, from the converter's log array.
                UpdateWiegandTableLogs(WgnConv);
               
            }
        }

        /// <summary>
        /// Rebuilds the Logs tab as a three-column header (Address, Error, Description) above a 3 ×
        /// 128 grid of labels filled from GetLogs, indexed [column, row]. The array must be at
        /// least 3 by 128, or the indexing throws. That is 384 new labels per read.
        /// </summary>
        private void UpdateWiegandTableLogs(WiegandConverter wgnConv)
        {
            String[,] WiegandLogs = wgnConv.GetLogs();

            int col = 3;
            int row = 128;


            // Header and table are cleared and rebuilt on every read, so old labels and styles do
            // not pile up. Clear only removes the labels, so they are disposed first.
            for (int i = header.Controls.Count - 1; i >= 0; --i) header.Controls[i].Dispose();
            header.Controls.Clear();
            header.ColumnStyles.Clear();
            header.RowStyles.Clear();
            header.BackColor = Color.WhiteSmoke;
            header.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            header.Width = 781;
            header.Height = 25;
            header.ColumnCount = col;
            header.RowCount = 1;
            header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            header.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));

            System.Windows.Forms.Label hblAddr = new Label();
            System.Windows.Forms.Label hblErr = new Label();
            System.Windows.Forms.Label hblText = new Label();

            hblAddr.Text = "Address";
            header.Controls.Add(hblAddr, 0, 0);
            header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));

            hblErr.Text = "Error";
            header.Controls.Add(hblErr, 1, 0);
            header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));

            hblText.Text = "Description";
            header.Controls.Add(hblText, 2, 0);
            header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            

            // Create new table layout controls
            for (int i = tableLogs.Controls.Count - 1; i >= 0; --i) tableLogs.Controls[i].Dispose();
            tableLogs.Controls.Clear();
            tableLogs.ColumnStyles.Clear();
            tableLogs.RowStyles.Clear();
            tableLogs.BackColor = Color.LightGray;
            tableLogs.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            tableLogs.AutoScroll = true;
            tableLogs.Width = 798;
            tableLogs.Height = 400;
            tableLogs.ColumnCount = col;
            tableLogs.RowCount = row;

            // Build the new table
            for (int c = 0; c < col; ++c)
            {
                // Set the columns to auto size mode
                tableLogs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
                
                for (int r = 0; r < row; ++r)
                {
                    if (c == 0)
                    {
                        // Set the rows to auto size mode
                        tableLogs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
                    }

                    // Add the controls on the positions
                    Label lbl = new System.Windows.Forms.Label();
                    // Only the description column auto-sizes its labels, so long text widens that
                    // column while the address and error labels keep the default label size.
                    if(c == 2) lbl.AutoSize = true;
                    lbl.Text = WiegandLogs[c, r];
                    tableLogs.Controls.Add(lbl, c, r);
                }
            }
        }

        delegate void UpdateWorkingModeRadioButtonsDelegate(WorkingMode newWM);

        /// <summary>
        /// Uses the same marshal-then-run pattern as ThreadSafe_UpdateConfigControls. All three
        /// buttons are cleared before one is set, so a mode other than AUTO, INPUT or OUTPUT leaves
        /// none checked. Setting Checked in code does not raise Click, so
        /// radioButton_WorkingMode_CheckedChanged is not triggered and nothing is written back.
        /// </summary>
        private void UpdateWorkingModeRadioButtons(WorkingMode newWM)
        {

            if (radioButton_Auto.InvokeRequired ||
                radioButton_Input.InvokeRequired ||
                radioButton_Output.InvokeRequired)
            {
                UpdateWorkingModeRadioButtonsDelegate d = new UpdateWorkingModeRadioButtonsDelegate(UpdateWorkingModeRadioButtons);
			    this.Invoke(d, new object[] { newWM });
            }else
            {
                radioButton_Auto.Checked = false;
                radioButton_Input.Checked = false;
                radioButton_Output.Checked = false;
                switch (newWM)
                {
                    
                    case WorkingMode.AUTO:
                        radioButton_Auto.Checked = true;
                    break;
                    case WorkingMode.INPUT:
						radioButton_Input.Checked = true;
                    break;
                    case WorkingMode.OUTPUT:
						radioButton_Output.Checked = true;
                    break;
                }
            }
        }

        protected void OnEEPROMRead(Object sender, EventArgs e)
        {
            // On a failed read the port is closed before the message box is shown, which returns
            // the UI to the disconnected state. Both happen on the UI thread, after the receiving
            // thread has returned.
            if (WgnConverter.GetLastError().IsError(ERROR_CODES.NONE))
            {
                // No marshalling is needed here because ThreadSafe_UpdateConfigControls does its
                // own Invoke.
                ThreadSafe_UpdateConfigControls(WgnConverter);
            }
            else if (this.InvokeRequired)
            {
                // When the queued call runs on the UI thread, InvokeRequired is false, so it
                // reaches the else branch and reads GetLastError again there. The error must
                // therefore still be set when that call runs.
                this.BeginInvoke(new EventHandler(OnEEPROMRead), new object[] { sender, e });
            }
            else // An error ocurred
            {
				DisconnectFromDevice();
                MessageBox.Show(WgnConverter.GetLastError().error_message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// SerialPort raises this on a thread-pool thread, not the UI thread. All parsing is left
        /// to the converter, and the events it raises are why the UI updates above marshal to the
        /// UI thread.
        /// </summary>
        private void SerialPortReceivedDataEvent(object sender, SerialDataReceivedEventArgs e)
        {
			WgnConverter.ReceivedDataHandler();
        }

		#region W2USB specific functions
		/// <summary>
		/// Opens an FTDI device by serial number and sets 9600 baud, 8 data bits, 1 stop bit, no
		/// parity and RTS/CTS flow control. The sequence stops at the first status other than FT_OK
		/// and shows that status in a message box.
		/// </summary>
		private void ConnectToDevice(String Dev_SN)
        {
            FTDI.FT_STATUS ftStatus = FTDI.FT_STATUS.FT_OK;

            // Open the device given in the parameter. The parameter is just the serial number (without the -CBUS)

            ftStatus = myFtdiDevice.OpenBySerialNumber(Dev_SN);

            if (ftStatus != FTDI.FT_STATUS.FT_OK)
            {
                MessageBox.Show("Failed to open device (error " + ftStatus.ToString() + ")");
                return;
            }
            
			DisableUSBDeviceList();
            button_Connect.Text = "Disconnect";

            // Set up device data parameters
            // Set Baud rate to 9600
            ftStatus = myFtdiDevice.SetBaudRate(9600);
            if (ftStatus != FTDI.FT_STATUS.FT_OK)
            {
                MessageBox.Show("Failed to set Baud rate (error " + ftStatus.ToString() + ")");
                return;
            }

            // Set data characteristics - Data bits, Stop bits, Parity
            ftStatus = myFtdiDevice.SetDataCharacteristics(FTDI.FT_DATA_BITS.FT_BITS_8, FTDI.FT_STOP_BITS.FT_STOP_BITS_1, FTDI.FT_PARITY.FT_PARITY_NONE);
            if (ftStatus != FTDI.FT_STATUS.FT_OK)
            {
                MessageBox.Show("Failed to set data characteristics (error " + ftStatus.ToString() + ")");
                return;
            }

            // Set flow control - set RTS/CTS flow control
            ftStatus = myFtdiDevice.SetFlowControl(FTDI.FT_FLOW_CONTROL.FT_FLOW_RTS_CTS, 0x11, 0x13);
            if (ftStatus != FTDI.FT_STATUS.FT_OK)
            {
                MessageBox.Show("Failed to set flow control (error " + ftStatus.ToString() + ")");
                return;
            }

            // Set read timeout to 50 seconds, write timeout to infinite
            ftStatus = myFtdiDevice.SetTimeouts(50000, 0);
            if (ftStatus != FTDI.FT_STATUS.FT_OK)
            {
                MessageBox.Show("Failed to set timeouts (error " + ftStatus.ToString() + ")");
                return;
            }

        }

		#endregion

		private void tabPage3_Click(object sender, EventArgs e)
		{

		}

		private void tabConfiguration_Click(object sender, EventArgs e)
		{

		}



		private void listView1_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		/**
		 * This handles the Save Formats button event, this save the currentenly configured wiegand parsing settings to a file (.xml)
		 * @param sender instance of the Save Formats button
		 * @param e arguments of the call
		 * @return void
		 */

		private void button2_Click(object sender, EventArgs e)
		{
			// Writes a Config document. WorkingMode is the mode's integer as two-digit hex (mode 1
			// becomes "01"). PulseWidth, BitPeriod, Timeout and OutputFormat are the converter's
			// raw strings. WiegandFormats holds Wiegand1 to Wiegand5, each filled by that format's
			// ToXML. Nothing is written if the dialog is cancelled.
			SaveFileDialog SFD = new SaveFileDialog();

			SFD.Filter = "Wiegand Config files (*.xml)|*.xml";

			if (SFD.ShowDialog() == DialogResult.OK)
			{
				// XmlWriter.Create replaces an existing file, and the using block disposes the
				// writer, which flushes it. Each WriteEndElement closes the element opened most
				// recently, so the closes must mirror the opens in reverse order.
				using (XmlWriter writer = XmlWriter.Create(SFD.FileName))
				{
					writer.WriteStartDocument();
					writer.WriteStartElement("Config");

					int iwm = (int) WgnConverter.GetWorkingMode();
					String sWorkingMode = iwm.ToString("X2");
					writer.WriteElementString("WorkingMode", sWorkingMode);

					writer.WriteElementString("PulseWidth", WgnConverter.GetRAWWiegandPulseWidth());
					writer.WriteElementString("BitPeriod", WgnConverter.GetRAWWiegandBitPeriod());
					writer.WriteElementString("Timeout",WgnConverter.GetRAWWiegandTimeout());
					writer.WriteElementString("OutputFormat",WgnConverter.GetRAWWiegandOutputFormat());

					writer.WriteStartElement("WiegandFormats");

					WiegandFormat[] WgndFrmts = WgnConverter.GetWiegandFormats();

					for (int iW = 0; iW < 5; iW++)
					{
						writer.WriteStartElement(String.Format("Wiegand{0}",iW+1));

						WgndFrmts[iW].ToXML(writer);

						writer.WriteEndElement();
					}

					writer.WriteEndElement();

					writer.WriteEndElement();
					writer.WriteEndDocument();
				}
			}
		}

		/**
		 * This handles the Load Formats button event, this load a configuration of the wiegand parsing settings from a file (.xml)
		 * @param sender instance of the Load Formats button
		 * @param e arguments of the call
		 * @return void
		 */

		private void button3_Click(object sender, EventArgs e)
		{
			// Reads the chosen file into a DOM and hands it to UpdateConfigFromXML. A load
			// exception, such as a missing file or malformed XML, is shown and nothing else
			// happens. A false return means the converter rejected the content, and its last error
			// message is shown.
			OpenFileDialog OFD = new OpenFileDialog();

			OFD.Filter = "Wiegand Config files (*.xml)|*.xml";

			if (OFD.ShowDialog() == DialogResult.OK)
			{
				XmlDocument xmlDoc = new XmlDocument();
				// With no resolver, references in the file to external DTDs or entities are not
				// fetched while loading.
				xmlDoc.XmlResolver = null;

				try
				{
					xmlDoc.Load(OFD.FileName);
				}
				catch (Exception ex)
				{
					MessageBox.Show(String.Format("{0} Exception caught.", ex), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				if (!WgnConverter.UpdateConfigFromXML(xmlDoc))
					MessageBox.Show(WgnConverter.GetLastError().error_message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        /// <summary>
        /// Also raised when ThreadSafe_UpdateConfigControls sets SelectedIndex, so each read writes
        /// the device's own format back. Any item other than "ASCII Hex" means binary.
        /// </summary>
        private void comboBox_OutputFormat_Changed(object sender, EventArgs e)
        {

            // The check compares against the item text, so renaming "ASCII Hex" in the designer
            // changes which code is sent.
            if (Object.Equals(comboBox_OutputFormat.SelectedItem, "ASCII Hex"))
				WgnConverter.SetWiegandOutputFormat(GenOutputFormat.OF_ASCII);
			else
				WgnConverter.SetWiegandOutputFormat(GenOutputFormat.OF_BINARY);
        }

        /// <summary>
        /// Copies the selected format into the edit controls. Each assignment that changes a value
        /// raises that control's handler, which calls the matching setter with the same value and
        /// redraws the tree, so filling the panel makes many round trips into the converter.
        /// NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside a control's
        /// range, for example a start bit above 96 or a length above 32.
        /// </summary>
        private void UpdateControlsRelatedwithTreeView()
        {

            // WgnFrmtSelectedItem must be a valid index here. Both callers set it just before
            // calling this method.
            WiegandFormat WgndFrmt = WgnConverter.GetWiegandFormat(WgnFrmtSelectedItem);
            
            numericUpDown_NBits.Value = WgndFrmt.Nbits;

            // The prefix and suffix bytes become one-character strings for the single-character
            // masks.
            maskedTextBox_PrefixChar.Text =  Convert.ToString((char)WgndFrmt.Prefix_char);
            checkBox_PrefixCharShow.Checked = WgndFrmt.Output_Frmt.Prefix_show;

            maskedTextBox_SuffixChar.Text = Convert.ToString((char)WgndFrmt.Suffix_char);
            checkBox_SuffixCharShow.Checked = WgndFrmt.Output_Frmt.Suffix_show;

            
            // Update fileds form Wiegand conv object
            numericUpDownStartbit1.Value = WgndFrmt.Field[0].StartBit;
            numericUpDownLen1.Value = WgndFrmt.Field[0].Len;
            checkBoxShow1.Checked = WgndFrmt.Output_Frmt.Field1_show;

            numericUpDownStartbit2.Value = WgndFrmt.Field[1].StartBit;
            numericUpDownLen2.Value = WgndFrmt.Field[1].Len;
            checkBoxShow2.Checked = WgndFrmt.Output_Frmt.Field2_show;

            numericUpDownStartbit3.Value = WgndFrmt.Field[2].StartBit;
            numericUpDownLen3.Value = WgndFrmt.Field[2].Len;
            checkBoxShow3.Checked = WgndFrmt.Output_Frmt.Field3_show;

            // Update parities form Wiegand conv object
            numericUpDown_PEPos.Value = WgndFrmt.PEven.Pos;
            numericUpDown_PEStartBit.Value = WgndFrmt.PEven.StartBit;
            numericUpDown_PEStopBit.Value = WgndFrmt.PEven.StopBit;

            numericUpDown_POPos.Value = WgndFrmt.POdd.Pos;
            numericUpDown_POStartBit.Value = WgndFrmt.POdd.StartBit;
            numericUpDown_POStopBit.Value = WgndFrmt.POdd.StopBit;

            checkBox_ParitiesShow.Checked = WgndFrmt.Output_Frmt.Parities_show;

            // Update the Bin/ASCII Hex
            if (WgndFrmt.Output_Frmt.Output != OutputShow.NO_LEADING_ZEROS) checkBox_LeadingZeros.Checked = true;
            else checkBox_LeadingZeros.Checked = false;

            textBox_WgndFrmtString.Text = WgndFrmt.ToString();

        }

        /// <summary>
        /// Only top-level nodes (Level 0, the five formats) change which format is edited;
        /// selecting a child such as "Len : 8" keeps the current index. A top node's Index, 0 to 4,
        /// is the format index the converter uses.
        /// </summary>
        private void treeView_WgndFrmts_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeView tmpTreeView = (TreeView)sender;
            TreeNode tmpTreeNode = tmpTreeView.SelectedNode;
            if (tmpTreeNode.Level > 0)
                return;
            
            WgnFrmtSelectedItem = tmpTreeNode.Index;

            UpdateControlsRelatedwithTreeView();

        }

        /// <summary>
        /// This pattern is shared by the setters below. Each writes one value for the selected
        /// format and redraws the tree and format string only if the converter accepts it (returns
        /// true). On false, the control keeps the rejected value and nothing is redrawn. The (byte)
        /// cast drops any fraction and fits because the control's range stays within 0 to 255.
        /// </summary>
        private void NumWiegandBits_Changed(object sender, EventArgs e)
        {

            NumericUpDown numUpDn = (NumericUpDown)sender;

            if (WgnConverter.SetWiegandFormatNBits(WgnFrmtSelectedItem, (byte)numUpDn.Value))
            {
                WiegandFormat WgndFrmt = WgnConverter.GetWiegandFormat(WgnFrmtSelectedItem);
                UpdateWiegandFormatsTreeView(WgnConverter);
                textBox_WgndFrmtString.Text = WgndFrmt.ToString();
            }
        }

        private void Field_StartBit_Changed(object sender, EventArgs e)
        {
            NumericUpDown numUpDn = (NumericUpDown)sender;

            // All three start-bit controls share this handler, and the sender identity maps them
            // to field 0, 1 or 2. -1 remains only for a sender that is none of them.
            int FieldNumber = -1;

            if (sender == numericUpDownStartbit1) FieldNumber = 0;
            else if (sender == numericUpDownStartbit2) FieldNumber = 1;
            else if (sender == numericUpDownStartbit3) FieldNumber = 2;
            
            if (WgnConverter.SetWiegandFormatFieldStartBit(WgnFrmtSelectedItem, FieldNumber, (byte)numUpDn.Value))
            {
                WiegandFormat WgndFrmt = WgnConverter.GetWiegandFormat(WgnFrmtSelectedItem);
                UpdateWiegandFormatsTreeView(WgnConverter);
                textBox_WgndFrmtString.Text = WgndFrmt.ToString();
            }
        }

        private void Field_Len_Changed(object sender, EventArgs e)
        {

            NumericUpDown numUpDn = (NumericUpDown)sender;

            // The same mapping is used for the three length controls, whose values are capped at
            // 32.
            int FieldNumber = -1;

            if (sender == numericUpDownLen1) FieldNumber = 0;
            else if (sender == numericUpDownLen2) FieldNumber = 1;
            else if (sender == numericUpDownLen3) FieldNumber = 2;

            
            if (WgnConverter.SetWiegandFormatFieldLen(WgnFrmtSelectedItem, FieldNumber, (byte)numUpDn.Value))
            {
                WiegandFormat WgndFrmt = WgnConverter.GetWiegandFormat(WgnFrmtSelectedItem);
                UpdateWiegandFormatsTreeView(WgnConverter);
                textBox_WgndFrmtString.Text = WgndFrmt.ToString();
            }
        }

        private void Parity_StartBit_Changed(object sender, EventArgs e)
        {

            NumericUpDown numUpDn = (NumericUpDown)sender;

            // Parity index 0 is even and 1 is odd, matching PEven and POdd in the format.
            int ParityNumber = -1;

            if (sender == numericUpDown_PEStartBit) ParityNumber = 0;
            else if (sender == numericUpDown_POStartBit) ParityNumber = 1;

            if (WgnConverter.SetWiegandFormatParityStartBit(WgnFrmtSelectedItem, ParityNumber, (byte)numUpDn.Value))
            {
                WiegandFormat WgndFrmt = WgnConverter.GetWiegandFormat(WgnFrmtSelectedItem);
                UpdateWiegandFormatsTreeView(WgnConverter);
                textBox_WgndFrmtString.Text = WgndFrmt.ToString();
            }
        }

        private void Parity_StopBit_Changed(object sender, EventArgs e)
        {

            NumericUpDown numUpDn = (NumericUpDown)sender;

            // Uses the same even/odd mapping as the start-bit handler; stop bits are capped at 32
            // by the controls.
            int ParityNumber = -1;

            if (sender == numericUpDown_PEStopBit) ParityNumber = 0;
            else if (sender == numericUpDown_POStopBit) ParityNumber = 1;

            if (WgnConverter.SetWiegandFormatParityStopBit(WgnFrmtSelectedItem, ParityNumber, (byte)numUpDn.Value))
            {
                WiegandFormat WgndFrmt = WgnConverter.GetWiegandFormat(WgnFrmtSelectedItem);
                UpdateWiegandFormatsTreeView(WgnConverter);
                textBox_WgndFrmtString.Text = WgndFrmt.ToString();
            }
        }

        private void Parity_Pos_Changed(object sender, EventArgs e)
        {

            NumericUpDown numUpDn = (NumericUpDown)sender;

            // Uses the same even/odd mapping; positions are capped at 96 by the controls.
            int ParityNumber = -1;

            if (sender == numericUpDown_PEPos) ParityNumber = 0;
            else if (sender == numericUpDown_POPos) ParityNumber = 1;

            if (WgnConverter.SetWiegandFormatParityPos(WgnFrmtSelectedItem, ParityNumber, (byte)numUpDn.Value))
            {
                WiegandFormat WgndFrmt = WgnConverter.GetWiegandFormat(WgnFrmtSelectedItem);
                UpdateWiegandFormatsTreeView(WgnConverter);
                textBox_WgndFrmtString.Text =WgndFrmt.ToString();
            }
        }
        
        /// <summary>
        /// Show flags go straight from the check box state into the format's output settings, with
        /// the same accept-then-redraw pattern.
        /// </summary>
        private void checkBoxShow1_CheckedChanged(object sender, EventArgs e)
        {

            CheckBox chkBox = (CheckBox)sender;


            if (WgnConverter.SetField1_show(WgnFrmtSelectedItem, chkBox.Checked))
            {
                WiegandFormat WgndFrmt = WgnConverter.GetWiegandFormat(WgnFrmtSelectedItem);
                UpdateWiegandFormatsTreeView(WgnConverter);
                textBox_WgndFrmtString.Text = WgndFrmt.ToString();
            }
        }

        private void checkBoxShow2_CheckedChanged(object sender, EventArgs e)
        {

            CheckBox chkBox = (CheckBox)sender;

            if (WgnConverter.SetField2_show(WgnFrmtSelectedItem, chkBox.Checked))
            {
                WiegandFormat WgndFrmt = WgnConverter.GetWiegandFormat(WgnFrmtSelectedItem);
                UpdateWiegandFormatsTreeView(WgnConverter);
                textBox_WgndFrmtString.Text = WgndFrmt.ToString();
            }
        }

        private void checkBoxShow3_CheckedChanged(object sender, EventArgs e)
        {

            CheckBox chkBox = (CheckBox)sender;

            if (WgnConverter.SetField3_show(WgnFrmtSelectedItem, chkBox.Checked))
            {
                WiegandFormat WgndFrmt = WgnConverter.GetWiegandFormat(WgnFrmtSelectedItem);
                UpdateWiegandFormatsTreeView(WgnConverter);
                textBox_WgndFrmtString.Text = WgndFrmt.ToString();
            }
        }

        private void checkBox_PrefixCharShow_CheckedChanged(object sender, EventArgs e)
        {

            CheckBox chkBox = (CheckBox)sender;

            if (WgnConverter.SetPrefix_show(WgnFrmtSelectedItem, chkBox.Checked))
            {
                WiegandFormat WgndFrmt = WgnConverter.GetWiegandFormat(WgnFrmtSelectedItem);
                UpdateWiegandFormatsTreeView(WgnConverter);
                textBox_WgndFrmtString.Text = WgndFrmt.ToString();
            }
        }

        private void checkBox_SuffixCharShow_CheckedChanged(object sender, EventArgs e)
        {

            CheckBox chkBox = (CheckBox)sender;

            if (WgnConverter.SetSuffix_show(WgnFrmtSelectedItem, chkBox.Checked))
            {
                WiegandFormat WgndFrmt = WgnConverter.GetWiegandFormat(WgnFrmtSelectedItem);
                UpdateWiegandFormatsTreeView(WgnConverter);
                textBox_WgndFrmtString.Text = WgndFrmt.ToString();
            }
        }

        private void checkBox_ParitiesShow_CheckedChanged(object sender, EventArgs e)
        {

            CheckBox chkBox = (CheckBox)sender;

            if (WgnConverter.SetParities_show(WgnFrmtSelectedItem, chkBox.Checked))
            {
                WiegandFormat WgndFrmt = WgnConverter.GetWiegandFormat(WgnFrmtSelectedItem);
                UpdateWiegandFormatsTreeView(WgnConverter);
                textBox_WgndFrmtString.Text = WgndFrmt.ToString();
            }
        }

        /// <summary>
        /// The check box maps to only one of two OutputShow values.
        /// </summary>
        private void checkBox_LeadingZeros_CheckedChanged(object sender, EventArgs e)
        {

            CheckBox chkBox = (CheckBox)sender;
            OutputShow ot;

            if (chkBox.Checked) ot = OutputShow.LEADING_ZEROS;
            else ot = OutputShow.NO_LEADING_ZEROS;

            if (WgnConverter.SetLeadingZeros(WgnFrmtSelectedItem, ot))
            {
                WiegandFormat WgndFrmt = WgnConverter.GetWiegandFormat(WgnFrmtSelectedItem);
                UpdateWiegandFormatsTreeView(WgnConverter);
                textBox_WgndFrmtString.Text = WgndFrmt.ToString();
            }
        }


        /// <summary>
        /// The mask allows one ASCII character. An empty box, after the user deletes the character,
        /// is treated as a space, so clearing it sets the prefix code to 32 instead of throwing on
        /// tmpString[0].
        /// </summary>
        private void OnPrefixChar_Change(object sender, EventArgs e)
        {

            MaskedTextBox mTextBox = (MaskedTextBox)sender;
            string tmpString = mTextBox.Text;

            if (String.IsNullOrEmpty(tmpString))
                tmpString = " ";
           
            if (WgnConverter.SetPrefixChar(WgnFrmtSelectedItem, (byte)tmpString[0]))
            {
                WiegandFormat WgndFrmt = WgnConverter.GetWiegandFormat(WgnFrmtSelectedItem);
                UpdateWiegandFormatsTreeView(WgnConverter);
                textBox_WgndFrmtString.Text = WgndFrmt.ToString();
            }
            
        }
        /// <summary>
        /// Follows the same rules as OnPrefixChar_Change, but for the suffix.
        /// </summary>
        private void OnSuffixChar_Change(object sender, EventArgs e)
        {

            MaskedTextBox mTextBox = (MaskedTextBox)sender;
            string tmpString = mTextBox.Text;

            if (String.IsNullOrEmpty(tmpString))
                tmpString = " ";

            if (WgnConverter.SetSuffixChar(WgnFrmtSelectedItem, (byte)tmpString[0]))
            {
                WiegandFormat WgndFrmt = WgnConverter.GetWiegandFormat(WgnFrmtSelectedItem);
                UpdateWiegandFormatsTreeView(WgnConverter);
                textBox_WgndFrmtString.Text = WgndFrmt.ToString();
            }

        }


        /// <summary>
        /// This handler is wired to Click on all three buttons. Auto is the fallback when neither
        /// Input nor Output is checked.
        /// </summary>
        private void radioButton_WorkingMode_CheckedChanged(object sender, EventArgs e)
        {
            // The mode comes from the buttons' Checked state after the click, not from which
            // button sent the event.
            if (radioButton_Input.Checked)
                WgnConverter.SetWorkingMode(WorkingMode.INPUT);
            else if (radioButton_Output.Checked)
                WgnConverter.SetWorkingMode(WorkingMode.OUTPUT);
            else
                WgnConverter.SetWorkingMode(WorkingMode.AUTO);
        }

        /// <summary>
        /// The control value, a whole number from 30 to 200, is passed unscaled.
        /// </summary>
        private void WiegandPulseWidthChanged(object sender, EventArgs e)
        {
            WgnConverter.SetWiegandPulseWidth((Double)numericUpDown_Tp.Value);
        }

        /// <summary>
        /// Multiplied by 1000 to match the /1000 applied when reading, so 2.5 becomes 2500.
        /// </summary>
        private void WiegandBitPeriodChanged(object sender, EventArgs e)
        {
            Double BitPeriod = (Double)numericUpDown_Tb.Value * 1000;
            WgnConverter.SetWiegandBitPeriod(BitPeriod);
        }

        private void WiegandTimeoutChanged(object sender, EventArgs e)
        {
            // Uses the same ×1000 scale as the bit period, so 5.00 becomes 5000.
            Double Timeout = (Double)numericUpDown_Tw.Value * 1000;
            WgnConverter.SetWiegandTimeout(Timeout);
        }

        private void button_Download2Conv_Click(object sender, EventArgs e)
        {
            // Writes the converter's current settings to the device, then shows the completion
            // message once the call returns.
            WgnConverter.WriteNewConfig2EEPROM();
            MessageBox.Show("Download completed successfully.");
        }

        private void label20_Click(object sender, EventArgs e)
        {

        }

        private void textBox_WgndFrmtString_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox_EEPROMdata_TextChanged(object sender, EventArgs e)
        {

        }

        private void tableLogs_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void label23_Click(object sender, EventArgs e)
        {

        }

        private void tableLogs_Paint_1(object sender, PaintEventArgs e)
        {

        }

        private void label23_Click_1(object sender, EventArgs e)
        {

        }

        private void groupBox_WorkingMode_Enter(object sender, EventArgs e)
        {

        }

        private void comboBox_DeviceModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The picture keys follow the model list order. Indexes 0 and 1 pick the first two
            // pictures, and any other index, including -1 when nothing is selected, loads the
            // third.
            if (comboBox_DeviceModel.SelectedIndex == 0){
                pictureBox2.Image = (System.Drawing.Image)(resources.GetObject("W2USB"));

            }else if (comboBox_DeviceModel.SelectedIndex == 1){
                pictureBox2.Image = (System.Drawing.Image)(resources.GetObject("W2RS232"));

            }else{
                pictureBox2.Image = (System.Drawing.Image)(resources.GetObject("W2RS485"));
            }
        }

        private void label_SelectDevice_Click(object sender, EventArgs e)
        {

        }

        private void label_COM_Port_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void maskedTextBox4_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void numericUpDown_BC4_F3_ValueChanged(object sender, EventArgs e)
        {

        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void tabPage_Configuration_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Any exception from starting the link is caught and reported with one generic
            // message.
            try
            {
                VisitLink();
            }
            catch
            {
                MessageBox.Show("Unable to open link that was clicked.");
            }
        }

        /// <summary>
        /// Opens the selected model's datasheet page through the shell's default handler for web
        /// addresses. As in the picture handler, any index other than 0 or 1 takes the third
        /// branch.
        /// </summary>
        private void VisitLink()
        {

            if (comboBox_DeviceModel.SelectedIndex == 0){                   // W2USB
                System.Diagnostics.Process.Start("http://contoso-devices.example/downloads/W2USB");

            }else if (comboBox_DeviceModel.SelectedIndex == 1){             // W2RS232
                System.Diagnostics.Process.Start("http://contoso-devices.example/downloads/W2RS232");

            }else{                                                          // W2RS485
                System.Diagnostics.Process.Start("http://contoso-devices.example/downloads/W2RS485");
            }
        }

        /// <summary>
        /// Disposing the container also disposes the components created with it, including
        /// serialPort and the image lists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer-built layout that creates every control and wires the event handlers used
        /// above. Initial values such as the numeric Values are set before their ValueChanged
        /// handlers are attached, so those handlers do not run during construction. The tree nodes
        /// added here are later replaced by CreateTreeView.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Num Bits");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Start Pos");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Len");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Field 1 (Site)", new System.Windows.Forms.TreeNode[] { treeNode2, treeNode3 });
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Start Pos");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Len");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Field 2 (Facility)", new System.Windows.Forms.TreeNode[] { treeNode5, treeNode6 });
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Start Pos");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Len");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Field 3 (Badge ID)", new System.Windows.Forms.TreeNode[] { treeNode8, treeNode9 });
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Wiegand Format 1", new System.Windows.Forms.TreeNode[] { treeNode1, treeNode4, treeNode7, treeNode10 });
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Wiegand Format 2");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Wiegand Format 3");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Wiegand Format 4");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Wiegand Format 5");
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.tabPage_EEPROM = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_EEPROMdata = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage_Configuration = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.comboBox_OutputFormat = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDown_Tw = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_Tb = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_Tp = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox_LeadingZeros = new System.Windows.Forms.CheckBox();
            this.checkBox_SuffixCharShow = new System.Windows.Forms.CheckBox();
            this.checkBox_ParitiesShow = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.numericUpDown_POPos = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDown_POStopBit = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_POStartBit = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.numericUpDown_PEPos = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDown_PEStopBit = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_PEStartBit = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkBoxShow3 = new System.Windows.Forms.CheckBox();
            this.numericUpDownLen3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownStartbit3 = new System.Windows.Forms.NumericUpDown();
            this.labelLen3 = new System.Windows.Forms.Label();
            this.labelStartbit3 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBoxShow2 = new System.Windows.Forms.CheckBox();
            this.numericUpDownLen2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownStartbit2 = new System.Windows.Forms.NumericUpDown();
            this.labelLen2 = new System.Windows.Forms.Label();
            this.labelStartbit2 = new System.Windows.Forms.Label();
            this.checkBox_PrefixCharShow = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxShow1 = new System.Windows.Forms.CheckBox();
            this.numericUpDownLen1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownStartbit1 = new System.Windows.Forms.NumericUpDown();
            this.labelLen1 = new System.Windows.Forms.Label();
            this.labelStartbit1 = new System.Windows.Forms.Label();
            this.textBox_WgndFrmtString = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.numericUpDown_NBits = new System.Windows.Forms.NumericUpDown();
            this.maskedTextBox_SuffixChar = new System.Windows.Forms.MaskedTextBox();
            this.treeView_WgndFrmts = new System.Windows.Forms.TreeView();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.maskedTextBox_PrefixChar = new System.Windows.Forms.MaskedTextBox();
            this.button_Download2Conv = new System.Windows.Forms.Button();
            this.groupBox_WorkingMode = new System.Windows.Forms.GroupBox();
            this.radioButton_Output = new System.Windows.Forms.RadioButton();
            this.radioButton_Input = new System.Windows.Forms.RadioButton();
            this.radioButton_Auto = new System.Windows.Forms.RadioButton();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.button_Connect = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBox_Serial_Flowcontrol = new System.Windows.Forms.ComboBox();
            this.comboBox_Serial_Parity = new System.Windows.Forms.ComboBox();
            this.comboBox_Serial_Stopbits = new System.Windows.Forms.ComboBox();
            this.comboBox_Serial_Databits = new System.Windows.Forms.ComboBox();
            this.comboBox_Serial_Baudrate = new System.Windows.Forms.ComboBox();
            this.label1__Serial_Flowcontrol = new System.Windows.Forms.Label();
            this.label1__Serial_Parity = new System.Windows.Forms.Label();
            this.label__Serial_Stopbits = new System.Windows.Forms.Label();
            this.label_Serial_Databits = new System.Windows.Forms.Label();
            this.label_Serial_BaudRate = new System.Windows.Forms.Label();
            this.comboBox_COMsList = new System.Windows.Forms.ComboBox();
            this.label_COM_Port = new System.Windows.Forms.Label();
            this.comboBox_DeviceModel = new System.Windows.Forms.ComboBox();
            this.comboBox_DevicesList = new System.Windows.Forms.ComboBox();
            this.label_SelectDevice = new System.Windows.Forms.Label();
            this.labelModel = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_BarCode = new System.Windows.Forms.TabPage();
            this.label_ASCII_F4 = new System.Windows.Forms.Label();
            this.numericUpDown_BC4_F3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_BC4_F2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_BC4_F1 = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.label_ASCII_F3 = new System.Windows.Forms.Label();
            this.numericUpDown_BC3_F3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_BC3_F2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_BC3_F1 = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.label_ASCII_F2 = new System.Windows.Forms.Label();
            this.numericUpDown_BC2_F3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_BC2_F2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_BC2_F1 = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.label_ASCII_F1 = new System.Windows.Forms.Label();
            this.numericUpDown_BC1_F3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_BC1_F2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_BC1_F1 = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.label_ASCII_F0 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.numericUpDown_BC0_F3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_BC0_F2 = new System.Windows.Forms.NumericUpDown();
            this.comboBox_WgnFrmt_P4 = new System.Windows.Forms.ComboBox();
            this.comboBox_WgnFrmt_P3 = new System.Windows.Forms.ComboBox();
            this.comboBox_WgnFrmt_P2 = new System.Windows.Forms.ComboBox();
            this.comboBox_WgnFrmt_P1 = new System.Windows.Forms.ComboBox();
            this.comboBox_WgnFrmt_P0 = new System.Windows.Forms.ComboBox();
            this.numericUpDown_BC0_F1 = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBox_ASCII_Frmt_P4 = new System.Windows.Forms.ComboBox();
            this.comboBox_ASCII_Frmt_P3 = new System.Windows.Forms.ComboBox();
            this.comboBox_ASCII_Frmt_P2 = new System.Windows.Forms.ComboBox();
            this.comboBox_ASCII_Frmt_P1 = new System.Windows.Forms.ComboBox();
            this.comboBox_ASCII_Frmt_P0 = new System.Windows.Forms.ComboBox();
            this.maskedTextBox5 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox4 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox3 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox2 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.label_pfix4 = new System.Windows.Forms.Label();
            this.label_pfix3 = new System.Windows.Forms.Label();
            this.label_pfix2 = new System.Windows.Forms.Label();
            this.label_pfix1 = new System.Windows.Forms.Label();
            this.label_pfix0 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label23 = new System.Windows.Forms.Label();
            this.header = new System.Windows.Forms.TableLayoutPanel();
            this.tableLogs = new System.Windows.Forms.TableLayoutPanel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.tabPage_EEPROM.SuspendLayout();
            this.tabPage_Configuration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Tw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Tb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Tp)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_POPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_POStopBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_POStartBit)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PEPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PEStopBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PEStartBit)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLen3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartbit3)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLen2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartbit2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartbit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NBits)).BeginInit();
            this.groupBox_WorkingMode.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_BarCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC4_F3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC4_F2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC4_F1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC3_F3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC3_F2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC3_F1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC2_F3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC2_F2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC2_F1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC1_F3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC1_F2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC1_F1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC0_F3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC0_F2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC0_F1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();

            this.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SerialPortReceivedDataEvent);

            this.tabPage_EEPROM.BackColor = System.Drawing.Color.White;
            this.tabPage_EEPROM.Controls.Add(this.label6);
            this.tabPage_EEPROM.Controls.Add(this.textBox_EEPROMdata);
            this.tabPage_EEPROM.Controls.Add(this.label1);
            this.tabPage_EEPROM.Location = new System.Drawing.Point(4, 24);
            this.tabPage_EEPROM.Name = "tabPage_EEPROM";
            this.tabPage_EEPROM.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_EEPROM.Size = new System.Drawing.Size(810, 417);
            this.tabPage_EEPROM.TabIndex = 2;
            this.tabPage_EEPROM.Text = "EEPROM";
            this.tabPage_EEPROM.Click += new System.EventHandler(this.tabPage3_Click);

            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(146, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 15);
            this.label6.TabIndex = 2;
            this.label6.Text = "Address:";

            this.textBox_EEPROMdata.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_EEPROMdata.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_EEPROMdata.Location = new System.Drawing.Point(149, 48);
            this.textBox_EEPROMdata.Multiline = true;
            this.textBox_EEPROMdata.Name = "textBox_EEPROMdata";
            this.textBox_EEPROMdata.ReadOnly = true;
            this.textBox_EEPROMdata.Size = new System.Drawing.Size(512, 272);
            this.textBox_EEPROMdata.TabIndex = 1;
            this.textBox_EEPROMdata.Text = "00: --\r\n10:\r\n20: \r\n30:\r\n40:\r\n50:\r\n60:\r\n70:\r\n80:\r\n90:\r\nA0:\r\nB0:\r\nC0:\r\nD0:\r\nE0:\r\nF0:";
            this.textBox_EEPROMdata.TextChanged += new System.EventHandler(this.textBox_EEPROMdata_TextChanged);

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(365, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "EEPROM data";

            this.tabPage_Configuration.BackColor = System.Drawing.Color.White;
            this.tabPage_Configuration.Controls.Add(this.pictureBox1);
            this.tabPage_Configuration.Controls.Add(this.comboBox_OutputFormat);
            this.tabPage_Configuration.Controls.Add(this.label9);
            this.tabPage_Configuration.Controls.Add(this.numericUpDown_Tw);
            this.tabPage_Configuration.Controls.Add(this.label8);
            this.tabPage_Configuration.Controls.Add(this.label5);
            this.tabPage_Configuration.Controls.Add(this.label7);
            this.tabPage_Configuration.Controls.Add(this.label3);
            this.tabPage_Configuration.Controls.Add(this.numericUpDown_Tb);
            this.tabPage_Configuration.Controls.Add(this.numericUpDown_Tp);
            this.tabPage_Configuration.Controls.Add(this.label4);
            this.tabPage_Configuration.Controls.Add(this.label2);
            this.tabPage_Configuration.Controls.Add(this.groupBox2);
            this.tabPage_Configuration.Controls.Add(this.button_Download2Conv);
            this.tabPage_Configuration.Controls.Add(this.groupBox_WorkingMode);
            this.tabPage_Configuration.Controls.Add(this.button2);
            this.tabPage_Configuration.Controls.Add(this.button3);
            this.tabPage_Configuration.Location = new System.Drawing.Point(4, 24);
            this.tabPage_Configuration.Name = "tabPage_Configuration";
            this.tabPage_Configuration.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Configuration.Size = new System.Drawing.Size(810, 417);
            this.tabPage_Configuration.TabIndex = 1;
            this.tabPage_Configuration.Text = "Configuration";
            this.tabPage_Configuration.Click += new System.EventHandler(this.tabPage_Configuration_Click);

            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(590, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(194, 85);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);

            this.comboBox_OutputFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OutputFormat.FormattingEnabled = true;
            this.comboBox_OutputFormat.Items.AddRange(new object[] {
            "Binary",
            "ASCII Hex"});
            this.comboBox_OutputFormat.Location = new System.Drawing.Point(190, 82);
            this.comboBox_OutputFormat.Name = "comboBox_OutputFormat";
            this.comboBox_OutputFormat.Size = new System.Drawing.Size(150, 23);
            this.comboBox_OutputFormat.TabIndex = 20;
            this.comboBox_OutputFormat.SelectedIndexChanged += new System.EventHandler(this.comboBox_OutputFormat_Changed);

            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(549, 84);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(21, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "ms";

            this.numericUpDown_Tw.DecimalPlaces = 2;
            this.numericUpDown_Tw.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown_Tw.Location = new System.Drawing.Point(500, 80);
            this.numericUpDown_Tw.Maximum = new decimal(new int[] { 177, 0, 0, 65536 });
            this.numericUpDown_Tw.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDown_Tw.Name = "numericUpDown_Tw";
            this.numericUpDown_Tw.Size = new System.Drawing.Size(49, 23);
            this.numericUpDown_Tw.TabIndex = 18;
            this.numericUpDown_Tw.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_Tw.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDown_Tw.ValueChanged += new System.EventHandler(this.WiegandTimeoutChanged);

            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(420, 82);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 15);
            this.label8.TabIndex = 17;
            this.label8.Text = "Timeout (Tw):";

            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(190, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 15);
            this.label5.TabIndex = 12;
            this.label5.Text = "Output mode:";

            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(549, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(21, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "ms";

            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(549, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "us";

            this.numericUpDown_Tb.DecimalPlaces = 1;
            this.numericUpDown_Tb.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown_Tb.Location = new System.Drawing.Point(500, 50);
            this.numericUpDown_Tb.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDown_Tb.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_Tb.Name = "numericUpDown_Tb";
            this.numericUpDown_Tb.Size = new System.Drawing.Size(49, 23);
            this.numericUpDown_Tb.TabIndex = 14;
            this.numericUpDown_Tb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_Tb.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDown_Tb.ValueChanged += new System.EventHandler(this.WiegandBitPeriodChanged);

            this.numericUpDown_Tp.Location = new System.Drawing.Point(500, 20);
            this.numericUpDown_Tp.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numericUpDown_Tp.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDown_Tp.Name = "numericUpDown_Tp";
            this.numericUpDown_Tp.Size = new System.Drawing.Size(49, 23);
            this.numericUpDown_Tp.TabIndex = 13;
            this.numericUpDown_Tp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_Tp.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDown_Tp.ValueChanged += new System.EventHandler(this.WiegandPulseWidthChanged);

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(411, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 15);
            this.label4.TabIndex = 11;
            this.label4.Text = "Bit period (Tb):";

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(402, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 15);
            this.label2.TabIndex = 10;
            this.label2.Text = "Pulse width (Tp):";
            this.label2.Click += new System.EventHandler(this.label2_Click);

            this.groupBox2.Controls.Add(this.checkBox_LeadingZeros);
            this.groupBox2.Controls.Add(this.checkBox_SuffixCharShow);
            this.groupBox2.Controls.Add(this.checkBox_ParitiesShow);
            this.groupBox2.Controls.Add(this.groupBox7);
            this.groupBox2.Controls.Add(this.groupBox6);
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.checkBox_PrefixCharShow);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.textBox_WgndFrmtString);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.numericUpDown_NBits);
            this.groupBox2.Controls.Add(this.maskedTextBox_SuffixChar);
            this.groupBox2.Controls.Add(this.treeView_WgndFrmts);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.maskedTextBox_PrefixChar);
            this.groupBox2.Location = new System.Drawing.Point(20, 126);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(764, 259);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Wiegand formats to parse";

            this.checkBox_LeadingZeros.AutoSize = true;
            this.checkBox_LeadingZeros.Location = new System.Drawing.Point(646, 190);
            this.checkBox_LeadingZeros.Name = "checkBox_LeadingZeros";
            this.checkBox_LeadingZeros.Size = new System.Drawing.Size(100, 34);
            this.checkBox_LeadingZeros.TabIndex = 33;
            this.checkBox_LeadingZeros.Text = "Send \r\nLeading zeros";
            this.checkBox_LeadingZeros.UseVisualStyleBackColor = true;
            this.checkBox_LeadingZeros.CheckedChanged += new System.EventHandler(this.checkBox_LeadingZeros_CheckedChanged);

            this.checkBox_SuffixCharShow.AutoSize = true;
            this.checkBox_SuffixCharShow.Location = new System.Drawing.Point(285, 89);
            this.checkBox_SuffixCharShow.Name = "checkBox_SuffixCharShow";
            this.checkBox_SuffixCharShow.Size = new System.Drawing.Size(85, 19);
            this.checkBox_SuffixCharShow.TabIndex = 32;
            this.checkBox_SuffixCharShow.Text = "Send suffix";
            this.checkBox_SuffixCharShow.UseVisualStyleBackColor = true;
            this.checkBox_SuffixCharShow.CheckedChanged += new System.EventHandler(this.checkBox_SuffixCharShow_CheckedChanged);

            this.checkBox_ParitiesShow.AutoSize = true;
            this.checkBox_ParitiesShow.Location = new System.Drawing.Point(646, 165);
            this.checkBox_ParitiesShow.Name = "checkBox_ParitiesShow";
            this.checkBox_ParitiesShow.Size = new System.Drawing.Size(112, 19);
            this.checkBox_ParitiesShow.TabIndex = 22;
            this.checkBox_ParitiesShow.Text = "Send parity bits";
            this.checkBox_ParitiesShow.UseVisualStyleBackColor = true;
            this.checkBox_ParitiesShow.CheckedChanged += new System.EventHandler(this.checkBox_ParitiesShow_CheckedChanged);

            this.groupBox7.Controls.Add(this.numericUpDown_POPos);
            this.groupBox7.Controls.Add(this.label13);
            this.groupBox7.Controls.Add(this.numericUpDown_POStopBit);
            this.groupBox7.Controls.Add(this.numericUpDown_POStartBit);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Location = new System.Drawing.Point(390, 145);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(122, 90);
            this.groupBox7.TabIndex = 25;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Parity Odd";

            this.numericUpDown_POPos.Location = new System.Drawing.Point(61, 17);
            this.numericUpDown_POPos.Maximum = new decimal(new int[] { 96, 0, 0, 0 });
            this.numericUpDown_POPos.Name = "numericUpDown_POPos";
            this.numericUpDown_POPos.Size = new System.Drawing.Size(49, 23);
            this.numericUpDown_POPos.TabIndex = 24;
            this.numericUpDown_POPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_POPos.ValueChanged += new System.EventHandler(this.Parity_Pos_Changed);

            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 17);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(52, 15);
            this.label13.TabIndex = 23;
            this.label13.Text = "Position";

            this.numericUpDown_POStopBit.Location = new System.Drawing.Point(64, 61);
            this.numericUpDown_POStopBit.Maximum = new decimal(new int[] { 32, 0, 0, 0 });
            this.numericUpDown_POStopBit.Name = "numericUpDown_POStopBit";
            this.numericUpDown_POStopBit.Size = new System.Drawing.Size(49, 23);
            this.numericUpDown_POStopBit.TabIndex = 21;
            this.numericUpDown_POStopBit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_POStopBit.ValueChanged += new System.EventHandler(this.Parity_StopBit_Changed);

            this.numericUpDown_POStartBit.Location = new System.Drawing.Point(9, 61);
            this.numericUpDown_POStartBit.Maximum = new decimal(new int[] { 96, 0, 0, 0 });
            this.numericUpDown_POStartBit.Name = "numericUpDown_POStartBit";
            this.numericUpDown_POStartBit.Size = new System.Drawing.Size(49, 23);
            this.numericUpDown_POStartBit.TabIndex = 20;
            this.numericUpDown_POStartBit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_POStartBit.ValueChanged += new System.EventHandler(this.Parity_StartBit_Changed);

            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(61, 43);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(49, 15);
            this.label14.TabIndex = 1;
            this.label14.Text = "Stop bit";

            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 43);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 15);
            this.label15.TabIndex = 0;
            this.label15.Text = "Start bit";

            this.groupBox6.Controls.Add(this.numericUpDown_PEPos);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.numericUpDown_PEStopBit);
            this.groupBox6.Controls.Add(this.numericUpDown_PEStartBit);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Location = new System.Drawing.Point(518, 145);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(122, 90);
            this.groupBox6.TabIndex = 24;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Parity Even";

            this.numericUpDown_PEPos.Location = new System.Drawing.Point(61, 17);
            this.numericUpDown_PEPos.Maximum = new decimal(new int[] { 96, 0, 0, 0 });
            this.numericUpDown_PEPos.Name = "numericUpDown_PEPos";
            this.numericUpDown_PEPos.Size = new System.Drawing.Size(49, 23);
            this.numericUpDown_PEPos.TabIndex = 24;
            this.numericUpDown_PEPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_PEPos.ValueChanged += new System.EventHandler(this.Parity_Pos_Changed);

            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 15);
            this.label12.TabIndex = 23;
            this.label12.Text = "Position";

            this.numericUpDown_PEStopBit.Location = new System.Drawing.Point(64, 61);
            this.numericUpDown_PEStopBit.Maximum = new decimal(new int[] { 32, 0, 0, 0 });
            this.numericUpDown_PEStopBit.Name = "numericUpDown_PEStopBit";
            this.numericUpDown_PEStopBit.Size = new System.Drawing.Size(49, 23);
            this.numericUpDown_PEStopBit.TabIndex = 21;
            this.numericUpDown_PEStopBit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_PEStopBit.ValueChanged += new System.EventHandler(this.Parity_StopBit_Changed);

            this.numericUpDown_PEStartBit.Location = new System.Drawing.Point(9, 61);
            this.numericUpDown_PEStartBit.Maximum = new decimal(new int[] { 96, 0, 0, 0 });
            this.numericUpDown_PEStartBit.Name = "numericUpDown_PEStartBit";
            this.numericUpDown_PEStartBit.Size = new System.Drawing.Size(49, 23);
            this.numericUpDown_PEStartBit.TabIndex = 20;
            this.numericUpDown_PEStartBit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_PEStartBit.ValueChanged += new System.EventHandler(this.Parity_StartBit_Changed);

            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(61, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 15);
            this.label10.TabIndex = 1;
            this.label10.Text = "Stop bit";

            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 43);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(51, 15);
            this.label11.TabIndex = 0;
            this.label11.Text = "Start bit";

            this.groupBox5.Controls.Add(this.checkBoxShow3);
            this.groupBox5.Controls.Add(this.numericUpDownLen3);
            this.groupBox5.Controls.Add(this.numericUpDownStartbit3);
            this.groupBox5.Controls.Add(this.labelLen3);
            this.groupBox5.Controls.Add(this.labelStartbit3);
            this.groupBox5.Location = new System.Drawing.Point(262, 145);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(122, 90);
            this.groupBox5.TabIndex = 23;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Field 3 Code";

            this.checkBoxShow3.AutoSize = true;
            this.checkBoxShow3.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxShow3.Location = new System.Drawing.Point(9, 64);
            this.checkBoxShow3.Name = "checkBoxShow3";
            this.checkBoxShow3.Size = new System.Drawing.Size(80, 17);
            this.checkBoxShow3.TabIndex = 22;
            this.checkBoxShow3.Text = "Send Field3";
            this.checkBoxShow3.UseVisualStyleBackColor = true;
            this.checkBoxShow3.CheckedChanged += new System.EventHandler(this.checkBoxShow3_CheckedChanged);

            this.numericUpDownLen3.Location = new System.Drawing.Point(64, 35);
            this.numericUpDownLen3.Maximum = new decimal(new int[] { 32, 0, 0, 0 });
            this.numericUpDownLen3.Name = "numericUpDownLen3";
            this.numericUpDownLen3.Size = new System.Drawing.Size(49, 23);
            this.numericUpDownLen3.TabIndex = 21;
            this.numericUpDownLen3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownLen3.ValueChanged += new System.EventHandler(this.Field_Len_Changed);

            this.numericUpDownStartbit3.Location = new System.Drawing.Point(9, 35);
            this.numericUpDownStartbit3.Maximum = new decimal(new int[] { 96, 0, 0, 0 });
            this.numericUpDownStartbit3.Name = "numericUpDownStartbit3";
            this.numericUpDownStartbit3.Size = new System.Drawing.Size(49, 23);
            this.numericUpDownStartbit3.TabIndex = 20;
            this.numericUpDownStartbit3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownStartbit3.ValueChanged += new System.EventHandler(this.Field_StartBit_Changed);

            this.labelLen3.AutoSize = true;
            this.labelLen3.Location = new System.Drawing.Point(61, 17);
            this.labelLen3.Name = "labelLen3";
            this.labelLen3.Size = new System.Drawing.Size(25, 15);
            this.labelLen3.TabIndex = 1;
            this.labelLen3.Text = "Len";

            this.labelStartbit3.AutoSize = true;
            this.labelStartbit3.Location = new System.Drawing.Point(7, 17);
            this.labelStartbit3.Name = "labelStartbit3";
            this.labelStartbit3.Size = new System.Drawing.Size(51, 15);
            this.labelStartbit3.TabIndex = 0;
            this.labelStartbit3.Text = "Start bit";

            this.groupBox4.Controls.Add(this.checkBoxShow2);
            this.groupBox4.Controls.Add(this.numericUpDownLen2);
            this.groupBox4.Controls.Add(this.numericUpDownStartbit2);
            this.groupBox4.Controls.Add(this.labelLen2);
            this.groupBox4.Controls.Add(this.labelStartbit2);
            this.groupBox4.Location = new System.Drawing.Point(134, 145);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(122, 90);
            this.groupBox4.TabIndex = 23;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Field 2 Code";

            this.checkBoxShow2.AutoSize = true;
            this.checkBoxShow2.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxShow2.Location = new System.Drawing.Point(9, 64);
            this.checkBoxShow2.Name = "checkBoxShow2";
            this.checkBoxShow2.Size = new System.Drawing.Size(80, 17);
            this.checkBoxShow2.TabIndex = 22;
            this.checkBoxShow2.Text = "Send Field2";
            this.checkBoxShow2.UseVisualStyleBackColor = true;
            this.checkBoxShow2.CheckedChanged += new System.EventHandler(this.checkBoxShow2_CheckedChanged);

            this.numericUpDownLen2.Location = new System.Drawing.Point(64, 35);
            this.numericUpDownLen2.Maximum = new decimal(new int[] { 32, 0, 0, 0 });
            this.numericUpDownLen2.Name = "numericUpDownLen2";
            this.numericUpDownLen2.Size = new System.Drawing.Size(49, 23);
            this.numericUpDownLen2.TabIndex = 21;
            this.numericUpDownLen2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownLen2.ValueChanged += new System.EventHandler(this.Field_Len_Changed);

            this.numericUpDownStartbit2.Location = new System.Drawing.Point(9, 35);
            this.numericUpDownStartbit2.Maximum = new decimal(new int[] { 96, 0, 0, 0 });
            this.numericUpDownStartbit2.Name = "numericUpDownStartbit2";
            this.numericUpDownStartbit2.Size = new System.Drawing.Size(49, 23);
            this.numericUpDownStartbit2.TabIndex = 20;
            this.numericUpDownStartbit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownStartbit2.ValueChanged += new System.EventHandler(this.Field_StartBit_Changed);

            this.labelLen2.AutoSize = true;
            this.labelLen2.Location = new System.Drawing.Point(61, 17);
            this.labelLen2.Name = "labelLen2";
            this.labelLen2.Size = new System.Drawing.Size(25, 15);
            this.labelLen2.TabIndex = 1;
            this.labelLen2.Text = "Len";

            this.labelStartbit2.AutoSize = true;
            this.labelStartbit2.Location = new System.Drawing.Point(7, 17);
            this.labelStartbit2.Name = "labelStartbit2";
            this.labelStartbit2.Size = new System.Drawing.Size(51, 15);
            this.labelStartbit2.TabIndex = 0;
            this.labelStartbit2.Text = "Start bit";

            this.checkBox_PrefixCharShow.AutoSize = true;
            this.checkBox_PrefixCharShow.Location = new System.Drawing.Point(285, 59);
            this.checkBox_PrefixCharShow.Name = "checkBox_PrefixCharShow";
            this.checkBox_PrefixCharShow.Size = new System.Drawing.Size(86, 19);
            this.checkBox_PrefixCharShow.TabIndex = 23;
            this.checkBox_PrefixCharShow.Text = "Send prefix";
            this.checkBox_PrefixCharShow.UseVisualStyleBackColor = true;
            this.checkBox_PrefixCharShow.CheckedChanged += new System.EventHandler(this.checkBox_PrefixCharShow_CheckedChanged);

            this.groupBox1.Controls.Add(this.checkBoxShow1);
            this.groupBox1.Controls.Add(this.numericUpDownLen1);
            this.groupBox1.Controls.Add(this.numericUpDownStartbit1);
            this.groupBox1.Controls.Add(this.labelLen1);
            this.groupBox1.Controls.Add(this.labelStartbit1);
            this.groupBox1.Location = new System.Drawing.Point(6, 145);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(122, 90);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Field 1 Code";

            this.checkBoxShow1.AutoSize = true;
            this.checkBoxShow1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxShow1.Location = new System.Drawing.Point(9, 64);
            this.checkBoxShow1.Name = "checkBoxShow1";
            this.checkBoxShow1.Size = new System.Drawing.Size(80, 17);
            this.checkBoxShow1.TabIndex = 22;
            this.checkBoxShow1.Text = "Send Field1";
            this.checkBoxShow1.UseVisualStyleBackColor = true;
            this.checkBoxShow1.CheckedChanged += new System.EventHandler(this.checkBoxShow1_CheckedChanged);

            this.numericUpDownLen1.Location = new System.Drawing.Point(64, 35);
            this.numericUpDownLen1.Maximum = new decimal(new int[] { 32, 0, 0, 0 });
            this.numericUpDownLen1.Name = "numericUpDownLen1";
            this.numericUpDownLen1.Size = new System.Drawing.Size(49, 23);
            this.numericUpDownLen1.TabIndex = 21;
            this.numericUpDownLen1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownLen1.ValueChanged += new System.EventHandler(this.Field_Len_Changed);

            this.numericUpDownStartbit1.Location = new System.Drawing.Point(9, 35);
            this.numericUpDownStartbit1.Maximum = new decimal(new int[] { 96, 0, 0, 0 });
            this.numericUpDownStartbit1.Name = "numericUpDownStartbit1";
            this.numericUpDownStartbit1.Size = new System.Drawing.Size(49, 23);
            this.numericUpDownStartbit1.TabIndex = 20;
            this.numericUpDownStartbit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownStartbit1.ValueChanged += new System.EventHandler(this.Field_StartBit_Changed);

            this.labelLen1.AutoSize = true;
            this.labelLen1.Location = new System.Drawing.Point(61, 17);
            this.labelLen1.Name = "labelLen1";
            this.labelLen1.Size = new System.Drawing.Size(25, 15);
            this.labelLen1.TabIndex = 1;
            this.labelLen1.Text = "Len";

            this.labelStartbit1.AutoSize = true;
            this.labelStartbit1.Location = new System.Drawing.Point(7, 17);
            this.labelStartbit1.Name = "labelStartbit1";
            this.labelStartbit1.Size = new System.Drawing.Size(51, 15);
            this.labelStartbit1.TabIndex = 0;
            this.labelStartbit1.Text = "Start bit";

            this.textBox_WgndFrmtString.AllowDrop = true;
            this.textBox_WgndFrmtString.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_WgndFrmtString.Location = new System.Drawing.Point(390, 25);
            this.textBox_WgndFrmtString.Multiline = true;
            this.textBox_WgndFrmtString.Name = "textBox_WgndFrmtString";
            this.textBox_WgndFrmtString.ReadOnly = true;
            this.textBox_WgndFrmtString.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.textBox_WgndFrmtString.Size = new System.Drawing.Size(368, 100);
            this.textBox_WgndFrmtString.TabIndex = 2;
            this.textBox_WgndFrmtString.Text = "PFFFFFFFFBBBBBBBBBBBBBBBBP XXXXXXXXXXXXXXXXXXX\r\nPEEEEEEEEEEEEE------------\r\n--------------OOOOOOOOOOOP";
            this.textBox_WgndFrmtString.TextChanged += new System.EventHandler(this.textBox_WgndFrmtString_TextChanged);

            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(167, 28);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(73, 15);
            this.label16.TabIndex = 27;
            this.label16.Text = "Num of bits:";

            this.numericUpDown_NBits.Location = new System.Drawing.Point(246, 25);
            this.numericUpDown_NBits.Name = "numericUpDown_NBits";
            this.numericUpDown_NBits.Size = new System.Drawing.Size(52, 23);
            this.numericUpDown_NBits.TabIndex = 0;
            this.numericUpDown_NBits.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_NBits.Value = new decimal(new int[] { 26, 0, 0, 0 });
            this.numericUpDown_NBits.ValueChanged += new System.EventHandler(this.NumWiegandBits_Changed);

            this.maskedTextBox_SuffixChar.AsciiOnly = true;
            this.maskedTextBox_SuffixChar.Location = new System.Drawing.Point(246, 85);
            this.maskedTextBox_SuffixChar.Mask = "&";
            this.maskedTextBox_SuffixChar.Name = "maskedTextBox_SuffixChar";
            this.maskedTextBox_SuffixChar.Size = new System.Drawing.Size(25, 23);
            this.maskedTextBox_SuffixChar.TabIndex = 31;
            this.maskedTextBox_SuffixChar.TextChanged += new System.EventHandler(this.OnSuffixChar_Change);

            this.treeView_WgndFrmts.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView_WgndFrmts.Location = new System.Drawing.Point(6, 25);
            this.treeView_WgndFrmts.Name = "treeView_WgndFrmts";
            treeNode1.Name = "Node0";
            treeNode1.Text = "Num Bits";
            treeNode2.Name = "Node8";
            treeNode2.Text = "Start Pos";
            treeNode3.Name = "Node9";
            treeNode3.Text = "Len";
            treeNode4.Name = "Node5";
            treeNode4.Text = "Field 1 (Site)";
            treeNode5.Name = "Node10";
            treeNode5.Text = "Start Pos";
            treeNode6.Name = "Node11";
            treeNode6.Text = "Len";
            treeNode7.Name = "Node6";
            treeNode7.Text = "Field 2 (Facility)";
            treeNode8.Name = "Node12";
            treeNode8.Text = "Start Pos";
            treeNode9.Name = "Node13";
            treeNode9.Text = "Len";
            treeNode10.Name = "Node7";
            treeNode10.Text = "Field 3 (Badge ID)";
            treeNode11.Name = "Node0";
            treeNode11.Text = "Wiegand Format 1";
            treeNode12.Name = "Node1";
            treeNode12.Text = "Wiegand Format 2";
            treeNode13.Name = "Node2";
            treeNode13.Text = "Wiegand Format 3";
            treeNode14.Name = "Node3";
            treeNode14.Text = "Wiegand Format 4";
            treeNode15.Name = "Node4";
            treeNode15.Text = "Wiegand Format 5";
            this.treeView_WgndFrmts.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15});
            this.treeView_WgndFrmts.Size = new System.Drawing.Size(144, 100);
            this.treeView_WgndFrmts.TabIndex = 1;
            this.treeView_WgndFrmts.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_WgndFrmts_AfterSelect);

            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(167, 58);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(69, 15);
            this.label17.TabIndex = 28;
            this.label17.Text = "Prefix char:";

            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(167, 88);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(68, 15);
            this.label18.TabIndex = 29;
            this.label18.Text = "Suffix char:";

            this.maskedTextBox_PrefixChar.AsciiOnly = true;
            this.maskedTextBox_PrefixChar.Location = new System.Drawing.Point(246, 55);
            this.maskedTextBox_PrefixChar.Mask = "&";
            this.maskedTextBox_PrefixChar.Name = "maskedTextBox_PrefixChar";
            this.maskedTextBox_PrefixChar.Size = new System.Drawing.Size(25, 23);
            this.maskedTextBox_PrefixChar.TabIndex = 30;
            this.maskedTextBox_PrefixChar.TextChanged += new System.EventHandler(this.OnPrefixChar_Change);

            this.button_Download2Conv.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Download2Conv.Location = new System.Drawing.Point(20, 80);
            this.button_Download2Conv.Name = "button_Download2Conv";
            this.button_Download2Conv.Size = new System.Drawing.Size(150, 25);
            this.button_Download2Conv.TabIndex = 0;
            this.button_Download2Conv.Text = "Download to Converter";
            this.button_Download2Conv.UseVisualStyleBackColor = true;
            this.button_Download2Conv.Click += new System.EventHandler(this.button_Download2Conv_Click);

            this.groupBox_WorkingMode.Controls.Add(this.radioButton_Output);
            this.groupBox_WorkingMode.Controls.Add(this.radioButton_Input);
            this.groupBox_WorkingMode.Controls.Add(this.radioButton_Auto);
            this.groupBox_WorkingMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox_WorkingMode.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_WorkingMode.Location = new System.Drawing.Point(190, 20);
            this.groupBox_WorkingMode.Name = "groupBox_WorkingMode";
            this.groupBox_WorkingMode.Size = new System.Drawing.Size(192, 42);
            this.groupBox_WorkingMode.TabIndex = 8;
            this.groupBox_WorkingMode.TabStop = false;
            this.groupBox_WorkingMode.Text = "Working Mode";
            this.groupBox_WorkingMode.Enter += new System.EventHandler(this.groupBox_WorkingMode_Enter);

            this.radioButton_Output.AutoSize = true;
            this.radioButton_Output.Location = new System.Drawing.Point(122, 17);
            this.radioButton_Output.Name = "radioButton_Output";
            this.radioButton_Output.Size = new System.Drawing.Size(63, 19);
            this.radioButton_Output.TabIndex = 9;
            this.radioButton_Output.TabStop = true;
            this.radioButton_Output.Text = "Output";
            this.radioButton_Output.UseVisualStyleBackColor = true;
            this.radioButton_Output.Click += new System.EventHandler(this.radioButton_WorkingMode_CheckedChanged);

            this.radioButton_Input.AutoSize = true;
            this.radioButton_Input.Location = new System.Drawing.Point(62, 17);
            this.radioButton_Input.Name = "radioButton_Input";
            this.radioButton_Input.Size = new System.Drawing.Size(54, 19);
            this.radioButton_Input.TabIndex = 8;
            this.radioButton_Input.TabStop = true;
            this.radioButton_Input.Text = "Input";
            this.radioButton_Input.UseVisualStyleBackColor = true;
            this.radioButton_Input.Click += new System.EventHandler(this.radioButton_WorkingMode_CheckedChanged);

            this.radioButton_Auto.AutoSize = true;
            this.radioButton_Auto.Location = new System.Drawing.Point(6, 17);
            this.radioButton_Auto.Name = "radioButton_Auto";
            this.radioButton_Auto.Size = new System.Drawing.Size(50, 19);
            this.radioButton_Auto.TabIndex = 7;
            this.radioButton_Auto.TabStop = true;
            this.radioButton_Auto.Text = "Auto";
            this.radioButton_Auto.UseVisualStyleBackColor = true;
            this.radioButton_Auto.Click += new System.EventHandler(this.radioButton_WorkingMode_CheckedChanged);

            this.button2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(20, 50);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(150, 25);
            this.button2.TabIndex = 1;
            this.button2.Text = "Save to File";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);

            this.button3.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(20, 20);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(150, 25);
            this.button3.TabIndex = 2;
            this.button3.Text = "Load from File";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);

            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.linkLabel1);
            this.tabPage1.Controls.Add(this.pictureBox2);
            this.tabPage1.Controls.Add(this.button_Connect);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.comboBox_COMsList);
            this.tabPage1.Controls.Add(this.label_COM_Port);
            this.tabPage1.Controls.Add(this.comboBox_DeviceModel);
            this.tabPage1.Controls.Add(this.comboBox_DevicesList);
            this.tabPage1.Controls.Add(this.label_SelectDevice);
            this.tabPage1.Controls.Add(this.labelModel);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(810, 417);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Device";
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);

            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkColor = System.Drawing.Color.Black;
            this.linkLabel1.Location = new System.Drawing.Point(187, 186);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(121, 15);
            this.linkLabel1.TabIndex = 9;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Download Datasheet";
            this.linkLabel1.VisitedLinkColor = System.Drawing.Color.Black;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);

            this.pictureBox2.Location = new System.Drawing.Point(190, 40);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(143, 143);
            this.pictureBox2.TabIndex = 8;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);

            this.button_Connect.Enabled = false;
            this.button_Connect.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Connect.Location = new System.Drawing.Point(373, 40);
            this.button_Connect.Name = "button_Connect";
            this.button_Connect.Size = new System.Drawing.Size(150, 50);
            this.button_Connect.TabIndex = 3;
            this.button_Connect.Text = "Connect";
            this.button_Connect.UseVisualStyleBackColor = true;
            this.button_Connect.Click += new System.EventHandler(this.button_Connect_Click);

            this.groupBox3.Controls.Add(this.comboBox_Serial_Flowcontrol);
            this.groupBox3.Controls.Add(this.comboBox_Serial_Parity);
            this.groupBox3.Controls.Add(this.comboBox_Serial_Stopbits);
            this.groupBox3.Controls.Add(this.comboBox_Serial_Databits);
            this.groupBox3.Controls.Add(this.comboBox_Serial_Baudrate);
            this.groupBox3.Controls.Add(this.label1__Serial_Flowcontrol);
            this.groupBox3.Controls.Add(this.label1__Serial_Parity);
            this.groupBox3.Controls.Add(this.label__Serial_Stopbits);
            this.groupBox3.Controls.Add(this.label_Serial_Databits);
            this.groupBox3.Controls.Add(this.label_Serial_BaudRate);
            this.groupBox3.Location = new System.Drawing.Point(20, 216);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(313, 184);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Serial Port Configuration";

            this.comboBox_Serial_Flowcontrol.Enabled = false;
            this.comboBox_Serial_Flowcontrol.FormattingEnabled = true;
            this.comboBox_Serial_Flowcontrol.Items.AddRange(new object[] {
            "None",
            "Hardware",
            "Software"});
            this.comboBox_Serial_Flowcontrol.Location = new System.Drawing.Point(127, 148);
            this.comboBox_Serial_Flowcontrol.Name = "comboBox_Serial_Flowcontrol";
            this.comboBox_Serial_Flowcontrol.Size = new System.Drawing.Size(150, 23);
            this.comboBox_Serial_Flowcontrol.TabIndex = 9;

            this.comboBox_Serial_Parity.Enabled = false;
            this.comboBox_Serial_Parity.FormattingEnabled = true;
            this.comboBox_Serial_Parity.Items.AddRange(new object[] {
            "Even",
            "Odd",
            "None",
            "Mark",
            "Space"});
            this.comboBox_Serial_Parity.Location = new System.Drawing.Point(127, 119);
            this.comboBox_Serial_Parity.Name = "comboBox_Serial_Parity";
            this.comboBox_Serial_Parity.Size = new System.Drawing.Size(150, 23);
            this.comboBox_Serial_Parity.TabIndex = 8;

            this.comboBox_Serial_Stopbits.Enabled = false;
            this.comboBox_Serial_Stopbits.FormattingEnabled = true;
            this.comboBox_Serial_Stopbits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_Serial_Stopbits.Location = new System.Drawing.Point(127, 90);
            this.comboBox_Serial_Stopbits.Name = "comboBox_Serial_Stopbits";
            this.comboBox_Serial_Stopbits.Size = new System.Drawing.Size(150, 23);
            this.comboBox_Serial_Stopbits.TabIndex = 7;

            this.comboBox_Serial_Databits.Enabled = false;
            this.comboBox_Serial_Databits.FormattingEnabled = true;
            this.comboBox_Serial_Databits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.comboBox_Serial_Databits.Location = new System.Drawing.Point(127, 61);
            this.comboBox_Serial_Databits.Name = "comboBox_Serial_Databits";
            this.comboBox_Serial_Databits.Size = new System.Drawing.Size(150, 23);
            this.comboBox_Serial_Databits.TabIndex = 6;

            this.comboBox_Serial_Baudrate.Enabled = false;
            this.comboBox_Serial_Baudrate.FormattingEnabled = true;
            this.comboBox_Serial_Baudrate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_Serial_Baudrate.Location = new System.Drawing.Point(127, 32);
            this.comboBox_Serial_Baudrate.Name = "comboBox_Serial_Baudrate";
            this.comboBox_Serial_Baudrate.Size = new System.Drawing.Size(150, 23);
            this.comboBox_Serial_Baudrate.TabIndex = 5;

            this.label1__Serial_Flowcontrol.AutoSize = true;
            this.label1__Serial_Flowcontrol.Location = new System.Drawing.Point(42, 151);
            this.label1__Serial_Flowcontrol.Name = "label1__Serial_Flowcontrol";
            this.label1__Serial_Flowcontrol.Size = new System.Drawing.Size(79, 15);
            this.label1__Serial_Flowcontrol.TabIndex = 4;
            this.label1__Serial_Flowcontrol.Text = "Flow control:";

            this.label1__Serial_Parity.AutoSize = true;
            this.label1__Serial_Parity.Location = new System.Drawing.Point(78, 122);
            this.label1__Serial_Parity.Name = "label1__Serial_Parity";
            this.label1__Serial_Parity.Size = new System.Drawing.Size(43, 15);
            this.label1__Serial_Parity.TabIndex = 3;
            this.label1__Serial_Parity.Text = "Parity:";

            this.label__Serial_Stopbits.AutoSize = true;
            this.label__Serial_Stopbits.Location = new System.Drawing.Point(63, 93);
            this.label__Serial_Stopbits.Name = "label__Serial_Stopbits";
            this.label__Serial_Stopbits.Size = new System.Drawing.Size(58, 15);
            this.label__Serial_Stopbits.TabIndex = 2;
            this.label__Serial_Stopbits.Text = "Stop bits:";

            this.label_Serial_Databits.AutoSize = true;
            this.label_Serial_Databits.Location = new System.Drawing.Point(61, 64);
            this.label_Serial_Databits.Name = "label_Serial_Databits";
            this.label_Serial_Databits.Size = new System.Drawing.Size(60, 15);
            this.label_Serial_Databits.TabIndex = 1;
            this.label_Serial_Databits.Text = "Data bits:";

            this.label_Serial_BaudRate.AutoSize = true;
            this.label_Serial_BaudRate.Location = new System.Drawing.Point(58, 35);
            this.label_Serial_BaudRate.Name = "label_Serial_BaudRate";
            this.label_Serial_BaudRate.Size = new System.Drawing.Size(63, 15);
            this.label_Serial_BaudRate.TabIndex = 0;
            this.label_Serial_BaudRate.Text = "Baud rate:";

            this.comboBox_COMsList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_COMsList.Enabled = false;
            this.comboBox_COMsList.FormattingEnabled = true;
            this.comboBox_COMsList.Location = new System.Drawing.Point(20, 160);
            this.comboBox_COMsList.Name = "comboBox_COMsList";
            this.comboBox_COMsList.Size = new System.Drawing.Size(150, 23);
            this.comboBox_COMsList.TabIndex = 6;
            this.comboBox_COMsList.SelectedIndexChanged += new System.EventHandler(this.comboBox_COMsList_Changed);

            this.label_COM_Port.AutoSize = true;
            this.label_COM_Port.Enabled = false;
            this.label_COM_Port.Location = new System.Drawing.Point(20, 140);
            this.label_COM_Port.Name = "label_COM_Port";
            this.label_COM_Port.Size = new System.Drawing.Size(63, 15);
            this.label_COM_Port.TabIndex = 5;
            this.label_COM_Port.Text = "COM Port:";
            this.label_COM_Port.Click += new System.EventHandler(this.label_COM_Port_Click);

            this.comboBox_DeviceModel.DisplayMember = "0";
            this.comboBox_DeviceModel.DropDownHeight = 50;
            this.comboBox_DeviceModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DeviceModel.DropDownWidth = 50;
            this.comboBox_DeviceModel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox_DeviceModel.FormattingEnabled = true;
            this.comboBox_DeviceModel.IntegralHeight = false;
            this.comboBox_DeviceModel.ItemHeight = 15;
            this.comboBox_DeviceModel.Items.AddRange(new object[] {
            "W2USB",
            "W2RS232",
            "W2RS485"});
            this.comboBox_DeviceModel.Location = new System.Drawing.Point(20, 40);
            this.comboBox_DeviceModel.Name = "comboBox_DeviceModel";
            this.comboBox_DeviceModel.Size = new System.Drawing.Size(150, 23);
            this.comboBox_DeviceModel.TabIndex = 4;
            this.comboBox_DeviceModel.SelectedIndexChanged += new System.EventHandler(this.comboBox_DeviceModel_SelectedIndexChanged);

            this.comboBox_DevicesList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DevicesList.Enabled = false;
            this.comboBox_DevicesList.FormattingEnabled = true;
            this.comboBox_DevicesList.Location = new System.Drawing.Point(20, 100);
            this.comboBox_DevicesList.Name = "comboBox_DevicesList";
            this.comboBox_DevicesList.Size = new System.Drawing.Size(150, 23);
            this.comboBox_DevicesList.TabIndex = 2;
            this.comboBox_DevicesList.SelectedIndexChanged += new System.EventHandler(this.comboBox_DevicesList_Changed);

            this.label_SelectDevice.AutoSize = true;
            this.label_SelectDevice.Enabled = false;
            this.label_SelectDevice.Location = new System.Drawing.Point(20, 80);
            this.label_SelectDevice.Name = "label_SelectDevice";
            this.label_SelectDevice.Size = new System.Drawing.Size(108, 15);
            this.label_SelectDevice.TabIndex = 1;
            this.label_SelectDevice.Text = "Select your device:";
            this.label_SelectDevice.Click += new System.EventHandler(this.label_SelectDevice_Click);

            this.labelModel.AutoSize = true;
            this.labelModel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModel.Location = new System.Drawing.Point(20, 20);
            this.labelModel.Name = "labelModel";
            this.labelModel.Size = new System.Drawing.Size(96, 15);
            this.labelModel.TabIndex = 0;
            this.labelModel.Text = "Wiegand model:";
            this.labelModel.Click += new System.EventHandler(this.label1_Click);

            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage_Configuration);
            this.tabControl1.Controls.Add(this.tabPage_EEPROM);
            this.tabControl1.Controls.Add(this.tabPage_BarCode);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(818, 445);
            this.tabControl1.TabIndex = 0;

            this.tabPage_BarCode.BackColor = System.Drawing.Color.White;
            this.tabPage_BarCode.Controls.Add(this.label_ASCII_F4);
            this.tabPage_BarCode.Controls.Add(this.numericUpDown_BC4_F3);
            this.tabPage_BarCode.Controls.Add(this.numericUpDown_BC4_F2);
            this.tabPage_BarCode.Controls.Add(this.numericUpDown_BC4_F1);
            this.tabPage_BarCode.Controls.Add(this.label31);
            this.tabPage_BarCode.Controls.Add(this.label_ASCII_F3);
            this.tabPage_BarCode.Controls.Add(this.numericUpDown_BC3_F3);
            this.tabPage_BarCode.Controls.Add(this.numericUpDown_BC3_F2);
            this.tabPage_BarCode.Controls.Add(this.numericUpDown_BC3_F1);
            this.tabPage_BarCode.Controls.Add(this.label29);
            this.tabPage_BarCode.Controls.Add(this.label_ASCII_F2);
            this.tabPage_BarCode.Controls.Add(this.numericUpDown_BC2_F3);
            this.tabPage_BarCode.Controls.Add(this.numericUpDown_BC2_F2);
            this.tabPage_BarCode.Controls.Add(this.numericUpDown_BC2_F1);
            this.tabPage_BarCode.Controls.Add(this.label27);
            this.tabPage_BarCode.Controls.Add(this.label_ASCII_F1);
            this.tabPage_BarCode.Controls.Add(this.numericUpDown_BC1_F3);
            this.tabPage_BarCode.Controls.Add(this.numericUpDown_BC1_F2);
            this.tabPage_BarCode.Controls.Add(this.numericUpDown_BC1_F1);
            this.tabPage_BarCode.Controls.Add(this.label25);
            this.tabPage_BarCode.Controls.Add(this.label_ASCII_F0);
            this.tabPage_BarCode.Controls.Add(this.label22);
            this.tabPage_BarCode.Controls.Add(this.label21);
            this.tabPage_BarCode.Controls.Add(this.label20);
            this.tabPage_BarCode.Controls.Add(this.numericUpDown_BC0_F3);
            this.tabPage_BarCode.Controls.Add(this.numericUpDown_BC0_F2);
            this.tabPage_BarCode.Controls.Add(this.comboBox_WgnFrmt_P4);
            this.tabPage_BarCode.Controls.Add(this.comboBox_WgnFrmt_P3);
            this.tabPage_BarCode.Controls.Add(this.comboBox_WgnFrmt_P2);
            this.tabPage_BarCode.Controls.Add(this.comboBox_WgnFrmt_P1);
            this.tabPage_BarCode.Controls.Add(this.comboBox_WgnFrmt_P0);
            this.tabPage_BarCode.Controls.Add(this.numericUpDown_BC0_F1);
            this.tabPage_BarCode.Controls.Add(this.label19);
            this.tabPage_BarCode.Controls.Add(this.comboBox_ASCII_Frmt_P4);
            this.tabPage_BarCode.Controls.Add(this.comboBox_ASCII_Frmt_P3);
            this.tabPage_BarCode.Controls.Add(this.comboBox_ASCII_Frmt_P2);
            this.tabPage_BarCode.Controls.Add(this.comboBox_ASCII_Frmt_P1);
            this.tabPage_BarCode.Controls.Add(this.comboBox_ASCII_Frmt_P0);
            this.tabPage_BarCode.Controls.Add(this.maskedTextBox5);
            this.tabPage_BarCode.Controls.Add(this.maskedTextBox4);
            this.tabPage_BarCode.Controls.Add(this.maskedTextBox3);
            this.tabPage_BarCode.Controls.Add(this.maskedTextBox2);
            this.tabPage_BarCode.Controls.Add(this.maskedTextBox1);
            this.tabPage_BarCode.Controls.Add(this.label_pfix4);
            this.tabPage_BarCode.Controls.Add(this.label_pfix3);
            this.tabPage_BarCode.Controls.Add(this.label_pfix2);
            this.tabPage_BarCode.Controls.Add(this.label_pfix1);
            this.tabPage_BarCode.Controls.Add(this.label_pfix0);
            this.tabPage_BarCode.Location = new System.Drawing.Point(4, 24);
            this.tabPage_BarCode.Name = "tabPage_BarCode";
            this.tabPage_BarCode.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_BarCode.Size = new System.Drawing.Size(810, 417);
            this.tabPage_BarCode.TabIndex = 4;
            this.tabPage_BarCode.Text = "BarCode Config";

            this.label_ASCII_F4.AutoSize = true;
            this.label_ASCII_F4.Location = new System.Drawing.Point(617, 161);
            this.label_ASCII_F4.Name = "label_ASCII_F4";
            this.label_ASCII_F4.Size = new System.Drawing.Size(59, 15);
            this.label_ASCII_F4.TabIndex = 48;
            this.label_ASCII_F4.Text = "<PREFIX> ";

            this.numericUpDown_BC4_F3.Location = new System.Drawing.Point(566, 158);
            this.numericUpDown_BC4_F3.Name = "numericUpDown_BC4_F3";
            this.numericUpDown_BC4_F3.Size = new System.Drawing.Size(45, 23);
            this.numericUpDown_BC4_F3.TabIndex = 47;
            this.numericUpDown_BC4_F3.ValueChanged += new System.EventHandler(this.numericUpDown_BC4_F3_ValueChanged);

            this.numericUpDown_BC4_F2.Location = new System.Drawing.Point(515, 158);
            this.numericUpDown_BC4_F2.Name = "numericUpDown_BC4_F2";
            this.numericUpDown_BC4_F2.Size = new System.Drawing.Size(45, 23);
            this.numericUpDown_BC4_F2.TabIndex = 46;

            this.numericUpDown_BC4_F1.Location = new System.Drawing.Point(464, 158);
            this.numericUpDown_BC4_F1.Name = "numericUpDown_BC4_F1";
            this.numericUpDown_BC4_F1.Size = new System.Drawing.Size(45, 23);
            this.numericUpDown_BC4_F1.TabIndex = 45;

            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(371, 161);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(87, 15);
            this.label31.TabIndex = 44;
            this.label31.Text = "ASCII Format 4";

            this.label_ASCII_F3.AutoSize = true;
            this.label_ASCII_F3.Location = new System.Drawing.Point(617, 131);
            this.label_ASCII_F3.Name = "label_ASCII_F3";
            this.label_ASCII_F3.Size = new System.Drawing.Size(59, 15);
            this.label_ASCII_F3.TabIndex = 43;
            this.label_ASCII_F3.Text = "<PREFIX> ";

            this.numericUpDown_BC3_F3.Location = new System.Drawing.Point(566, 127);
            this.numericUpDown_BC3_F3.Name = "numericUpDown_BC3_F3";
            this.numericUpDown_BC3_F3.Size = new System.Drawing.Size(45, 23);
            this.numericUpDown_BC3_F3.TabIndex = 42;

            this.numericUpDown_BC3_F2.Location = new System.Drawing.Point(515, 128);
            this.numericUpDown_BC3_F2.Name = "numericUpDown_BC3_F2";
            this.numericUpDown_BC3_F2.Size = new System.Drawing.Size(45, 23);
            this.numericUpDown_BC3_F2.TabIndex = 41;

            this.numericUpDown_BC3_F1.Location = new System.Drawing.Point(464, 128);
            this.numericUpDown_BC3_F1.Name = "numericUpDown_BC3_F1";
            this.numericUpDown_BC3_F1.Size = new System.Drawing.Size(45, 23);
            this.numericUpDown_BC3_F1.TabIndex = 40;

            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(371, 131);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(87, 15);
            this.label29.TabIndex = 39;
            this.label29.Text = "ASCII Format 3";

            this.label_ASCII_F2.AutoSize = true;
            this.label_ASCII_F2.Location = new System.Drawing.Point(617, 101);
            this.label_ASCII_F2.Name = "label_ASCII_F2";
            this.label_ASCII_F2.Size = new System.Drawing.Size(59, 15);
            this.label_ASCII_F2.TabIndex = 38;
            this.label_ASCII_F2.Text = "<PREFIX> ";

            this.numericUpDown_BC2_F3.Location = new System.Drawing.Point(566, 98);
            this.numericUpDown_BC2_F3.Name = "numericUpDown_BC2_F3";
            this.numericUpDown_BC2_F3.Size = new System.Drawing.Size(45, 23);
            this.numericUpDown_BC2_F3.TabIndex = 37;

            this.numericUpDown_BC2_F2.Location = new System.Drawing.Point(515, 98);
            this.numericUpDown_BC2_F2.Name = "numericUpDown_BC2_F2";
            this.numericUpDown_BC2_F2.Size = new System.Drawing.Size(45, 23);
            this.numericUpDown_BC2_F2.TabIndex = 36;

            this.numericUpDown_BC2_F1.Location = new System.Drawing.Point(464, 98);
            this.numericUpDown_BC2_F1.Name = "numericUpDown_BC2_F1";
            this.numericUpDown_BC2_F1.Size = new System.Drawing.Size(45, 23);
            this.numericUpDown_BC2_F1.TabIndex = 35;

            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(371, 101);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(87, 15);
            this.label27.TabIndex = 34;
            this.label27.Text = "ASCII Format 2";

            this.label_ASCII_F1.AutoSize = true;
            this.label_ASCII_F1.Location = new System.Drawing.Point(617, 71);
            this.label_ASCII_F1.Name = "label_ASCII_F1";
            this.label_ASCII_F1.Size = new System.Drawing.Size(59, 15);
            this.label_ASCII_F1.TabIndex = 33;
            this.label_ASCII_F1.Text = "<PREFIX> ";

            this.numericUpDown_BC1_F3.Location = new System.Drawing.Point(566, 68);
            this.numericUpDown_BC1_F3.Name = "numericUpDown_BC1_F3";
            this.numericUpDown_BC1_F3.Size = new System.Drawing.Size(45, 23);
            this.numericUpDown_BC1_F3.TabIndex = 32;

            this.numericUpDown_BC1_F2.Location = new System.Drawing.Point(515, 68);
            this.numericUpDown_BC1_F2.Name = "numericUpDown_BC1_F2";
            this.numericUpDown_BC1_F2.Size = new System.Drawing.Size(45, 23);
            this.numericUpDown_BC1_F2.TabIndex = 31;

            this.numericUpDown_BC1_F1.Location = new System.Drawing.Point(464, 68);
            this.numericUpDown_BC1_F1.Name = "numericUpDown_BC1_F1";
            this.numericUpDown_BC1_F1.Size = new System.Drawing.Size(45, 23);
            this.numericUpDown_BC1_F1.TabIndex = 30;

            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(371, 71);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(87, 15);
            this.label25.TabIndex = 29;
            this.label25.Text = "ASCII Format 1";

            this.label_ASCII_F0.AutoSize = true;
            this.label_ASCII_F0.Location = new System.Drawing.Point(617, 41);
            this.label_ASCII_F0.Name = "label_ASCII_F0";
            this.label_ASCII_F0.Size = new System.Drawing.Size(59, 15);
            this.label_ASCII_F0.TabIndex = 28;
            this.label_ASCII_F0.Text = "<PREFIX> ";

            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(571, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(44, 15);
            this.label22.TabIndex = 27;
            this.label22.Text = "Field 3";

            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(516, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(44, 15);
            this.label21.TabIndex = 26;
            this.label21.Text = "Field 2";

            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(461, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 15);
            this.label20.TabIndex = 25;
            this.label20.Text = "Field 1";
            this.label20.Click += new System.EventHandler(this.label20_Click);

            this.numericUpDown_BC0_F3.Location = new System.Drawing.Point(566, 38);
            this.numericUpDown_BC0_F3.Name = "numericUpDown_BC0_F3";
            this.numericUpDown_BC0_F3.Size = new System.Drawing.Size(45, 23);
            this.numericUpDown_BC0_F3.TabIndex = 24;

            this.numericUpDown_BC0_F2.Location = new System.Drawing.Point(515, 38);
            this.numericUpDown_BC0_F2.Name = "numericUpDown_BC0_F2";
            this.numericUpDown_BC0_F2.Size = new System.Drawing.Size(45, 23);
            this.numericUpDown_BC0_F2.TabIndex = 23;

            this.comboBox_WgnFrmt_P4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WgnFrmt_P4.FormattingEnabled = true;
            this.comboBox_WgnFrmt_P4.Items.AddRange(new object[] {
            "Wiegand Format 1",
            "Wiegand Format 2",
            "Wiegand Format 3",
            "Wiegand Format 4",
            "Wiegand Format 5"});
            this.comboBox_WgnFrmt_P4.Location = new System.Drawing.Point(223, 158);
            this.comboBox_WgnFrmt_P4.Name = "comboBox_WgnFrmt_P4";
            this.comboBox_WgnFrmt_P4.Size = new System.Drawing.Size(128, 23);
            this.comboBox_WgnFrmt_P4.TabIndex = 22;

            this.comboBox_WgnFrmt_P3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WgnFrmt_P3.FormattingEnabled = true;
            this.comboBox_WgnFrmt_P3.Items.AddRange(new object[] {
            "Wiegand Format 1",
            "Wiegand Format 2",
            "Wiegand Format 3",
            "Wiegand Format 4",
            "Wiegand Format 5"});
            this.comboBox_WgnFrmt_P3.Location = new System.Drawing.Point(223, 128);
            this.comboBox_WgnFrmt_P3.Name = "comboBox_WgnFrmt_P3";
            this.comboBox_WgnFrmt_P3.Size = new System.Drawing.Size(128, 23);
            this.comboBox_WgnFrmt_P3.TabIndex = 21;

            this.comboBox_WgnFrmt_P2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WgnFrmt_P2.FormattingEnabled = true;
            this.comboBox_WgnFrmt_P2.Items.AddRange(new object[] {
            "Wiegand Format 1",
            "Wiegand Format 2",
            "Wiegand Format 3",
            "Wiegand Format 4",
            "Wiegand Format 5"});
            this.comboBox_WgnFrmt_P2.Location = new System.Drawing.Point(223, 98);
            this.comboBox_WgnFrmt_P2.Name = "comboBox_WgnFrmt_P2";
            this.comboBox_WgnFrmt_P2.Size = new System.Drawing.Size(128, 23);
            this.comboBox_WgnFrmt_P2.TabIndex = 20;

            this.comboBox_WgnFrmt_P1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WgnFrmt_P1.FormattingEnabled = true;
            this.comboBox_WgnFrmt_P1.Items.AddRange(new object[] {
            "Wiegand Format 1",
            "Wiegand Format 2",
            "Wiegand Format 3",
            "Wiegand Format 4",
            "Wiegand Format 5"});
            this.comboBox_WgnFrmt_P1.Location = new System.Drawing.Point(223, 68);
            this.comboBox_WgnFrmt_P1.Name = "comboBox_WgnFrmt_P1";
            this.comboBox_WgnFrmt_P1.Size = new System.Drawing.Size(128, 23);
            this.comboBox_WgnFrmt_P1.TabIndex = 19;

            this.comboBox_WgnFrmt_P0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WgnFrmt_P0.FormattingEnabled = true;
            this.comboBox_WgnFrmt_P0.Items.AddRange(new object[] {
            "Wiegand Format 1",
            "Wiegand Format 2",
            "Wiegand Format 3",
            "Wiegand Format 4",
            "Wiegand Format 5"});
            this.comboBox_WgnFrmt_P0.Location = new System.Drawing.Point(223, 38);
            this.comboBox_WgnFrmt_P0.Name = "comboBox_WgnFrmt_P0";
            this.comboBox_WgnFrmt_P0.Size = new System.Drawing.Size(128, 23);
            this.comboBox_WgnFrmt_P0.TabIndex = 18;

            this.numericUpDown_BC0_F1.Location = new System.Drawing.Point(464, 38);
            this.numericUpDown_BC0_F1.Name = "numericUpDown_BC0_F1";
            this.numericUpDown_BC0_F1.Size = new System.Drawing.Size(45, 23);
            this.numericUpDown_BC0_F1.TabIndex = 17;

            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(371, 41);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(87, 15);
            this.label19.TabIndex = 15;
            this.label19.Text = "ASCII Format 0";

            this.comboBox_ASCII_Frmt_P4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ASCII_Frmt_P4.FormattingEnabled = true;
            this.comboBox_ASCII_Frmt_P4.Items.AddRange(new object[] {
            "ASCII Format 0",
            "ASCII Format 1",
            "ASCII Format 2",
            "ASCII Format 3",
            "ASCII Format 4"});
            this.comboBox_ASCII_Frmt_P4.Location = new System.Drawing.Point(120, 158);
            this.comboBox_ASCII_Frmt_P4.Name = "comboBox_ASCII_Frmt_P4";
            this.comboBox_ASCII_Frmt_P4.Size = new System.Drawing.Size(97, 23);
            this.comboBox_ASCII_Frmt_P4.TabIndex = 14;

            this.comboBox_ASCII_Frmt_P3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ASCII_Frmt_P3.FormattingEnabled = true;
            this.comboBox_ASCII_Frmt_P3.Items.AddRange(new object[] {
            "ASCII Format 0",
            "ASCII Format 1",
            "ASCII Format 2",
            "ASCII Format 3",
            "ASCII Format 4"});
            this.comboBox_ASCII_Frmt_P3.Location = new System.Drawing.Point(120, 128);
            this.comboBox_ASCII_Frmt_P3.Name = "comboBox_ASCII_Frmt_P3";
            this.comboBox_ASCII_Frmt_P3.Size = new System.Drawing.Size(97, 23);
            this.comboBox_ASCII_Frmt_P3.TabIndex = 13;

            this.comboBox_ASCII_Frmt_P2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ASCII_Frmt_P2.FormattingEnabled = true;
            this.comboBox_ASCII_Frmt_P2.Items.AddRange(new object[] {
            "ASCII Format 0",
            "ASCII Format 1",
            "ASCII Format 2",
            "ASCII Format 3",
            "ASCII Format 4"});
            this.comboBox_ASCII_Frmt_P2.Location = new System.Drawing.Point(120, 98);
            this.comboBox_ASCII_Frmt_P2.Name = "comboBox_ASCII_Frmt_P2";
            this.comboBox_ASCII_Frmt_P2.Size = new System.Drawing.Size(97, 23);
            this.comboBox_ASCII_Frmt_P2.TabIndex = 12;

            this.comboBox_ASCII_Frmt_P1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ASCII_Frmt_P1.FormattingEnabled = true;
            this.comboBox_ASCII_Frmt_P1.Items.AddRange(new object[] {
            "ASCII Format 0",
            "ASCII Format 1",
            "ASCII Format 2",
            "ASCII Format 3",
            "ASCII Format 4"});
            this.comboBox_ASCII_Frmt_P1.Location = new System.Drawing.Point(120, 68);
            this.comboBox_ASCII_Frmt_P1.Name = "comboBox_ASCII_Frmt_P1";
            this.comboBox_ASCII_Frmt_P1.Size = new System.Drawing.Size(97, 23);
            this.comboBox_ASCII_Frmt_P1.TabIndex = 11;

            this.comboBox_ASCII_Frmt_P0.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_ASCII_Frmt_P0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ASCII_Frmt_P0.FormattingEnabled = true;
            this.comboBox_ASCII_Frmt_P0.Items.AddRange(new object[] {
            "ASCII Format 0",
            "ASCII Format 1",
            "ASCII Format 2",
            "ASCII Format 3",
            "ASCII Format 4"});
            this.comboBox_ASCII_Frmt_P0.Location = new System.Drawing.Point(120, 38);
            this.comboBox_ASCII_Frmt_P0.Name = "comboBox_ASCII_Frmt_P0";
            this.comboBox_ASCII_Frmt_P0.Size = new System.Drawing.Size(97, 23);
            this.comboBox_ASCII_Frmt_P0.TabIndex = 10;

            this.maskedTextBox5.AsciiOnly = true;
            this.maskedTextBox5.Location = new System.Drawing.Point(74, 158);
            this.maskedTextBox5.Mask = "CCCCC";
            this.maskedTextBox5.Name = "maskedTextBox5";
            this.maskedTextBox5.Size = new System.Drawing.Size(40, 23);
            this.maskedTextBox5.TabIndex = 9;

            this.maskedTextBox4.AsciiOnly = true;
            this.maskedTextBox4.Location = new System.Drawing.Point(74, 128);
            this.maskedTextBox4.Mask = "CCCCC";
            this.maskedTextBox4.Name = "maskedTextBox4";
            this.maskedTextBox4.Size = new System.Drawing.Size(40, 23);
            this.maskedTextBox4.TabIndex = 8;
            this.maskedTextBox4.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.maskedTextBox4_MaskInputRejected);

            this.maskedTextBox3.AsciiOnly = true;
            this.maskedTextBox3.Location = new System.Drawing.Point(74, 98);
            this.maskedTextBox3.Mask = "CCCCC";
            this.maskedTextBox3.Name = "maskedTextBox3";
            this.maskedTextBox3.Size = new System.Drawing.Size(40, 23);
            this.maskedTextBox3.TabIndex = 7;

            this.maskedTextBox2.AsciiOnly = true;
            this.maskedTextBox2.Location = new System.Drawing.Point(74, 68);
            this.maskedTextBox2.Mask = "CCCCC";
            this.maskedTextBox2.Name = "maskedTextBox2";
            this.maskedTextBox2.Size = new System.Drawing.Size(40, 23);
            this.maskedTextBox2.TabIndex = 6;

            this.maskedTextBox1.AsciiOnly = true;
            this.maskedTextBox1.Location = new System.Drawing.Point(74, 38);
            this.maskedTextBox1.Mask = "CCCCC";
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(40, 23);
            this.maskedTextBox1.TabIndex = 5;

            this.label_pfix4.AutoSize = true;
            this.label_pfix4.Location = new System.Drawing.Point(20, 161);
            this.label_pfix4.Name = "label_pfix4";
            this.label_pfix4.Size = new System.Drawing.Size(48, 15);
            this.label_pfix4.TabIndex = 4;
            this.label_pfix4.Text = "Prefix 4";

            this.label_pfix3.AutoSize = true;
            this.label_pfix3.Location = new System.Drawing.Point(20, 131);
            this.label_pfix3.Name = "label_pfix3";
            this.label_pfix3.Size = new System.Drawing.Size(48, 15);
            this.label_pfix3.TabIndex = 3;
            this.label_pfix3.Text = "Prefix 3";

            this.label_pfix2.AutoSize = true;
            this.label_pfix2.Location = new System.Drawing.Point(20, 101);
            this.label_pfix2.Name = "label_pfix2";
            this.label_pfix2.Size = new System.Drawing.Size(48, 15);
            this.label_pfix2.TabIndex = 2;
            this.label_pfix2.Text = "Prefix 2";

            this.label_pfix1.AutoSize = true;
            this.label_pfix1.Location = new System.Drawing.Point(20, 71);
            this.label_pfix1.Name = "label_pfix1";
            this.label_pfix1.Size = new System.Drawing.Size(48, 15);
            this.label_pfix1.TabIndex = 1;
            this.label_pfix1.Text = "Prefix 1";

            this.label_pfix0.AutoSize = true;
            this.label_pfix0.Location = new System.Drawing.Point(20, 41);
            this.label_pfix0.Name = "label_pfix0";
            this.label_pfix0.Size = new System.Drawing.Size(48, 15);
            this.label_pfix0.TabIndex = 0;
            this.label_pfix0.Text = "Prefix 0";

            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.header);
            this.tabPage2.Controls.Add(this.tableLogs);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(810, 417);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "Logs";
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);

            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(20, 20);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(102, 15);
            this.label23.TabIndex = 2;
            this.label23.Text = "Logs Information:";
            this.label23.Click += new System.EventHandler(this.label23_Click_1);

            this.header.ColumnCount = 2;
            this.header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.header.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.header.Location = new System.Drawing.Point(6, 61);
            this.header.Name = "header";
            this.header.RowCount = 2;
            this.header.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.header.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.header.Size = new System.Drawing.Size(798, 30);
            this.header.TabIndex = 1;

            this.tableLogs.ColumnCount = 2;
            this.tableLogs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLogs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLogs.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLogs.Location = new System.Drawing.Point(6, 97);
            this.tableLogs.Name = "tableLogs";
            this.tableLogs.RowCount = 2;
            this.tableLogs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLogs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLogs.Size = new System.Drawing.Size(798, 100);
            this.tableLogs.TabIndex = 0;
            this.tableLogs.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLogs_Paint_1);

            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;

            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList2.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(842, 470);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Contoso Devices | W2X Family Configuration";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.tabPage_EEPROM.ResumeLayout(false);
            this.tabPage_EEPROM.PerformLayout();
            this.tabPage_Configuration.ResumeLayout(false);
            this.tabPage_Configuration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Tw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Tb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Tp)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_POPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_POStopBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_POStartBit)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PEPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PEStopBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PEStartBit)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLen3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartbit3)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLen2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartbit2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStartbit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NBits)).EndInit();
            this.groupBox_WorkingMode.ResumeLayout(false);
            this.groupBox_WorkingMode.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage_BarCode.ResumeLayout(false);
            this.tabPage_BarCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC4_F3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC4_F2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC4_F1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC3_F3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC3_F2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC3_F1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC2_F3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC2_F2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC2_F1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC1_F3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC1_F2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC1_F1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC0_F3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC0_F2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_BC0_F1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
