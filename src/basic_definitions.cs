/*
 * Holds the Wiegand format settings edited by the configuration tool and converts them between XML
 * elements, a packed byte buffer and a text preview. WiegandFormat owns three CodeField entries,
 * two ParityField entries and an OutputFormat, and hands each conversion to them in a fixed
 * element or byte order. OutputFormat packs its display flags into one byte, which is written to
 * XML as two hex digits. SetNumFields must run before any member that touches Field, because that
 * array starts out null. ErrorInfo pairs an error code with a message.
 */
using System;
using System.Xml;
using System.Windows.Forms;

namespace WgnConv_Config
{
    public struct ErrorInfo
    {
        public ERROR_CODES last_error;
        public string error_message;

        /// <summary>
        /// Reports whether the stored code equals the given one.
        /// </summary>
        public bool IsError(ERROR_CODES err)
        {
            return (last_error == err);
        }
    }

    public struct CodeField
    {
        public byte StartBit;
        public byte Len;

        public void ToXML(XmlWriter writer)
        {
            writer.WriteElementString("StartBit", StartBit.ToString());
            writer.WriteElementString("Len", Len.ToString());
        }

        /// <summary>
        /// Reads StartBit and Len from direct child elements with the names ToXML writes. It
        /// returns false on the first missing one, and StartBit may already have been overwritten
        /// by then. Non-numeric text makes Convert.ToInt32 throw.
        /// </summary>
        public bool FromXML(XmlNode node)
        {
            XmlNode child;

            child = node.SelectSingleNode("StartBit");
            if (child == null) return false;
            StartBit = (byte)Convert.ToInt32(child.InnerText);

            child = node.SelectSingleNode("Len");
            if (child == null) return false;
            Len = (byte)Convert.ToInt32(child.InnerText);

            return true;
        }

        /// <summary>
        /// Reads two consecutive bytes, StartBit then Len, so data needs at least offset + 2
        /// entries.
        /// </summary>
        public void UpdateFields(byte[] data, int offset)
        {
            StartBit = data[offset];
            Len = data[offset+1];
        }
    }

    public struct ParityField
    {
        public byte Pos;
        public byte StartBit;
        public byte StopBit;

        public void ToXML(XmlWriter writer)
        {
            writer.WriteElementString("Pos", Pos.ToString());
            writer.WriteElementString("StartBit", StartBit.ToString());
            writer.WriteElementString("StopBit", StopBit.ToString());
        }

        /// <summary>
        /// Follows the same pattern as CodeField.FromXML for the three parity tags. A missing tag
        /// returns false after the earlier members are already set.
        /// </summary>
        public bool FromXML(XmlNode node)
        {
            XmlNode child;

            child = node.SelectSingleNode("Pos");
            if (child == null) return false;
            Pos = (byte)Convert.ToInt32(child.InnerText);

            child = node.SelectSingleNode("StartBit");
            if (child == null) return false;
            StartBit = (byte)Convert.ToInt32(child.InnerText);

            child = node.SelectSingleNode("StopBit");
            if (child == null) return false;
            StopBit = (byte)Convert.ToInt32(child.InnerText);

            return true;
        }

        /// <summary>
        /// Consumes three bytes in the order Pos, StartBit, StopBit.
        /// </summary>
        public void UpdateFields(byte[] data, int offset)
        {
            Pos = data[offset];
            StartBit = data[offset + 1];
            StopBit = data[offset + 2];
        }
    }

    /// <summary>
    /// Bit layout of the packed byte: bit 7 is the suffix, bit 6 the prefix, bits 5–4 the
    /// leading-zero mode (0 to 3), bit 3 the parities, and bits 2, 1 and 0 show fields 3, 2 and 1.
    /// </summary>
    public struct OutputFormat
    {
        public bool Field1_show;
        public bool Field2_show;
        public bool Field3_show;
        public bool Parities_show;
        public OutputShow Output;
        public bool Prefix_show;
        public bool Suffix_show;

        public OutputFormat(byte bdata)
        {
            int sfx, pfx, par, f3, f2, f1;

            // A struct constructor must assign every field before it returns. Output is set only
            // inside the switch, so zeroing the whole struct first satisfies definite assignment.
            this = new OutputFormat();

            sfx = (bdata & 0x80) >> 7;
            pfx = (bdata & 0x40) >> 6;
            // Example: 0xC5 sets suffix, prefix, field 3 and field 1, selects mode 0
            // (NO_LEADING_ZEROS), and clears parities and field 2.
            switch ((bdata & 0x30) >> 4)
            {
                case 0: Output = OutputShow.NO_LEADING_ZEROS; break;
                case 1: Output = OutputShow.LEADING_ZEROS; break;
                case 2: Output = OutputShow.LEADING_ZEROS2; break;
                case 3: Output = OutputShow.LEADING_ZEROS3; break;
            }
            par = (bdata & 0x08) >> 3;
            f3 = (bdata & 0x04) >> 2;
            f2 = (bdata & 0x02) >> 1;
            f1 = bdata & 0x01;

            Suffix_show = (sfx == 1);
            Prefix_show = (pfx == 1);
            Parities_show = (par == 1);
            Field3_show = (f3 == 1);
            Field2_show = (f2 == 1);
            Field1_show = (f1 == 1);
        }

        public bool FromXML(XmlNode node)
        {
            byte bdata;

            // The text is parsed as hexadecimal to match the two-digit X2 form that ToString
            // produces, so a value saved as C5 loads back to the same flags. The four branches
            // below cover every value that masking with 48 (0x30) can give.
            bdata = (byte)Convert.ToInt32(node.InnerText, 16);

            Suffix_show = ((bdata & 128) == 128);
            Prefix_show = ((bdata & 64) == 64);
            byte tmp = (byte)(bdata & 48);

            if (tmp == 0x00)
            {
                Output = OutputShow.NO_LEADING_ZEROS;
            }
            else if (tmp == 0x10)
            {
                Output = OutputShow.LEADING_ZEROS;
            }
            else if (tmp == 0x20)
            {
                Output = OutputShow.LEADING_ZEROS2;
            }
            else if (tmp == 0x30)
            {
                Output = OutputShow.LEADING_ZEROS3;
            }

            Parities_show = ((bdata & 8) == 8);
            Field3_show = ((bdata & 4) == 4);
            Field2_show = ((bdata & 2) == 2);
            Field1_show = ((bdata & 1) == 1);

            return true;
        }

        public static explicit operator OutputFormat(byte bdata)
        {
            return new OutputFormat(bdata);
        }

        /// <summary>
        /// Inverse of the byte constructor. NO_LEADING_ZEROS adds no mode bits, so it leaves bits
        /// 5–4 at 00.
        /// </summary>
        public override string ToString()
        {
            byte bdata = 0;

            if (Suffix_show) bdata |= 0x80;
            if (Prefix_show) bdata |= 0x40;

            if (Output == OutputShow.LEADING_ZEROS)
                bdata |= 0x10;
            else if (Output == OutputShow.LEADING_ZEROS2)
                bdata |= 0x20;
            else if (Output == OutputShow.LEADING_ZEROS3)
                bdata |= 0x30;

            if (Parities_show) bdata |= 0x08;
            if (Field1_show) bdata |= 0x01;
            if (Field2_show) bdata |= 0x02;
            if (Field3_show) bdata |= 0x04;

            // Produces two uppercase hex digits with a leading zero, e.g. only Field1_show gives
            // 01.
            return bdata.ToString("X2");
        }
    }

    /// <summary>
    /// One Wiegand frame definition. Nbits is the frame length in bits, Field holds three bit
    /// ranges, and an Nbits of zero makes the preview report the format as disabled.
    /// </summary>
    public struct WiegandFormat
    {
        public byte Nbits;
        public CodeField[] Field;
        public ParityField PEven;
        public ParityField POdd;
        public byte Prefix_char;
        public byte Suffix_char;
        public OutputFormat Output_Frmt;

        /// <summary>
        /// Element names and nesting here must match the tags FromXML looks up.
        /// </summary>
        public void ToXML(XmlWriter writer)
        {
            writer.WriteElementString("Nbits", Nbits.ToString());
            writer.WriteStartElement("Field1");
                Field[0].ToXML(writer);
            writer.WriteEndElement();
            writer.WriteStartElement("Field2");
                Field[1].ToXML(writer);
            writer.WriteEndElement();
            writer.WriteStartElement("Field3");
                Field[2].ToXML(writer);
            writer.WriteEndElement();

            writer.WriteStartElement("ParityEven");
                PEven.ToXML(writer);
            writer.WriteEndElement();
            writer.WriteStartElement("ParityOdd");
                POdd.ToXML(writer);
            writer.WriteEndElement();

            writer.WriteElementString("PrefixChar", Prefix_char.ToString());
            writer.WriteElementString("SuffixChar", Suffix_char.ToString());
            writer.WriteElementString("OutputFormat", Output_Frmt.ToString());
        }

        /// <summary>
        /// Looks up a direct child tag. When the tag is missing, it shows an error box naming the
        /// tag and returns null, so callers only need to return false.
        /// </summary>
        private XmlNode GetConfigField(XmlNode pnode, string field)
        {
            XmlNode child;

            child = pnode.SelectSingleNode(field);
            if (child == null)
            {
                string msg;

                msg = string.Format("Configuration loading was aborted. " +
                    "Cannot find the {0} tag in configuration file.",
                    field);

                MessageBox.Show(msg, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return child;
        }

        /// <summary>
        /// Stops at the first missing tag and leaves the members read before it updated. Field must
        /// already be allocated by SetNumFields.
        /// </summary>
        public bool FromXML(XmlNode node)
        {
            XmlNode child;

            child = GetConfigField(node, "Nbits");
            if (child == null) return false;
            Nbits = (byte)Convert.ToInt32(child.InnerText);

            for (int i = 0; i < 3; i++)
            {
                child = GetConfigField(node, string.Format("Field{0}", i + 1));
                if (child == null) return false;
                if (!Field[i].FromXML(child)) return false;
            }

            child = GetConfigField(node, "ParityEven");
            if (child == null) return false;
            if (!PEven.FromXML(child)) return false;
            child = GetConfigField(node, "ParityOdd");
            if (child == null) return false;
            if (!POdd.FromXML(child)) return false;

            child = GetConfigField(node, "PrefixChar");
            if (child == null) return false;
            Prefix_char = (byte)Convert.ToInt32(child.InnerText);
            child = GetConfigField(node, "SuffixChar");
            if (child == null) return false;
            Suffix_char = (byte)Convert.ToInt32(child.InnerText);

            child = GetConfigField(node, "OutputFormat");
            if (child == null) return false;
            Output_Frmt.FromXML(child);
            
            return true;
        }

        /// <summary>
        /// Builds a three-row bit map (fields, even parity coverage, odd parity coverage) followed
        /// by a sample output line.
        /// </summary>
        public override string ToString()
        {
            string str = "";

            if (Nbits > 0)
            {
                // Illustrates the format
                for (int i = 0; i < Nbits; i++)
                {
                    // Parity positions are tested first, so a parity bit inside a field range
                    // prints P. Field ranges run from StartBit to StartBit + Len − 1. Example:
                    // with Nbits 26, parities at 0 and 25, Field[0] at 1 with length 8 and
                    // Field[1] at 9 with length 16, this row prints P, eight S, sixteen F and then
                    // P.
                    if ((PEven.Pos == i) || (POdd.Pos == i))
                        str += "P";
                    else if ((i >= Field[0].StartBit) && (i < Field[0].StartBit + Field[0].Len))
                        str += "S";
                    else if ((i >= Field[1].StartBit) && (i < Field[1].StartBit + Field[1].Len))
                        str += "F";
                    else if ((i >= Field[2].StartBit) && (i < Field[2].StartBit + Field[2].Len))
                        str += "B";
                    else
                        str += "X";
                }
                str += Environment.NewLine;

                for (int i = 0; i < Nbits; i++)
                {
                    // Parity coverage rows use the inclusive range StartBit to StopBit, unlike the
                    // field rows.
                    if (PEven.Pos == i)
                        str += "P";
                    else if ((i >= PEven.StartBit) && (i <= PEven.StopBit))
                        str += "E";
                    else
                        str += "-";
                }
                str += Environment.NewLine;
                for (int i = 0; i < Nbits; i++)
                {
                    if (POdd.Pos == i)
                        str += "P";
                    else if ((i >= POdd.StartBit) && (i <= POdd.StopBit))
                        str += "O";
                    else
                        str += "-";
                }
                str += Environment.NewLine;
                str += Environment.NewLine;

                string fm_Field1, fm_Field2, fm_Field3;
                string suffix, prefix;

                suffix = string.Empty;
                prefix = string.Empty;

                // Fixed numbers show the effect of padding. Every leading-zero mode uses widths 4,
                // 6 and 12, giving 0111, 022222 and 000033333333.
                if (Output_Frmt.Output == OutputShow.NO_LEADING_ZEROS)
                {
                    fm_Field1 = string.Format("{0:D}", 111);
                    fm_Field2 = string.Format("{0:D}", 22222);
                    fm_Field3 = string.Format("{0:D}", 33333333);
                }
                else
                {
                    fm_Field1 = string.Format("{0:D4}", 111);
                    fm_Field2 = string.Format("{0:D6}", 22222);
                    fm_Field3 = string.Format("{0:D12}", 33333333);
                }

                // The prefix and suffix bytes are shown as single characters. They wrap each
                // visible field and the parity pair separately, not the whole line.
                if (Output_Frmt.Prefix_show)
                    prefix += ((char)Prefix_char).ToString();
                if (Output_Frmt.Suffix_show)
                    suffix += ((char)Suffix_char).ToString();

                if (Output_Frmt.Field1_show)
                    fm_Field1 = prefix + fm_Field1 + suffix;
                else
                    fm_Field1 = string.Empty;
                if (Output_Frmt.Field2_show)
                    fm_Field2 = prefix + fm_Field2 + suffix;
                else
                    fm_Field2 = string.Empty;
                if (Output_Frmt.Field3_show)
                    fm_Field3 = prefix + fm_Field3 + suffix;
                else
                    fm_Field3 = string.Empty;

                string fm_Parities;

                // The parity value is always previewed as 00.
                if (Output_Frmt.Parities_show)
                    fm_Parities = prefix + "00" + suffix;
                else
                    fm_Parities = string.Empty;

                // Example: with only fields 1 and 2 shown, NO_LEADING_ZEROS, and no prefix or
                // suffix, this line reads Output Preview: 11122222↵.
                str += "Output Preview: " + 
                    fm_Field1 + fm_Field2 + fm_Field3 + fm_Parities + "↵";
            }
            else
                str = "This Wiegand format is disabled.";

            return str;
        }

        /// <summary>
        /// Allocates a new three-entry Field array, discarding any previous entries. ToXML,
        /// FromXML, ToString and UpdateFields all index Field and depend on this call.
        /// </summary>
        public void SetNumFields(int num_field)
        {
            Field = new CodeField[3];
        }

        /// <summary>
        /// Unpacks 16 bytes starting at offset: Nbits, three 2-byte fields, two 3-byte parity
        /// blocks, the prefix, the suffix and the packed output byte. The array therefore needs at
        /// least offset + 16 entries.
        /// </summary>
        public void UpdateFields(byte[] data, int offset)
        {
            int index = offset;

            Nbits = data[index];

            index++;
            Field[0].UpdateFields(data, index);

            index += 2;
            Field[1].UpdateFields(data, index);

            index += 2;
            Field[2].UpdateFields(data, index);

            index += 2;
            PEven.UpdateFields(data, index);

            index += 3;
            POdd.UpdateFields(data, index);

            index += 3;
            Prefix_char = data[index];

            index++;
            Suffix_char = data[index];

            index++;
            // The explicit byte conversion runs the OutputFormat bit decoding.
            Output_Frmt = (OutputFormat)data[index];
        }
    }
}
