/*
 * W2X converter EEPROM and serial protocol
 *
 * The converter holds 512 bytes of EEPROM:
 *   Page 0 (0x000-0x0FF), the configuration:
 *     0x00        working mode (0xA5 Auto, 0x0F Input, 0xF0 Output)
 *     0x01-0x02   pulse width in microseconds, high byte first
 *     0x03-0x04   bit period in microseconds, high byte first
 *     0x05-0x06   timeout in microseconds, high byte first
 *     0x07        output format (1 Binary, 2 ASCII Hex)
 *     0x10 + 16*n Wiegand format n+1 (n = 0..4), in the 16-byte layout WiegandFormat.UpdateFields
 *                 reads
 *     the other bytes are 0xFF
 *   Page 1 (0x100-0x1FF), the log: 128 entries of two bytes at 0x100 + 2*n, an error code and
 *     the number of bits received. Code 0xFF is an empty slot.
 *
 * Read:  the host sends 'R' (0x52); the converter answers 'R' and the 512 bytes.
 * Write: the host sends 'W' (0x57) and the 256 bytes of page 0; the converter stores them and
 *        answers 'W'.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Xml;

namespace WgnConv_Config
{
    /// <summary>
    /// Codes kept in last_error by SetError: NO_ANSWER from CheckAnswerTimeout, BAD_ANSWER when the
    /// first answer byte does not echo the command, CONFIG_FILE from the XML loading, and NONE
    /// after a finished read, write or load.
    /// </summary>
    public enum ERROR_CODES
    {
        NONE,
        NO_ANSWER,
        BAD_ANSWER,
        CONFIG_FILE
    }

    /// <summary>
    /// Bits 5-4 of a format's output byte.
    /// </summary>
    public enum OutputShow
    {
        NO_LEADING_ZEROS = 0,
        LEADING_ZEROS,
        LEADING_ZEROS2,
        LEADING_ZEROS3
    }

    /// <summary>
    /// The values are the byte 0 values of the EEPROM, so UpdateFromEEPROM and
    /// WriteNewConfig2EEPROM convert with a plain cast.
    /// </summary>
    public enum WorkingMode
    {
        INPUT = 15,
        AUTO = 165,
        OUTPUT = 240
    }

    /// <summary>
    /// Same numbers as EEPROM byte 0x07, converted by cast in both directions.
    /// </summary>
    public enum GenOutputFormat
    {
        OF_BINARY = 1,
        OF_ASCII = 2
    }

    /// <summary>
    /// READING and WRITING mean an answer is awaited (AnswerPending). READ_DONE and WRITE_DONE are
    /// set once the whole answer has arrived, and any error puts the state back to NONE through
    /// SetError.
    /// </summary>
    public enum ReadEEPROM_State
    {
        NONE,
        READING,
        READ_DONE,
        WRITING,
        WRITE_DONE
    }

    /// <summary>
    /// Holds the converter's EEPROM image and the settings decoded from it, and talks to the
    /// converter over a serial port that a background thread polls. The decoded values change only
    /// through the setters, a completed read or an XML load; the converter itself changes only
    /// through WriteNewConfig2EEPROM.
    /// </summary>
    public class WiegandConverter
    {
        private const int EEPROM_SIZE = 512;
        private const int PAGE_SIZE = 256;
        private const int FORMATS_OFFSET = 0x10;
        private const int NUM_FORMATS = 5;
        private const int LOG_ENTRIES = 128;
        private const byte CMD_READ = 0x52;
        private const byte CMD_WRITE = 0x57;
        /// <summary>
        /// Measured from SendRequest by CheckAnswerTimeout, so the whole 513-byte read answer must
        /// arrive within it.
        /// </summary>
        private const int ANSWER_TIMEOUT_MS = 3000;

        // Log codes the converter writes, and their texts. Any other code is shown as unknown.
        private static readonly string[] LogTexts =
        {
            "Frame converted",
            "Even parity error",
            "Odd parity error",
            "No format for this bit count"
        };

        /// <summary>
        /// Written under rx_lock by the receive thread and by SendRequest, and public so the caller
        /// can poll it for READ_DONE or WRITE_DONE.
        /// </summary>
        public ReadEEPROM_State Read_State = ReadEEPROM_State.NONE;

        /// <summary>
        /// Raised on the receive thread after a finished read, a write acknowledgment, a bad answer
        /// or a timeout, and on the caller's thread after a successful XML load.
        /// </summary>
        public event EventHandler ConfigurationUpdateEvent;

        private SerialPort port;
        /// <summary>
        /// The last image known to match the converter: filled by a full read, with page 0 replaced
        /// by page_sent once a write is acknowledged.
        /// </summary>
        private byte[] eeprom = new byte[EEPROM_SIZE];
        /// <summary>
        /// Page 0 as last sent; it is copied into eeprom only when the converter answers 'W', so a
        /// failed write leaves eeprom as it was.
        /// </summary>
        private byte[] page_sent = new byte[PAGE_SIZE];
        /// <summary>
        /// One command byte plus the 512 EEPROM bytes, the longest answer there is.
        /// </summary>
        private byte[] answer = new byte[EEPROM_SIZE + 1];
        /// <summary>
        /// Bytes of the current answer held so far; SendRequest sets it back to 0.
        /// </summary>
        private int answer_len;
        /// <summary>
        /// Environment.TickCount at the time of the request, in milliseconds.
        /// </summary>
        private int answer_start;
        /// <summary>
        /// Each AssignSerialPort raises this and hands the new value to its loop; a loop whose
        /// value no longer matches stops.
        /// </summary>
        private int loop_generation;
        private readonly object rx_lock = new object();

        private ErrorInfo last_error;
        private WiegandFormat[] wgn_formats = new WiegandFormat[NUM_FORMATS];
        private WorkingMode working_mode = WorkingMode.AUTO;
        private ushort pulse_width;
        private ushort bit_period;
        private ushort timeout;
        private byte output_format = (byte)GenOutputFormat.OF_BINARY;

        /// <summary>
        /// Every format gets three fields, matching the three start-bit/length pairs of the 16-byte
        /// layout and the bound that IsField checks.
        /// </summary>
        public WiegandConverter()
        {
            for (int i = 0; i < NUM_FORMATS; i++)
                wgn_formats[i].SetNumFields(3);
        }

        #region Serial line

        /// <summary>
        /// Keeps the opened port, asks the converter for its EEPROM and starts the receive loop.
        /// Mono never raises DataReceived on Linux, so the loop reads whatever waits.
        /// </summary>
        public void AssignSerialPort(ref SerialPort serialPort)
        {
            port = serialPort;

            // The loop is started before the read request goes out, so the answer is picked up as
            // soon as it arrives.
            Thread loop = new Thread(ReceiveLoop);
            loop.IsBackground = true;
            // Interlocked.Increment returns the new value, for example 2 on the second call, so
            // the first loop, which holds 1, ends at its next check.
            loop.Start(Interlocked.Increment(ref loop_generation));

            SendRequest(ReadEEPROM_State.READING, new byte[] { CMD_READ });
        }

        private void ReceiveLoop(object generation)
        {
            // Kept in a local so this loop goes on polling its own port even after the field is
            // replaced.
            SerialPort loopPort = port;

            // A later AssignSerialPort starts a new loop, and this one ends.
            while (((int)generation == loop_generation) && loopPort.IsOpen)
            {
                try
                {
                    // Idle passes check the timeout; a pass that finds bytes waiting does not.
                    if (loopPort.BytesToRead > 0)
                        ReceivedDataHandler();
                    else
                        CheckAnswerTimeout();
                }
                catch (InvalidOperationException)
                {
                    // The port was closed between the check and the read.
                    return;
                }
                catch (IOException)
                {
                    // Any other port failure also ends the loop, with no error recorded and no
                    // event raised.
                    return;
                }
                // Polls about every 10 ms.
                Thread.Sleep(10);
            }
        }

        private bool AnswerPending
        {
            get { return (Read_State == ReadEEPROM_State.READING) || (Read_State == ReadEEPROM_State.WRITING); }
        }

        private void SendRequest(ReadEEPROM_State state, byte[] request)
        {
            // State and counters are reset under the lock before the bytes go out, so an answer
            // that the loop reads right after Write is counted against this request.
            lock (rx_lock)
            {
                Read_State = state;
                answer_len = 0;
                answer_start = Environment.TickCount;
            }
            port.Write(request, 0, request.Length);
        }

        /// <summary>
        /// Reads what the port holds and moves the pending read or write on. The lock keeps the
        /// receive loop and a DataReceived call apart.
        /// </summary>
        public void ReceivedDataHandler()
        {
            bool update = false;

            lock (rx_lock)
            {
                int waiting = port.BytesToRead;
                // A read answer is 'R' plus 512 bytes, 513 in all; a write answer is the single
                // byte 'W'.
                int expected = (Read_State == ReadEEPROM_State.READING) ? EEPROM_SIZE + 1 : 1;

                if (!AnswerPending)
                {
                    // Nothing was asked for, so the bytes are dropped.
                    port.Read(new byte[waiting], 0, waiting);
                    return;
                }

                // Takes no more than the answer still lacks. Leftover bytes stay in the port and
                // are dropped on a later pass once nothing is pending. For example, during a read
                // with 100 bytes held and 600 waiting, this takes 413.
                answer_len += port.Read(answer, answer_len, Math.Min(waiting, expected - answer_len));

                byte command = (Read_State == ReadEEPROM_State.READING) ? CMD_READ : CMD_WRITE;
                // Nothing arrived yet, which happens when this is called with no bytes waiting.
                if (answer_len == 0)
                    return;
                // The first byte must echo the command. It is tested on every pass once present,
                // so a wrong byte ends the request at once.
                if (answer[0] != command)
                {
                    // SetError with BAD_ANSWER also sets Read_State to NONE, so the rest of this
                    // answer is dropped as unrequested.
                    SetError(ERROR_CODES.BAD_ANSWER, String.Format(
                        "The converter on {0} gave a wrong answer: 0x{1:X2} instead of '{2}'.",
                        port.PortName, answer[0], (char)command));
                    update = true;
                }
                else if (answer_len == expected)
                {
                    if (Read_State == ReadEEPROM_State.READING)
                    {
                        // Skips byte 0, the echoed command.
                        Array.Copy(answer, 1, eeprom, 0, EEPROM_SIZE);
                        // Decoded before READ_DONE is set, so a caller that sees READ_DONE finds
                        // the new values.
                        UpdateFromEEPROM();
                        Read_State = ReadEEPROM_State.READ_DONE;
                    }
                    else
                    {
                        // Page 1, the log, keeps what the last read brought.
                        Array.Copy(page_sent, eeprom, PAGE_SIZE);
                        Read_State = ReadEEPROM_State.WRITE_DONE;
                    }
                    // NONE clears the message but leaves the DONE state just set.
                    SetError(ERROR_CODES.NONE, String.Empty);
                    update = true;
                }
            }

            // Raised outside the lock: the handler may wait for the UI thread, which may be
            // calling in here.
            if (update)
                RaiseConfigurationUpdate();
        }

        private void CheckAnswerTimeout()
        {
            lock (rx_lock)
            {
                // TickCount wraps, but the unchecked int subtraction still gives the elapsed
                // milliseconds across the wrap.
                if (!AnswerPending || (Environment.TickCount - answer_start < ANSWER_TIMEOUT_MS))
                    return;

                // SetError puts the state back to NONE, so each request reports its timeout only
                // once.
                SetError(ERROR_CODES.NO_ANSWER, String.Format(
                    "The converter on {0} did not answer the {1} within {2} seconds ({3} bytes received).",
                    port.PortName, (Read_State == ReadEEPROM_State.READING) ? "read" : "write",
                    ANSWER_TIMEOUT_MS / 1000, answer_len));
            }
            // Reached only after a timeout has been recorded.
            RaiseConfigurationUpdate();
        }

        private void SetError(ERROR_CODES code, string message)
        {
            // Success keeps Read_State; an error ends any pending request.
            if (code != ERROR_CODES.NONE)
                Read_State = ReadEEPROM_State.NONE;
            last_error.last_error = code;
            last_error.error_message = message;
        }

        private void RaiseConfigurationUpdate()
        {
            // Copied to a local, so a handler removed by another thread between the test and the
            // call cannot leave a null to be called.
            EventHandler handler = ConfigurationUpdateEvent;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public ErrorInfo GetLastError()
        {
            return last_error;
        }

        #endregion

        #region EEPROM image

        private void UpdateFromEEPROM()
        {
            working_mode = (WorkingMode)eeprom[0];
            // High byte first: 0x07, 0xD0 give 0x07D0, which is 2000.
            pulse_width = (ushort)((eeprom[1] << 8) | eeprom[2]);
            bit_period = (ushort)((eeprom[3] << 8) | eeprom[4]);
            timeout = (ushort)((eeprom[5] << 8) | eeprom[6]);
            output_format = eeprom[7];

            for (int i = 0; i < NUM_FORMATS; i++)
                wgn_formats[i].UpdateFields(eeprom, FORMATS_OFFSET + 16 * i);
        }

        /// <summary>
        /// Builds page 0 from the current values, the inverse of UpdateFromEEPROM, and sends it.
        /// Bytes outside the known fields keep what the converter holds.
        /// </summary>
        public void WriteNewConfig2EEPROM()
        {
            byte[] request = new byte[PAGE_SIZE + 1];

            // Starting from the last image keeps bytes 0x08-0x0F and 0x60-0xFF as the converter
            // holds them.
            Array.Copy(eeprom, page_sent, PAGE_SIZE);
            page_sent[0] = (byte)working_mode;
            page_sent[1] = (byte)(pulse_width >> 8);
            page_sent[2] = (byte)pulse_width;
            page_sent[3] = (byte)(bit_period >> 8);
            page_sent[4] = (byte)bit_period;
            // For example, a timeout of 17700 is 0x4524, giving the bytes 0x45 and 0x24.
            page_sent[5] = (byte)(timeout >> 8);
            page_sent[6] = (byte)timeout;
            page_sent[7] = output_format;

            for (int i = 0; i < NUM_FORMATS; i++)
            {
                WiegandFormat f = wgn_formats[i];
                int index = FORMATS_OFFSET + 16 * i;

                // The offsets mirror UpdateFields: Nbits at +0, three start/length pairs at +1 to
                // +6, even parity at +7 to +9, odd parity at +10 to +12, prefix at +13, suffix at
                // +14 and the output byte at +15.
                page_sent[index] = f.Nbits;
                for (int j = 0; j < 3; j++)
                {
                    page_sent[index + 1 + 2 * j] = f.Field[j].StartBit;
                    page_sent[index + 2 + 2 * j] = f.Field[j].Len;
                }
                page_sent[index + 7] = f.PEven.Pos;
                page_sent[index + 8] = f.PEven.StartBit;
                page_sent[index + 9] = f.PEven.StopBit;
                page_sent[index + 10] = f.POdd.Pos;
                page_sent[index + 11] = f.POdd.StartBit;
                page_sent[index + 12] = f.POdd.StopBit;
                page_sent[index + 13] = f.Prefix_char;
                page_sent[index + 14] = f.Suffix_char;
                // The output settings' text form is read as hex into one byte; with the suffix
                // shown and LEADING_ZEROS3, the tests expect 0xB0.
                page_sent[index + 15] = Convert.ToByte(f.Output_Frmt.ToString(), 16);
            }

            request[0] = CMD_WRITE;
            // The command byte comes first, then the whole page.
            Array.Copy(page_sent, 0, request, 1, PAGE_SIZE);
            SendRequest(ReadEEPROM_State.WRITING, request);
        }

        /// <summary>
        /// The page as 16 lines of 16 bytes, "00: A5 00 32 ..." to "F0: ...", joined by "\r\n".
        /// </summary>
        public string GetEEPROMData(int page)
        {
            StringBuilder text = new StringBuilder();

            for (int line = 0; line < 16; line++)
            {
                if (line > 0)
                    text.Append("\r\n");
                // The label is the offset within the page, so page 1 also runs from 00 to F0.
                text.AppendFormat("{0:X2}:", line * 16);
                for (int i = 0; i < 16; i++)
                    text.AppendFormat(" {0:X2}", eeprom[page * PAGE_SIZE + line * 16 + i]);
            }
            return text.ToString();
        }

        /// <summary>
        /// Indexed [column, row]: the entry's address, its code, and the code's text with the bit
        /// count. Empty slots have empty text.
        /// </summary>
        public string[,] GetLogs()
        {
            string[,] logs = new string[3, LOG_ENTRIES];

            for (int row = 0; row < LOG_ENTRIES; row++)
            {
                // Row 0 is at 0x100 and row 127 at 0x1FE.
                int address = PAGE_SIZE + 2 * row;
                byte code = eeprom[address];

                logs[0, row] = String.Format("0x{0:X3}", address);
                logs[1, row] = code.ToString("X2");
                // For example, code 2 with 26 bits gives "Odd parity error (26 bits)", and code 7
                // gives "Unknown error (...)".
                if (code == 0xFF)
                    logs[2, row] = String.Empty;
                else
                    logs[2, row] = String.Format("{0} ({1} bits)",
                        (code < LogTexts.Length) ? LogTexts[code] : "Unknown error",
                        eeprom[address + 1]);
            }
            return logs;
        }

        #endregion

        #region Configuration values

        public WorkingMode GetWorkingMode()
        {
            return working_mode;
        }

        public void SetWorkingMode(WorkingMode mode)
        {
            working_mode = mode;
        }

        public double GetWiegandPulseWidth()
        {
            return pulse_width;
        }

        public double GetWiegandBitPeriod()
        {
            return bit_period;
        }

        public double GetWiegandTimeout()
        {
            return timeout;
        }

        public void SetWiegandPulseWidth(double microseconds)
        {
            // Math.Round rounds halves to the even value: 60.4 and 60.5 give 60, and 60.6 gives
            // 61.
            pulse_width = (ushort)Math.Round(microseconds);
        }

        public void SetWiegandBitPeriod(double microseconds)
        {
            bit_period = (ushort)Math.Round(microseconds);
        }

        public void SetWiegandTimeout(double microseconds)
        {
            timeout = (ushort)Math.Round(microseconds);
        }

        public string GetRAWWiegandPulseWidth()
        {
            return pulse_width.ToString();
        }

        public string GetRAWWiegandBitPeriod()
        {
            return bit_period.ToString();
        }

        public string GetRAWWiegandTimeout()
        {
            return timeout.ToString();
        }

        public GenOutputFormat GetWiegandOutputFormat()
        {
            // The byte is cast as is, so values other than 1 and 2 come back as unnamed enum
            // values.
            return (GenOutputFormat)output_format;
        }

        public string GetRAWWiegandOutputFormat()
        {
            return output_format.ToString();
        }

        public void SetWiegandOutputFormat(GenOutputFormat format)
        {
            output_format = (byte)format;
        }

        #endregion

        #region Wiegand formats

        public WiegandFormat[] GetWiegandFormats()
        {
            // The converter's own array, not a copy.
            return wgn_formats;
        }

        public WiegandFormat GetWiegandFormat(int format)
        {
            // The index is not checked; anything outside 0-4 throws IndexOutOfRangeException.
            return wgn_formats[format];
        }

        private static bool IsFormat(int format)
        {
            return (format >= 0) && (format < NUM_FORMATS);
        }

        private static bool IsField(int format, int field)
        {
            return IsFormat(format) && (field >= 0) && (field < 3);
        }

        // Parity 0 is the even parity and 1 the odd parity.
        private static bool IsParity(int format, int parity)
        {
            return IsFormat(format) && ((parity == 0) || (parity == 1));
        }

        /// <summary>
        /// Each setter below checks its indexes first and returns false without changing anything.
        /// Formats are numbered 0-4 here, while the XML tags number them 1-5.
        /// </summary>
        public bool SetWiegandFormatNBits(int format, byte nbits)
        {
            if (!IsFormat(format)) return false;
            wgn_formats[format].Nbits = nbits;
            return true;
        }

        public bool SetWiegandFormatFieldStartBit(int format, int field, byte startBit)
        {
            if (!IsField(format, field)) return false;
            wgn_formats[format].Field[field].StartBit = startBit;
            return true;
        }

        public bool SetWiegandFormatFieldLen(int format, int field, byte len)
        {
            if (!IsField(format, field)) return false;
            wgn_formats[format].Field[field].Len = len;
            return true;
        }

        public bool SetWiegandFormatParityPos(int format, int parity, byte pos)
        {
            if (!IsParity(format, parity)) return false;
            if (parity == 0) wgn_formats[format].PEven.Pos = pos;
            else wgn_formats[format].POdd.Pos = pos;
            return true;
        }

        public bool SetWiegandFormatParityStartBit(int format, int parity, byte startBit)
        {
            if (!IsParity(format, parity)) return false;
            if (parity == 0) wgn_formats[format].PEven.StartBit = startBit;
            else wgn_formats[format].POdd.StartBit = startBit;
            return true;
        }

        public bool SetWiegandFormatParityStopBit(int format, int parity, byte stopBit)
        {
            if (!IsParity(format, parity)) return false;
            if (parity == 0) wgn_formats[format].PEven.StopBit = stopBit;
            else wgn_formats[format].POdd.StopBit = stopBit;
            return true;
        }

        public bool SetField1_show(int format, bool show)
        {
            if (!IsFormat(format)) return false;
            wgn_formats[format].Output_Frmt.Field1_show = show;
            return true;
        }

        public bool SetField2_show(int format, bool show)
        {
            if (!IsFormat(format)) return false;
            wgn_formats[format].Output_Frmt.Field2_show = show;
            return true;
        }

        public bool SetField3_show(int format, bool show)
        {
            if (!IsFormat(format)) return false;
            wgn_formats[format].Output_Frmt.Field3_show = show;
            return true;
        }

        public bool SetPrefix_show(int format, bool show)
        {
            if (!IsFormat(format)) return false;
            wgn_formats[format].Output_Frmt.Prefix_show = show;
            return true;
        }

        public bool SetSuffix_show(int format, bool show)
        {
            if (!IsFormat(format)) return false;
            wgn_formats[format].Output_Frmt.Suffix_show = show;
            return true;
        }

        public bool SetParities_show(int format, bool show)
        {
            if (!IsFormat(format)) return false;
            wgn_formats[format].Output_Frmt.Parities_show = show;
            return true;
        }

        public bool SetLeadingZeros(int format, OutputShow output)
        {
            if (!IsFormat(format)) return false;
            wgn_formats[format].Output_Frmt.Output = output;
            return true;
        }

        public bool SetPrefixChar(int format, byte prefix)
        {
            if (!IsFormat(format)) return false;
            wgn_formats[format].Prefix_char = prefix;
            return true;
        }

        public bool SetSuffixChar(int format, byte suffix)
        {
            if (!IsFormat(format)) return false;
            wgn_formats[format].Suffix_char = suffix;
            return true;
        }

        #endregion

        #region Configuration file

        private XmlNode GetConfigNode(XmlNode parent, string tag)
        {
            // SelectSingleNode with a bare name finds a direct child element of that name; on the
            // document, that can only be the root element.
            XmlNode child = parent.SelectSingleNode(tag);

            // Records the error here; the caller then returns false.
            if (child == null)
                SetError(ERROR_CODES.CONFIG_FILE, String.Format(
                    "Configuration loading was aborted. Cannot find the {0} tag in configuration file.", tag));
            return child;
        }

        /// <summary>
        /// Reads what the Save button writes. Loading stops at the first missing tag; on success
        /// the screen is told to show the new values. Nothing is sent to the converter.
        /// </summary>
        public bool UpdateConfigFromXML(XmlDocument xmlDoc)
        {
            XmlNode config, node;

            config = GetConfigNode(xmlDoc, "Config");
            if (config == null) return false;

            node = GetConfigNode(config, "WorkingMode");
            if (node == null) return false;
            // WorkingMode is read as hex, so "A5" gives 165, Auto. The numbers below are read as
            // decimal.
            working_mode = (WorkingMode)Convert.ToInt32(node.InnerText, 16);

            node = GetConfigNode(config, "PulseWidth");
            if (node == null) return false;
            // Values already read stay set when a later tag is missing. Text that is not a number
            // makes Convert throw instead of returning false.
            pulse_width = Convert.ToUInt16(node.InnerText);

            node = GetConfigNode(config, "BitPeriod");
            if (node == null) return false;
            bit_period = Convert.ToUInt16(node.InnerText);

            node = GetConfigNode(config, "Timeout");
            if (node == null) return false;
            timeout = Convert.ToUInt16(node.InnerText);

            node = GetConfigNode(config, "OutputFormat");
            if (node == null) return false;
            output_format = Convert.ToByte(node.InnerText);

            XmlNode formats = GetConfigNode(config, "WiegandFormats");
            if (formats == null) return false;

            for (int i = 0; i < NUM_FORMATS; i++)
            {
                // Tags Wiegand1 to Wiegand5 for indexes 0-4.
                string tag = String.Format("Wiegand{0}", i + 1);

                node = GetConfigNode(formats, tag);
                if (node == null) return false;
                // A false from FromXML is turned into a CONFIG_FILE error that names the tag.
                if (!wgn_formats[i].FromXML(node))
                {
                    SetError(ERROR_CODES.CONFIG_FILE, String.Format(
                        "Configuration loading was aborted. The {0} tag in configuration file is incomplete.", tag));
                    return false;
                }
            }

            // Leaves Read_State and eeprom untouched; the converter changes only when
            // WriteNewConfig2EEPROM is called.
            SetError(ERROR_CODES.NONE, String.Empty);
            RaiseConfigurationUpdate();
            return true;
        }

        #endregion
    }
}
