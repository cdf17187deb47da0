/*
 * Checks the two definition types without a form or serial line. OutputFormat is built from one
 * output byte, read back through its flags and its hex text, then reloaded from an XML element.
 * WiegandFormat is filled from a 26-bit record, and its multi-line ToString diagram and output
 * preview are compared line by line.
 */
using System;
using System.Xml;
using NUnit.Framework;

namespace WgnConv_Config.Tests
{
    [TestFixture]
    public class DefinitionsTests
    {
        // The standard 26-bit record, as the converter stores it.
        private static readonly byte[] Record26 = { 26, 0, 0, 1, 8, 9, 16, 0, 1, 12, 25, 13, 24, (byte)'<', (byte)'>', 0x06 };

        /// <summary>
        /// Sets three fields before UpdateFields reads Record26 from offset 0.
        /// </summary>
        private static WiegandFormat Format26()
        {
            WiegandFormat format = new WiegandFormat();
            format.SetNumFields(3);
            format.UpdateFields(Record26, 0);
            return format;
        }

        [Test]
        public void OutputByteRoundTripsThroughFlagsAndText()
        {
            OutputFormat format = new OutputFormat(0x93);

            Assert.IsTrue(format.Suffix_show);
            Assert.IsFalse(format.Prefix_show);
            Assert.AreEqual(OutputShow.LEADING_ZEROS, format.Output);
            Assert.IsFalse(format.Parities_show);
            Assert.IsFalse(format.Field3_show);
            Assert.IsTrue(format.Field2_show && format.Field1_show);
            Assert.AreEqual("93", format.ToString());

            XmlDocument doc = new XmlDocument();
            // FromXML reads the element's hex text into the same object, so the format switches
            // from 0x93 to 0x6C and ToString gives the new byte back.
            doc.LoadXml("<OutputFormat>6C</OutputFormat>");
            format.FromXML(doc.DocumentElement);
            Assert.AreEqual(OutputShow.LEADING_ZEROS2, format.Output);
            Assert.AreEqual("6C", format.ToString());
        }

        [Test]
        public void DiagramMarksParitiesFieldsAndPreview()
        {
            WiegandFormat format = Format26();
            // StringSplitOptions.None keeps empty lines, so the preview line stays at index 4.
            string[] lines = format.ToString().Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

            Assert.AreEqual("PFFFFFFFFBBBBBBBBBBBBBBBBP", lines[0]);
            Assert.AreEqual("PEEEEEEEEEEEE-------------", lines[1]);
            Assert.AreEqual("-------------OOOOOOOOOOOOP", lines[2]);
            Assert.AreEqual("Output Preview: 2222233333333↵", lines[4]);

            // Leading zeros pad each field, and prefix and suffix wrap every shown item.
            format.Output_Frmt = new OutputFormat(0xDE);
            // Only the preview line changes here, so EndsWith is enough to check it.
            StringAssert.EndsWith("Output Preview: <022222><000033333333><00>↵", format.ToString());

            // With Nbits at zero, the whole diagram is replaced by a single sentence.
            format.Nbits = 0;
            Assert.AreEqual("This Wiegand format is disabled.", format.ToString());
        }
    }
}
