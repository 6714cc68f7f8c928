// Stands in for the cable programmer with an LED driver attached to it, on a pseudo-terminal
// (the program opens the link as its serial port, 115200 8N1).
//
//   Devices.exe cable <link-path> <driver-values-file> [--model M] [--channels N] [--imin A]
//                     [--imax B] [--iout C] [--kind agriculture|sports] [--fw X.Y] [--version X.Y.Z] [--pmax W]
//
// Frames both ways: 55, frame length - 2, type, FF FF FF, command, data..., checksum
// (CheckSum.CRC over everything after the 55). Type 05 asks for a value (EE and F6 carry the
// entry number as data); any other type sets one and needs the driver unlocked by E0 55 67
// first (F7 with data selects the channel or item that EC/ED address, 20 switches the
// driver's supply on). A reply has type 06 and the asked value as data, or type 15 for an
// error. E1 55 67 saves the driver's values to the values file and locks it again.
//
// The values file holds one value a line, "name = hex bytes". When it does not exist it is made
// from the options (a single-channel driver unless --channels is 2 to 4); when it exists it is
// used as it is.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace Devices
{
    static class CableProgrammer
    {
        static readonly CheckSum.CRC Crc = new CheckSum.CRC();
        static readonly SortedDictionary<string, byte[]> values = new SortedDictionary<string, byte[]>();
        static string valuesFile;
        static byte selected = 0xFF;
        static bool unlocked;

        /// <summary>The value names of the commands; EC and ED add the selected item, EE and F6 the entry number.</summary>
        static readonly Dictionary<byte, string> names = new Dictionary<byte, string>
        {
            [0x03] = "programmer", [0xF7] = "channels", [0xEC] = "range", [0xED] = "value",
            [0xE9] = "model", [0xE3] = "firmware", [0xEA] = "dim_mode", [0xE5] = "dim_off",
            [0xF4] = "ntc", [0xEE] = "timer", [0xF6] = "clo",
        };

        public static int Run(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: Devices.exe cable <link-path> <driver-values-file> [--model M --channels N --imin A --imax B --iout C --kind agriculture|sports --fw X.Y --version X.Y.Z --pmax W]");
                return 2;
            }
            string linkPath = args[0];
            valuesFile = args[1];
            var opt = new Dictionary<string, string>();
            for (int i = 2; i + 1 < args.Length; i += 2)
                opt[args[i].TrimStart('-')] = args[i + 1];

            if (File.Exists(valuesFile)) Load();
            else { MakeDriver(opt); Save(); }

            FileStream port = Pty.Open(linkPath);
            Pty.EndWithParent(linkPath);
            Console.WriteLine("ready");
            Console.Out.Flush();

            var rx = new List<byte>();
            var buf = new byte[256];
            while (true)
            {
                int n;
                try { n = port.Read(buf, 0, buf.Length); }
                catch (IOException) { n = 0; } // no one has the other side open
                if (n <= 0) { Thread.Sleep(20); continue; }
                rx.AddRange(buf.Take(n));
                while (true)
                {
                    int head = rx.IndexOf(0x55);
                    if (head < 0) { rx.Clear(); break; }
                    rx.RemoveRange(0, head);
                    if (rx.Count < 2) break;
                    int len = rx[1] + 2;
                    if (len < 8) { rx.RemoveAt(0); continue; }
                    if (rx.Count < len) break;
                    byte[] frame = rx.GetRange(0, len).ToArray();
                    rx.RemoveRange(0, len);
                    byte[] reply = Answer(frame);
                    port.Write(reply, 0, reply.Length);
                    port.Flush();
                }
            }
        }

        static byte[] Answer(byte[] f)
        {
            byte type = f[2], cmd = f[6];
            byte[] data = f.Skip(7).Take(f.Length - 8).ToArray();
            if (Crc.GetChecksum(f, 1, (uint)f.Length) != 0) return Reply(0x15, cmd);
            names.TryGetValue(cmd, out string name);

            if (type == 0x05)
            {
                if (name == null) return Reply(0x15, cmd);
                if (cmd == 0xEE || cmd == 0xF6)
                {
                    if (data.Length < 1 || !values.TryGetValue(Key(name, data[0]), out byte[] entry)) return Reply(0x15, cmd);
                    return Reply(0x06, cmd, new[] { data[0] }.Concat(entry).ToArray());
                }
                string key = (cmd == 0xEC || cmd == 0xED) ? Key(name, selected) : name;
                return values.TryGetValue(key, out byte[] v) ? Reply(0x06, cmd, v) : Reply(0x15, cmd);
            }

            switch (cmd)
            {
                case 0x20: // driver supply on
                    return Reply(0x06, cmd);
                case 0xF7:
                    if (data.Length < 1) return Reply(0x15, cmd);
                    selected = data[0];
                    return Reply(0x06, cmd);
                case 0xE0:
                    unlocked = data.SequenceEqual(new byte[] { 0x55, 0x67 });
                    return Reply(unlocked ? (byte)0x06 : (byte)0x15, cmd);
                case 0xE1:
                    if (!unlocked || !data.SequenceEqual(new byte[] { 0x55, 0x67 })) return Reply(0x15, cmd);
                    Save();
                    unlocked = false;
                    return Reply(0x06, cmd);
            }
            if (name == null || !unlocked || data.Length < 1) return Reply(0x15, cmd);
            switch (cmd)
            {
                case 0xEC:
                case 0xED:
                    Put(Key(name, selected), 0, data);
                    break;
                case 0xEE:
                case 0xF6:
                    Put(Key(name, data[0]), 0, data.Skip(1).ToArray());
                    break;
                case 0xE5: // 01: off level, 02: upper level, a word each
                    if (data[0] != 1 && data[0] != 2) return Reply(0x15, cmd);
                    Put(name, (data[0] - 1) * 2, data.Skip(1).ToArray());
                    break;
                default:
                    Put(name, 0, data);
                    break;
            }
            return Reply(0x06, cmd);
        }

        static string Key(string name, byte item) => name + "." + item.ToString("X2");

        /// <summary>Writes bytes into a value from the given offset; the value grows when they reach past its end.</summary>
        static void Put(string key, int offset, byte[] bytes)
        {
            values.TryGetValue(key, out byte[] old);
            old = old ?? new byte[0];
            var v = new byte[Math.Max(old.Length, offset + bytes.Length)];
            for (int i = 0; i < v.Length; i++) v[i] = i < old.Length ? old[i] : (byte)0xFF;
            Array.Copy(bytes, 0, v, offset, bytes.Length);
            values[key] = v;
        }

        static byte[] Reply(byte type, byte cmd, byte[] data = null)
        {
            data = data ?? new byte[0];
            var f = new byte[8 + data.Length];
            f[0] = 0x55;
            f[1] = (byte)(f.Length - 2);
            f[2] = type;
            f[3] = f[4] = f[5] = 0xFF;
            f[6] = cmd;
            Array.Copy(data, 0, f, 7, data.Length);
            f[f.Length - 1] = Crc.GetChecksum(f, 1, (uint)(f.Length - 1));
            return f;
        }

        static byte[] Words(params int[] words) => words.SelectMany(w => new[] { (byte)w, (byte)(w >> 8) }).ToArray();

        static byte[] Dotted(string text) => text.Split('.').Select(p => byte.Parse(p, CultureInfo.InvariantCulture)).ToArray();

        /// <summary>A new driver: the factory data and the set current from the options, the other settings at their defaults.</summary>
        static void MakeDriver(Dictionary<string, string> opt)
        {
            string Opt(string key, string def) => opt.TryGetValue(key, out string v) ? v : def;
            int channels = int.Parse(Opt("channels", "1"), CultureInfo.InvariantCulture);
            int imin = int.Parse(Opt("imin", "350"), CultureInfo.InvariantCulture);
            int imax = int.Parse(Opt("imax", "1050"), CultureInfo.InvariantCulture);
            int iout = int.Parse(Opt("iout", imax.ToString()), CultureInfo.InvariantCulture);
            int pmax = int.Parse(Opt("pmax", "600"), CultureInfo.InvariantCulture);
            bool sports = Opt("kind", "agriculture") == "sports";
            byte[] model = Encoding.ASCII.GetBytes(Opt("model", channels > 1 ? "LED-DRIVER-" + channels : "LED-DRIVER"));

            values["programmer"] = Dotted(Opt("version", "1.2.0"));
            values["firmware"] = Dotted(Opt("fw", "2.5"));
            values["model"] = Enumerable.Range(0, 23).Select(i => i < model.Length ? model[i] : (byte)0xFF).ToArray();
            values["dim_mode"] = new byte[] { 9 };
            values["dim_off"] = Words(50, 100);
            values["ntc"] = Words(2000, 2000).Concat(new byte[] { 100 }).ToArray();
            values[Key("timer", 0)] = Words(10);
            for (byte i = 1; i <= 6; i++)
                values[Key("timer", i)] = Words(7200).Concat(new byte[] { (byte)(100 - 10 * i) }).ToArray();
            values[Key("timer", 0xF0)] = new byte[] { 0, 0 };
            values[Key("clo", 0)] = new byte[] { 0xFF, 0, 0 };
            for (byte i = 1; i <= 14; i++)
                values[Key("clo", i)] = Words(5000 * i).Concat(new byte[] { 160 }).ToArray();

            if (channels < 2)
            {
                values["channels"] = new byte[] { 0xFF };
                values[Key("range", 0xFF)] = Words(imin, imax);
                values[Key("value", 0xFF)] = Words(iout);
                return;
            }
            // Channels are selected by number (0-4); AC, AD, AE and AF select the power limits,
            // the DMX address, the DMX dimming current and the DMX fail settings.
            values["channels"] = new byte[] { (byte)channels };
            for (byte ch = 0; ch <= 4; ch++)
            {
                values[Key("range", ch)] = sports ? Words(imin, imax) : Words(imin, imax, pmax);
                values[Key("value", ch)] = Words(iout, 300);
            }
            values[Key("value", 0xAC)] = sports ? Words(0xFFFF) : Words(pmax, 0);
            values[Key("value", 0xAD)] = Words(1);
            values[Key("value", 0xAE)] = new byte[] { 100 };
            values[Key("value", 0xAF)] = new byte[] { 0xFF, 0xFF, 0, 0xFF, 0, 0xFF, 0, 0xFF, 0, 0xFF, 10 };
        }

        static void Load()
        {
            foreach (string line in File.ReadAllLines(valuesFile))
            {
                int eq = line.IndexOf('=');
                if (line.StartsWith("#") || eq < 0) continue;
                values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1)
                    .Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(h => byte.Parse(h, NumberStyles.HexNumber)).ToArray();
            }
        }

        static void Save()
        {
            var lines = new List<string> { "# LED driver values of the cable programmer stand-in: name = hex bytes, words low byte first" };
            lines.AddRange(values.Select(kv => kv.Key + " = " + string.Join(" ", kv.Value.Select(b => b.ToString("X2")))));
            File.WriteAllLines(valuesFile, lines);
        }
    }
}
