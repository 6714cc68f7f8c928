// Stand-in for the NFC Gen1 USB reader library (class NFC_FUNC.NFC), with only the members the
// program calls. It plays the reader and the LED driver's NFC tag: see TagFile.cs (the tag image
// named by TALRAVIO_TAG_IMAGE). The reader itself is always present; it is connected once
// USBconnect has been called.
using StandIns;

namespace NFC_FUNC
{
    public class NFC
    {
        /// <summary>The answer of the last ReadBlock: 32 bytes, 8 blocks of 4.</summary>
        public byte[] g_aryAnswer = new byte[TagFile.ReadBlocks * TagFile.BlockSize];

        bool connected;

        public void Init() { connected = false; }

        public void Exit() { connected = false; }

        /// <summary>Turns the antenna field off; the stand-in's tag needs nothing for it.</summary>
        public void FieldOff() { }

        /// <summary>Greater than 0 while the USB handle is not connected.</summary>
        public int USBHandlecheck() { return connected ? 0 : 1; }

        public void USBconnect() { connected = true; }

        /// <summary>0 when a tag answers; greater than 0 when none does.</summary>
        public int Select() { return connected && TagFile.Present() ? 0 : 1; }

        public bool ReadBlock(byte block)
        {
            byte[] answer = connected ? TagFile.Read(block) : null;
            if (answer == null) return false;
            g_aryAnswer = answer;
            return true;
        }

        /// <summary>Writes buf.Length / 4 blocks from block on.</summary>
        public void WriteBlock(byte block, byte[] buf)
        {
            if (connected) TagFile.Write(block, buf);
        }

        /// <summary>Writes one block (4 bytes).</summary>
        public void WriteWord(byte block, byte[] buf)
        {
            if (connected) TagFile.Write(block, new byte[] { buf[0], buf[1], buf[2], buf[3] });
        }

        public byte ReadByteFromBuffer(byte addr) { return g_aryAnswer[addr]; }

        /// <summary>Big-endian word at addr of the last answer.</summary>
        public ushort ReadWordFromBuffer(byte addr) { return (ushort)((g_aryAnswer[addr] << 8) | g_aryAnswer[addr + 1]); }
    }
}
