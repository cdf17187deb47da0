/*
 * Stand-in for FTDI's D2XX .NET wrapper (FTD2XX_NET) and its driver, for machines without them.
 * It holds only the members the configuration program calls. The attached W2USB devices are named
 * by the environment variable W2USB_DEVICES, a comma-separated list of serial numbers; unset or
 * empty, no device is attached.
 */
using System;
using System.Collections.Generic;

namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS
        {
            FT_OK,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED
        }

        public enum FT_DATA_BITS
        {
            FT_BITS_8 = 8
        }

        public enum FT_STOP_BITS
        {
            FT_STOP_BITS_1 = 0
        }

        public enum FT_PARITY
        {
            FT_PARITY_NONE = 0
        }

        public enum FT_FLOW_CONTROL
        {
            FT_FLOW_RTS_CTS = 0x0100
        }

        public class FT_DEVICE_INFO_NODE
        {
            public string SerialNumber;
        }

        private string opened_serial;

        private static List<string> AttachedDevices()
        {
            List<string> devices = new List<string>();
            string setting = Environment.GetEnvironmentVariable("W2USB_DEVICES");

            if (!String.IsNullOrEmpty(setting))
            {
                foreach (string serial in setting.Split(','))
                {
                    if (serial.Trim().Length > 0)
                        devices.Add(serial.Trim());
                }
            }
            return devices;
        }

        public FT_STATUS GetNumberOfDevices(ref uint devcount)
        {
            devcount = (uint)AttachedDevices().Count;
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// Fills the list with one node per attached device, as many as it holds.
        /// </summary>
        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
        {
            List<string> devices = AttachedDevices();

            for (int i = 0; (i < devicelist.Length) && (i < devices.Count); i++)
            {
                devicelist[i] = new FT_DEVICE_INFO_NODE();
                devicelist[i].SerialNumber = devices[i];
            }
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS OpenBySerialNumber(string serialnumber)
        {
            if (!AttachedDevices().Contains(serialnumber))
                return FT_STATUS.FT_DEVICE_NOT_FOUND;
            opened_serial = serialnumber;
            return FT_STATUS.FT_OK;
        }

        private FT_STATUS OpenedStatus()
        {
            return (opened_serial == null) ? FT_STATUS.FT_DEVICE_NOT_OPENED : FT_STATUS.FT_OK;
        }

        public FT_STATUS SetBaudRate(uint BaudRate)
        {
            return OpenedStatus();
        }

        public FT_STATUS SetDataCharacteristics(FT_DATA_BITS DataBits, FT_STOP_BITS StopBits, FT_PARITY Parity)
        {
            return OpenedStatus();
        }

        public FT_STATUS SetFlowControl(FT_FLOW_CONTROL FlowControl, byte Xon, byte Xoff)
        {
            return OpenedStatus();
        }

        public FT_STATUS SetTimeouts(uint ReadTimeout, uint WriteTimeout)
        {
            return OpenedStatus();
        }
    }
}
