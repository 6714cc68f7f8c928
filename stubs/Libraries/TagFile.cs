// Shared by the NFC reader stand-ins (NFC_FUNC.NFC, FEIG.FEIG_CPR30): the LED driver's NFC tag on
// the antenna. The tag is a 512-byte image (128 blocks of 4 bytes, 0xFF when erased) kept in the
// file named by the environment variable TALRAVIO_TAG_IMAGE (make one with
// `Devices.exe make-tag <file>`). No variable or no file: no tag answers.
using System;
using System.IO;

namespace StandIns
{
    internal static class TagFile
    {
        public const string Setting = "TALRAVIO_TAG_IMAGE";
        public const int Blocks = 128;
        public const int BlockSize = 4;
        public const int ReadBlocks = 8;

        static string PathOf()
        {
            string path = Environment.GetEnvironmentVariable(Setting);
            return string.IsNullOrEmpty(path) || !File.Exists(path) ? null : path;
        }

        /// <summary>True while a tag is on the antenna.</summary>
        public static bool Present() { return PathOf() != null; }

        /// <summary>The 32 bytes (8 blocks) from block on, or null when no tag answers.</summary>
        public static byte[] Read(byte block)
        {
            string path = PathOf();
            if (path == null || block >= Blocks) return null;
            byte[] image = File.ReadAllBytes(path);
            byte[] answer = new byte[ReadBlocks * BlockSize];
            for (int i = 0; i < answer.Length; i++)
            {
                int at = block * BlockSize + i;
                answer[i] = at < image.Length ? image[at] : (byte)0xFF;
            }
            return answer;
        }

        /// <summary>Writes data.Length / 4 blocks from block on into the image file at once.</summary>
        public static bool Write(byte block, byte[] data)
        {
            string path = PathOf();
            if (path == null || data == null) return false;
            byte[] image = File.ReadAllBytes(path);
            int count = data.Length / BlockSize * BlockSize;
            for (int i = 0; i < count && block * BlockSize + i < image.Length; i++)
                image[block * BlockSize + i] = data[i];
            File.WriteAllBytes(path, image);
            return true;
        }
    }
}
