// Stand-in for the CPR30 USB reader library (class FEIG.FEIG_CPR30), with only the members the
// program calls. It plays the reader and the LED driver's NFC tag: see TagFile.cs (the tag image
// named by TALRAVIO_TAG_IMAGE). The reader itself is always present; it is connected once
// USBconnect has been called.
using StandIns;

namespace FEIG
{
    public class FEIG_CPR30
    {
        /// <summary>The answer of the last ReadBlock: 32 bytes, 8 blocks of 4.</summary>
        public byte[] rspDataRDMBLOCK = new byte[TagFile.ReadBlocks * TagFile.BlockSize];

        bool connected;

        /// <summary>True while the reader still needs USBconnect.</summary>
        public bool USBHandlecheck() { return !connected; }

        public void USBconnect() { connected = true; }

        /// <summary>True when a tag answers on the antenna.</summary>
        public bool Inventory() { return connected && TagFile.Present(); }

        public bool ReadBlock(byte block)
        {
            byte[] answer = connected ? TagFile.Read(block) : null;
            if (answer == null) return false;
            rspDataRDMBLOCK = answer;
            return true;
        }

        /// <summary>Writes buf.Length / 4 blocks from block on.</summary>
        public void WriteBlock(byte block, byte[] buf)
        {
            if (connected) TagFile.Write(block, buf);
        }

        public byte ReadByteFromBuf(byte addr) { return rspDataRDMBLOCK[addr]; }

        /// <summary>Big-endian word at addr of the last answer.</summary>
        public ushort ReadWordFromBuf(byte addr) { return (ushort)((rspDataRDMBLOCK[addr] << 8) | rspDataRDMBLOCK[addr + 1]); }
    }
}
