// Stand-in for the outside checksum library (namespace CheckSum): a CRC-8 (polynomial 0x07,
// initial value 0, no final xor). A frame or 32-byte group holding its own checksum at its end
// checks to 0, which is what every device path of the program tests.
namespace CheckSum
{
    public class CRC
    {
        /// <summary>The checksum of data[start] up to, not including, data[end].</summary>
        public byte GetChecksum(byte[] data, uint start, uint end)
        {
            byte crc = 0;
            for (uint i = start; i < end; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (byte)((crc & 0x80) != 0 ? (crc << 1) ^ 0x07 : crc << 1);
            }
            return crc;
        }
    }
}
