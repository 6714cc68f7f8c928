// `Devices.exe make-tag <image-file> [options]`: writes a tag image for the NFC reader stand-ins
// (stubs/Libraries: NFC_FUNC.NFC and FEIG.FEIG_CPR30, which find it through the environment variable
// TALRAVIO_TAG_IMAGE) and for the Gen2 programmer stand-in (given on its command line). The image is 512 raw bytes: 128 blocks of 4
// bytes, 0xFF where erased. It holds the factory data no write puts there, each 32-byte group with
// its checksum (CheckSum.CRC) in byte 31:
//   block 0   model name, ASCII, 0-terminated                       --model  (TV-150W)
//   block 16  current range max/min words at bytes 0/2              --imax   (1400) --imin (350)
//             dim-off high/low x100 at bytes 8/10 (0.7 V / 0.5 V)
//             hardware config at byte 29, NTC config at byte 30     --hw     (0)    --ntc  (0)
//   block 32  settings: set current at bytes 0-1                    --iset   (700)
//             timer dimming (mode 11): levels/times from byte 4, slew rate at 26
//   block 96  firmware major/minor at bytes 0/1 (no checksum)        --fw     (1.5)
using System;
using System.IO;
using System.Text;

namespace Devices
{
    public static class TagImage
    {
        public static int Make(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: Devices.exe make-tag <image-file> [--model NAME] [--imax mA] [--imin mA] [--iset mA] [--fw MAJ.MIN] [--hw N] [--ntc N]");
                return 2;
            }
            string model = "TV-150W";
            ushort imax = 1400, imin = 350, iset = 700;
            byte hw = 0, ntc = 0, fwMajor = 1, fwMinor = 5;
            for (int i = 1; i + 1 < args.Length; i += 2)
            {
                string v = args[i + 1];
                switch (args[i])
                {
                    case "--model": model = v; break;
                    case "--imax": imax = ushort.Parse(v); break;
                    case "--imin": imin = ushort.Parse(v); break;
                    case "--iset": iset = ushort.Parse(v); break;
                    case "--hw": hw = byte.Parse(v); break;
                    case "--ntc": ntc = byte.Parse(v); break;
                    case "--fw":
                        string[] parts = v.Split('.');
                        fwMajor = byte.Parse(parts[0]);
                        fwMinor = parts.Length > 1 ? byte.Parse(parts[1]) : (byte)0;
                        break;
                    default:
                        Console.Error.WriteLine("make-tag: unknown option " + args[i]);
                        return 2;
                }
            }

            byte[] image = new byte[512];
            for (int i = 0; i < image.Length; i++) image[i] = 0xFF;

            byte[] name = new byte[32];
            for (int i = 0; i < name.Length; i++) name[i] = 0xFF;
            byte[] ascii = Encoding.ASCII.GetBytes(model);
            int len = Math.Min(ascii.Length, 30);
            Array.Copy(ascii, name, len);
            name[len] = 0;
            Group(image, 0, name);

            byte[] range = Erased();
            Word(range, 0, imax);
            Word(range, 2, imin);
            Word(range, 8, 70);
            Word(range, 10, 50);
            range[29] = hw;
            range[30] = ntc;
            Group(image, 16, range);

            // Timer curve: levels in 1/1024 (100, 80, 60, 50, 70, 100 %), times in seconds.
            ushort[] lev = { 1024, 819, 614, 512, 717, 1024 };
            ushort[] tim = { 7200, 10800, 7200, 7200, 3600 };
            byte[] settings = Erased();
            Word(settings, 0, iset);
            settings[2] = 11;
            for (int i = 0; i < 5; i++)
            {
                Word(settings, 4 + 4 * i, lev[i]);
                Word(settings, 6 + 4 * i, tim[i]);
            }
            Word(settings, 24, lev[5]);
            Word(settings, 26, 60);
            Group(image, 32, settings);

            image[96 * 4] = fwMajor;
            image[96 * 4 + 1] = fwMinor;

            File.WriteAllBytes(args[0], image);
            return 0;
        }

        static byte[] Erased()
        {
            byte[] g = new byte[32];
            for (int i = 0; i < g.Length; i++) g[i] = 0xFF;
            return g;
        }

        static void Word(byte[] g, int at, ushort value)
        {
            g[at] = (byte)(value >> 8);
            g[at + 1] = (byte)value;
        }

        /// <summary>Stores a 32-byte group at block with its checksum in byte 31.</summary>
        static void Group(byte[] image, int block, byte[] g)
        {
            g[31] = new CheckSum.CRC().GetChecksum(g, 0, 31);
            Array.Copy(g, 0, image, block * 4, 32);
        }
    }
}
