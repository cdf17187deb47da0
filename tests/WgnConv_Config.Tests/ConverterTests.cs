/*
 * Tests the converter class with NUnit: the index checks of the format setters, a wrong first
 * answer byte, a write and read-back through an image file, and XML loading that stops at its
 * first missing tag. The serial tests count ConfigurationUpdateEvent calls in updates, set to zero
 * before each run. They then wait on that count with Support.WaitFor, because answers are handled
 * on the converter's receive thread and not on the test's thread.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Xml;
using NUnit.Framework;

namespace WgnConv_Config.Tests
{
    [TestFixture]
    public class ConverterTests
    {
        /// <summary>
        /// Incremented by Counted on the receive thread and read by the waits.
        /// </summary>
        private int updates;

        private void Counted(object sender, EventArgs e)
        {
            updates++;
        }

        private static SerialPort Open(string name)
        {
            // Opens the near end of the line at 9600 baud, 8 data bits, no parity, one stop bit,
            // with no handshake.
            SerialPort port = new SerialPort(name, 9600, Parity.None, 8, StopBits.One);
            port.Handshake = Handshake.None;
            port.Open();
            return port;
        }

        [Test]
        public void SettersRefuseIndexesOutsideTheFormat()
        {
            WiegandConverter converter = new WiegandConverter();

            // -1 and 5 fall outside formats 0-4, fields 3 and -1 fall outside 0-2, and parity 2
            // falls outside 0-1.
            Assert.IsFalse(converter.SetWiegandFormatNBits(-1, 26));
            Assert.IsFalse(converter.SetWiegandFormatNBits(5, 26));
            Assert.IsFalse(converter.SetWiegandFormatFieldLen(0, 3, 8));
            Assert.IsFalse(converter.SetWiegandFormatFieldStartBit(0, -1, 8));
            Assert.IsFalse(converter.SetWiegandFormatParityPos(0, 2, 25));
            Assert.IsFalse(converter.SetPrefixChar(-1, 60));
            // A new converter holds zeros, so 0 here shows the refused calls changed nothing.
            Assert.AreEqual(0, converter.GetWiegandFormat(0).Nbits);
            Assert.AreEqual(0, converter.GetWiegandFormat(0).POdd.Pos);

            // The highest format and field indexes are accepted.
            Assert.IsTrue(converter.SetWiegandFormatFieldLen(4, 2, 8));
            Assert.IsTrue(converter.SetWiegandFormatParityStopBit(4, 1, 24));
            Assert.AreEqual(8, converter.GetWiegandFormat(4).Field[2].Len);
            Assert.AreEqual(24, converter.GetWiegandFormat(4).POdd.StopBit);
            // Parity 1 writes only the odd parity.
            Assert.AreEqual(0, converter.GetWiegandFormat(4).PEven.StopBit);
        }

        [Test]
        public void AnAnswerWithAnotherFirstByteIsAnError()
        {
            // The other end swallows the one-byte 'R' request, answers 'X' and stays open for 10
            // s, so the error comes from the wrong byte and not from the timeout.
            using (SerialLine line = new SerialLine(92, "SYSTEM:head -c1 >/dev/null; printf X; sleep 10"))
            {
                SerialPort port = Open(line.PortName);
                WiegandConverter converter = new WiegandConverter();
                converter.ConfigurationUpdateEvent += Counted;
                updates = 0;

                converter.AssignSerialPort(ref port);
                Assert.IsTrue(Support.WaitFor(() => updates > 0, 5000));
                // Closing the port ends the receive loop at its next IsOpen check.
                port.Close();

                Assert.IsTrue(converter.GetLastError().IsError(ERROR_CODES.BAD_ANSWER));
                StringAssert.Contains(line.PortName, converter.GetLastError().error_message);
                // 'X' shows up in the message as 0x58.
                StringAssert.Contains("0x58", converter.GetLastError().error_message);
            }
        }

        [Test]
        public void WrittenPageIsTheInverseOfTheRead()
        {
            string image = Path.GetTempFileName();
            File.WriteAllBytes(image, Support.FactoryImage());

            using (SerialLine line = SerialLine.Device(93, image))
            {
                SerialPort port = Open(line.PortName);
                WiegandConverter converter = new WiegandConverter();
                converter.ConfigurationUpdateEvent += Counted;
                updates = 0;
                converter.AssignSerialPort(ref port);
                // The first event is the completed read.
                Assert.IsTrue(Support.WaitFor(() => updates == 1, 5000));

                converter.SetWorkingMode(WorkingMode.INPUT);
                converter.SetWiegandPulseWidth(60);
                converter.SetWiegandTimeout(17700);
                converter.SetWiegandOutputFormat(GenOutputFormat.OF_ASCII);
                // Format index 1 is stored at 0x20.
                converter.SetWiegandFormatNBits(1, 34);
                converter.SetWiegandFormatFieldStartBit(1, 1, 2);
                converter.SetWiegandFormatParityStartBit(1, 0, 1);
                converter.SetSuffixChar(1, (byte)'#');
                converter.SetSuffix_show(1, true);
                converter.SetLeadingZeros(1, OutputShow.LEADING_ZEROS3);
                converter.WriteNewConfig2EEPROM();
                Assert.IsTrue(Support.WaitFor(() => updates == 2, 5000));
                Assert.AreEqual(ReadEEPROM_State.WRITE_DONE, converter.Read_State);

                byte[] written = File.ReadAllBytes(image);
                // 0x0F is Input; 60 is 0x00 0x3C; 0x07D0 = 2000 is the bit period from the image,
                // unchanged; 17700 is 0x4524; 2 is ASCII.
                CollectionAssert.AreEqual(new byte[] { 0x0F, 0, 60, 0x07, 0xD0, 0x45, 0x24, 2 },
                    new ArraySegment<byte>(written, 0, 8));
                // Nbits 34 at +0, field 2 start bit 2 at +3, even parity start bit 1 at +8, '#' at
                // +14, and the output byte 0xB0 with the suffix shown and LEADING_ZEROS3.
                CollectionAssert.AreEqual(new byte[] { 34, 0, 0, 2, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, (byte)'#', 0xB0 },
                    new ArraySegment<byte>(written, 0x20, 16));
                // The first byte past the formats keeps the image's value.
                Assert.AreEqual(0xFF, written[0x60]);
                // After the 'W' answer, eeprom holds the page as sent.
                StringAssert.StartsWith("00: 0F 00 3C 07 D0 45 24 02 FF", converter.GetEEPROMData(0));

                // A second converter reads back what the first wrote.
                port.Close();
                // Reopened so the new reader's loop polls an open port; the device's image file
                // keeps what was written.
                port = Open(line.PortName);
                WiegandConverter reader = new WiegandConverter();
                reader.ConfigurationUpdateEvent += Counted;
                reader.AssignSerialPort(ref port);
                Assert.IsTrue(Support.WaitFor(() => updates == 3, 5000));
                port.Close();
                // Matching format 1 and the timeout shows that decoding a read inverts the
                // encoding of the write.
                Assert.AreEqual(converter.GetWiegandFormat(1).ToString(), reader.GetWiegandFormat(1).ToString());
                Assert.AreEqual(17700, reader.GetWiegandTimeout());
                Assert.AreEqual(GenOutputFormat.OF_ASCII, reader.GetWiegandOutputFormat());
            }
            File.Delete(image);
        }

        [Test]
        public void ConfigurationFileIsRefusedAtItsFirstMissingTag()
        {
            WiegandConverter converter = new WiegandConverter();
            converter.ConfigurationUpdateEvent += Counted;
            updates = 0;
            XmlDocument doc = new XmlDocument();

            // BitPeriod is missing right after PulseWidth.
            doc.LoadXml("<Config><WorkingMode>0F</WorkingMode><PulseWidth>60</PulseWidth></Config>");
            Assert.IsFalse(converter.UpdateConfigFromXML(doc));
            Assert.IsTrue(converter.GetLastError().IsError(ERROR_CODES.CONFIG_FILE));
            StringAssert.Contains("Cannot find the BitPeriod tag", converter.GetLastError().error_message);
            // A refused load raises no event.
            Assert.AreEqual(0, updates);

            doc.LoadXml("<Config><WorkingMode>F0</WorkingMode><PulseWidth>60</PulseWidth><BitPeriod>2500</BitPeriod>" +
                "<Timeout>9000</Timeout><OutputFormat>2</OutputFormat><WiegandFormats>" +
                "<Wiegand1><Nbits>26</Nbits></Wiegand1></WiegandFormats></Config>");
            // Wiegand1 lacks Field1. The format's loader reports this in a modal message, which
            // ModalAnswerer answers and hands back.
            using (ModalAnswerer answerer = new ModalAnswerer())
            {
                Assert.IsFalse(converter.UpdateConfigFromXML(doc));
                StringAssert.Contains("Cannot find the Field1 tag", answerer.WaitForMessage());
            }
            // The converter's own error names the Wiegand1 tag as incomplete.
            StringAssert.Contains("Wiegand1", converter.GetLastError().error_message);
            Assert.AreEqual(0, updates);
        }
    }
}
