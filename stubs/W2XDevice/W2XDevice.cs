/*
 * Stand-in for a W2X Wiegand converter on its serial line. It speaks the converter's side of the
 * protocol written at the top of src/WiegandConverter.cs on its standard input and output, and
 * keeps the 512 bytes of EEPROM in the image file named on its command line. A missing file is
 * created with the factory image. socat joins it to a pseudo-terminal.
 */
using System;
using System.IO;

namespace W2XDevice
{
    static class Program
    {
        private const int EEPROM_SIZE = 512;
        private const int PAGE_SIZE = 256;

        /// <summary>
        /// Mode Auto, pulse width 50 us, bit period 2000 us, timeout 5000 us, binary output,
        /// format 1 the standard 26-bit format, formats 2-5 disabled, an empty log.
        /// </summary>
        private static byte[] FactoryImage()
        {
            byte[] image = new byte[EEPROM_SIZE];

            for (int i = 0; i < EEPROM_SIZE; i++)
                image[i] = 0xFF;

            byte[] settings = { 0xA5, 0x00, 50, 2000 >> 8, 2000 & 0xFF, 5000 >> 8, 5000 & 0xFF, 1 };
            Array.Copy(settings, image, settings.Length);

            // Nbits; fields 1-3 as start bit and length; even and odd parity as position, start
            // and stop bit; prefix; suffix; output byte with fields 2 and 3 sent.
            byte[] format1 = { 26, 0, 0, 1, 8, 9, 16, 0, 1, 12, 25, 13, 24, 0, 0, 0x06 };
            Array.Copy(format1, 0, image, 0x10, format1.Length);
            for (int i = 0x20; i < 0x60; i++)
                image[i] = 0;

            return image;
        }

        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: W2XDevice.exe <EEPROM image file>");
                return 2;
            }

            string path = args[0];
            if (!File.Exists(path))
                File.WriteAllBytes(path, FactoryImage());

            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            int command;

            while ((command = input.ReadByte()) >= 0)
            {
                if (command == 'R')
                {
                    byte[] image = File.ReadAllBytes(path);

                    output.WriteByte((byte)'R');
                    output.Write(image, 0, EEPROM_SIZE);
                    output.Flush();
                }
                else if (command == 'W')
                {
                    byte[] image = File.ReadAllBytes(path);
                    int count = 0, n;

                    while ((count < PAGE_SIZE) && ((n = input.Read(image, count, PAGE_SIZE - count)) > 0))
                        count += n;
                    if (count < PAGE_SIZE)
                        break;

                    File.WriteAllBytes(path, image);
                    output.WriteByte((byte)'W');
                    output.Flush();
                }
            }
            return 0;
        }
    }
}
