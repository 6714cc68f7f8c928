// Stands in for the NFC Gen2 programmer (the serial device that src/NFC_V2.cs drives) with an LED
// driver's NFC tag in front of it. It sits on the master side of a pseudo-terminal whose slave is
// linked at <link-path>; the program opens that path as its serial port (Mono needs the preload
// library stubs/ptyshim/libptyshim.so for that).
//   mono Devices.exe gen2 <link-path> [<tag-image-file>]
// The tag is the image file (512 bytes, 128 blocks of 4, as make-tag writes it), read and written on
// every request: while the file is missing (or none is named) reads answer "no tag". The offline
// profile (name and blocks) is kept in memory and, on the save command, in <tag-image-file>.offline.
// Frames: 3A group command length payload checksum, checksum = 8-bit sum of group..payload.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Devices
{
    static class Gen2Programmer
    {
        const byte VersionMajor = 2, VersionMinor = 1;

        static string imagePath;
        static readonly byte[] profile = NewProfile();      // 32 name bytes, then 128 blocks of 4
        static byte[] savedProfile = NewProfile();

        public static int Run(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: Devices.exe gen2 <link-path> [<tag-image-file>]");
                return 2;
            }
            string linkPath = args[0];
            imagePath = args.Length > 1 ? Path.GetFullPath(args[1]) : null;
            if (imagePath != null && File.Exists(imagePath + ".offline"))
            {
                savedProfile = File.ReadAllBytes(imagePath + ".offline");
                Array.Copy(savedProfile, profile, profile.Length);
            }
            FileStream port = Pty.Open(linkPath);
            Pty.EndWithParent(linkPath);
            Console.WriteLine("ready");

            var input = new List<byte>();
            byte[] chunk = new byte[512];
            while (true)
            {
                int n;
                try { n = port.Read(chunk, 0, chunk.Length); }
                catch (IOException) { n = 0; }      // no one has the port open just now
                if (n <= 0) { Thread.Sleep(20); continue; }
                for (int i = 0; i < n; i++) input.Add(chunk[i]);
                byte[] frame;
                while ((frame = NextFrame(input)) != null)
                {
                    byte[] reply = Answer(frame);
                    if (reply != null)
                    {
                        port.Write(reply, 0, reply.Length);
                        port.Flush();
                    }
                }
            }
        }

        /// <summary>Takes the first whole frame with a good checksum out of the input; skips bytes that start none.</summary>
        static byte[] NextFrame(List<byte> input)
        {
            while (input.Count > 0)
            {
                if (input[0] != 0x3A) { input.RemoveAt(0); continue; }
                if (input.Count < 4 || input.Count < input[3] + 5) return null;
                int len = input[3];
                byte cs = 0;
                for (int i = 1; i < len + 4; i++) cs += input[i];
                if (input[len + 4] != cs) { input.RemoveAt(0); continue; }
                byte[] frame = input.GetRange(0, len + 5).ToArray();
                input.RemoveRange(0, len + 5);
                return frame;
            }
            return null;
        }

        static byte[] Answer(byte[] f)
        {
            byte group = f[1], cmd = f[2], len = f[3];
            if (group == 0x31 && cmd == 0x00)                       // programmer version
                return Frame(0x31, 0x00, VersionMajor, VersionMinor);
            if (group == 0x31 && cmd == 0x01)                       // programmer reset: unsaved profile is lost
                Array.Copy(savedProfile, profile, profile.Length);
            else if (group == 0x32 && cmd == 0x02 && len == 2)      // read blocks
            {
                int block = f[4], count = f[5];
                byte[] tag = LoadTag();
                if (tag == null || (block + count) * 4 > tag.Length)
                    return Frame(0x32, 0x02, 0xFE);                 // no tag
                byte[] data = new byte[count * 4];
                Array.Copy(tag, block * 4, data, 0, data.Length);
                return Frame(0x32, 0x02, data);
            }
            else if (group == 0x32 && cmd == 0x03)                  // write blocks
            {
                int block = f[4], count = f[5];
                byte[] tag = LoadTag();
                if (tag != null && len == count * 4 + 2 && (block + count) * 4 <= tag.Length)
                {
                    Array.Copy(f, 6, tag, block * 4, count * 4);
                    File.WriteAllBytes(imagePath, tag);
                }
            }
            else if (group == 0x33 && cmd == 0x00)                  // offline: start a new profile
                Array.Copy(NewProfile(), profile, profile.Length);
            else if (group == 0x33 && cmd == 0x03 && len == 32)     // offline: profile name
                Array.Copy(f, 4, profile, 0, 32);
            else if (group == 0x33 && cmd == 0x02 && len == 5 && f[4] < 128)   // offline: one block
                Array.Copy(f, 5, profile, 32 + f[4] * 4, 4);
            else if (group == 0x33 && cmd == 0x04)                  // offline: save the profile
            {
                savedProfile = (byte[])profile.Clone();
                if (imagePath != null)
                    File.WriteAllBytes(imagePath + ".offline", savedProfile);
            }
            return null;
        }

        static byte[] NewProfile()
        {
            byte[] p = new byte[32 + 512];
            for (int i = 32; i < p.Length; i++) p[i] = 0xFF;
            return p;
        }

        static byte[] LoadTag()
        {
            if (imagePath == null || !File.Exists(imagePath)) return null;
            byte[] tag = File.ReadAllBytes(imagePath);
            return tag.Length == 512 ? tag : null;
        }

        static byte[] Frame(byte group, byte cmd, params byte[] payload)
        {
            byte[] f = new byte[payload.Length + 5];
            f[0] = 0x3A;
            f[1] = group;
            f[2] = cmd;
            f[3] = (byte)payload.Length;
            payload.CopyTo(f, 4);
            byte cs = 0;
            for (int i = 1; i < f.Length - 1; i++) cs += f[i];
            f[f.Length - 1] = cs;
            return f;
        }
    }
}
