using System;
using System.Runtime.InteropServices;

namespace WgnConv_Config
{
    /// <summary>
    /// Common header of every WM_DEVICECHANGE broadcast. dbch_DeviceType tells which larger
    /// structure the same LParam holds.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DEV_BROADCAST_HDR
    {
        public int dbch_Size;
        public int dbch_DeviceType;
        public int dbch_Reserved;
    }

    /// <summary>
    /// Device interface broadcast as Windows sends it. dbcc_name is the interface path, for
    /// example \\?\USB#VID_0403&amp;PID_6001#A1B2C3#{a5dcbf10-...}.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct DEV_BROADCAST_DEVICEINTERFACE
    {
        public int dbcc_size;
        public int dbcc_devicetype;
        public int dbcc_reserved;
        public Guid dbcc_classguid;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
        public string dbcc_name;
    }

    public class Win32
    {
        public const int DEVICE_NOTIFY_WINDOW_HANDLE = 0;

        // Interface class of every USB device, so arrivals and removals of the FTDI chip are sent.
        public static readonly Guid GUID_DEVINTERFACE_USB_DEVICE = new Guid("A5DCBF10-6530-11D2-901F-00C04FB951ED");

        /// <summary>
        /// The registration filter. Its name is not read by Windows, so it is a single number here.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct DEV_BROADCAST_DEVICEINTERFACE
        {
            public int dbcc_size;
            public int dbcc_devicetype;
            public int dbcc_reserved;
            public Guid dbcc_classguid;
            public short dbcc_name;
        }

        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr NotificationFilter, int Flags);

        /// <summary>
        /// The error code left by the last call above.
        /// </summary>
        public static int GetLastError()
        {
            return Marshal.GetLastWin32Error();
        }
    }
}
