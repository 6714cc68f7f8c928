/*
 * Drives a serial device with one binary frame format: start byte 0x3A, two header bytes, a length
 * byte Len, Len payload bytes, then a checksum at index Len+4 that is the low 8 bits of the sum of
 * bytes 1 through Len+3. InitComm opens the port first. Each send method builds one frame, clears
 * the port's input and the receive count, and writes the frame. Read gathers reply bytes into
 * ReadBuffer and validates them with check_feedback. On success it shifts the payload to the
 * front, so ReadByteFromBuf and ReadWordFromBuf can pick fields by index.
 */
using System;
using System.Text;
using System.IO.Ports;

namespace WindowsFormsApplication_TalraVio
{
    class NFC_V2
    {
        /// <summary>
        /// Holds received reply bytes from index 0 up to rxLen; after a successful Read its first
        /// 32 bytes hold the reply from index 4 onward.
        /// </summary>
        public byte[] ReadBuffer = new byte[256];
        /// <summary>
        /// Number of bytes already stored in ReadBuffer; Read appends at this offset, and it
        /// returns to 0 on every send and after a valid reply.
        /// </summary>
        private int rxLen = 0;
        private SerialPort serialPort1;

        /// <summary>
        /// Checks the frame at the start of buf: the start byte, then the checksum at index Len+4.
        /// A frame with Len 1 and first payload byte 0xFE is rejected even when its checksum holds.
        /// </summary>
        private bool check_feedback(byte[] buf)
        {
            if (buf[0] != 0x3A)
                return false;
            byte Len = buf[3];
            byte cmd = buf[4];
            if (Len == 1 && cmd == 0xfe)
            {
                return false;
            }
            byte CS = 0;
            // Keeps the checksum index inside the buffer; with the 256-byte ReadBuffer, any Len
            // above 251 is rejected.
            if (Len + 4 >= buf.Length)
                return false;
            // The sum wraps at 256 because CS is a byte. For the reply 3A 31 00 01 02 34, Len is 1
            // and 0x31+0x00+0x01+0x02 = 0x34, which matches buf[5].
            for (int i = 1; i < Len + 4; i++)
            {
                CS += buf[i];
            }
            if (buf[Len + 4] != CS)
                return false;
            return true;
        }

        public UInt16 ReadWordFromBuf(byte index)
        {
            // Big-endian: the byte at index is the high byte and the next one is the low byte, so
            // bytes 0x12, 0x34 give 0x1234.
            return (UInt16)((ReadBuffer[index++] << 8) + ReadBuffer[index]);
        }
        public byte ReadByteFromBuf(byte index)
        {
            return (ReadBuffer[index]);
        }
        public bool IsOpen()
        {
            if (serialPort1 != null && serialPort1.IsOpen) return true;
            else return false;
        }


        /*query the driver PRG FW version*/
        public void Query_PrgFwVer()
        {
            // Len 1 with payload 0x02; the 0xFF placeholder is replaced by the checksum
            // 0x31+0x00+0x01+0x02 = 0x34.
            byte[] buf = { 0x3A, 0x31, 0x00, 0x01, 0x02, 0xFF };
            buf[5] = buf[1];
            buf[5] += buf[2];
            buf[5] += buf[3];
            buf[5] += buf[4];
            if (serialPort1 != null && serialPort1.IsOpen)
            {
                // Dropping stale input and resetting rxLen makes the reply land at ReadBuffer[0],
                // where check_feedback expects the start byte.
                serialPort1.DiscardInBuffer();
                rxLen = 0;
                serialPort1.Write(buf, 0, 6);

            }

        }


        /// <summary>
        /// Takes only the bytes already received, so a reply that has not fully arrived fails the
        /// checksum and returns false; its bytes are kept, so call again later. Each send drops
        /// them.
        /// </summary>
        public bool Read()
        {
            int recv;
            if (serialPort1 != null && serialPort1.IsOpen)
            {
                recv = serialPort1.BytesToRead;
                // Clamps the read to the space left in ReadBuffer, so the append at rxLen never
                // runs past its 256 bytes.
                if (recv > ReadBuffer.Length - rxLen)
                    recv = ReadBuffer.Length - rxLen;
                if (recv > 0)
                {

                    rxLen += serialPort1.Read(ReadBuffer, rxLen, recv);
                    // Validation always starts from index 0, so the whole accumulated reply is
                    // rechecked each time more bytes arrive.
                    if (check_feedback(ReadBuffer))
                    {
                        rxLen = 0;
                        // Moves bytes 4..35 down to 0..31, so index 0 becomes the first byte after
                        // the length field; bytes past index 35 stay where they were.
                        for (byte i = 0; i < 32; i++)
                        {
                            ReadBuffer[i] = ReadBuffer[i + 4];
                        }
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Replaces any previous port: the old one is closed, disposed and dropped before a new one
        /// opens on the named port at 115200 baud, 8 data bits, no parity, one stop bit and no
        /// handshake. If configuring or opening throws, it returns false and leaves serialPort1
        /// null, so IsOpen reports false.
        /// </summary>
        public bool InitComm(string comm)
        {
            if (serialPort1 != null)
            {
                if (serialPort1.IsOpen)
                {
                    // Errors while closing are ignored, so disposal and reopening still go ahead.
                    try
                    {
                        serialPort1.Close();
                        serialPort1.DiscardInBuffer();
                    }
                    catch
                    {
                    }
                }
                serialPort1.Dispose();
                serialPort1 = null;
            }

            serialPort1 = new SerialPort();
            string BaudRateString = "115200";
            try
            {
                serialPort1.PortName = comm;
                serialPort1.BaudRate = Convert.ToInt32(BaudRateString, 10);
                serialPort1.Parity = System.IO.Ports.Parity.None;
                serialPort1.StopBits = StopBits.One;
                serialPort1.DataBits = 8;
                serialPort1.Handshake = System.IO.Ports.Handshake.None;

                serialPort1.WriteTimeout = 500;
                serialPort1.ReadTimeout = 1500;
                serialPort1.WriteBufferSize = 512;
                serialPort1.ReadBufferSize = 512;
                /*set line terminator*/

                serialPort1.NewLine = "\r";
                serialPort1.Open();
                // Clears anything buffered before the open, so the first reply begins a fresh
                // frame.
                serialPort1.DiscardInBuffer();
                serialPort1.DiscardOutBuffer();
                return true;

            }
            catch (System.UnauthorizedAccessException ex)
            {
                // Access refusal is logged apart from other failures; both paths release the port
                // the same way.
                Console.WriteLine($"访问被拒绝：端口 {comm} 可能被其他程序占用或权限不足。详情: {ex.Message}");
                if (serialPort1 != null)
                {
                    try
                    {
                        serialPort1.Close();
                    }
                    catch { }
                    serialPort1.Dispose();
                    serialPort1 = null;
                }
                return false;
            }
            catch (Exception ez)
            {
                Console.WriteLine($"初始化串口失败：{ez.Message}");
                if (serialPort1 != null)
                {
                    try
                    {
                        serialPort1.Close();
                    }
                    catch { }
                    serialPort1.Dispose();
                    serialPort1 = null;
                }
                return false;
            }
        }


        public void Read_NFC_blocks(byte block_num, byte block_cnt)
        {
            // Len 2 with payload block_num and block_cnt; block 4 with count 2 gives the checksum
            // 0x32+0x02+0x02+0x04+0x02 = 0x3C.
            byte[] buf = { 0x3A, 0x32, 0x02, 0x02, block_num, block_cnt, 0xFF };
            buf[6] = buf[1];
            buf[6] += buf[2];
            buf[6] += buf[3];
            buf[6] += buf[4];
            buf[6] += buf[5];
            serialPort1.DiscardInBuffer();
            rxLen = 0;
            serialPort1.Write(buf, 0, 7);
        }


        /// <summary>
        /// Sends block_cnt blocks of 4 bytes taken from the start of buf, so buf needs at least
        /// block_cnt*4 bytes. With block_cnt 2, len is 8 and the length byte is 10 (number, count
        /// and data). Data fills txbuf[6..13], the checksum over txbuf[1..13] goes to txbuf[14],
        /// and 15 bytes are written.
        /// </summary>
        public void Write_NFC_blocks(byte block_num, byte block_cnt, byte[] buf)
        {

            byte[] txbuf = new byte[128];
            int len = block_cnt;
            len *= 4;
            txbuf[0] = 0x3A;
            txbuf[1] = 0x32;
            txbuf[2] = 0x03;
            txbuf[3] = (byte)(len + 2);
            txbuf[4] = block_num;
            txbuf[5] = block_cnt;
            for (uint i = 0; i < len; i++)
            {
                txbuf[6 + i] = buf[i];
            }

            byte check = 0;
            for (uint i = 1; i < len + 6; i++)
            {
                check += txbuf[i];
            }
            txbuf[len + 6] = check;
            serialPort1.DiscardInBuffer();
            rxLen = 0;
            serialPort1.Write(txbuf, 0, (len + 7));
        }

        /// <summary>
        /// Writes one 4-byte block: Len 5 covers block_num plus four bytes from buf, the checksum
        /// sits at txbuf[9], and 10 bytes are sent.
        /// </summary>
        public void offline_write_singal_block(byte block_num, byte[] buf)
        {

            byte[] txbuf = new byte[64];
            uint len = 4;

            txbuf[0] = 0x3A;
            txbuf[1] = 0x33;
            txbuf[2] = 0x02;
            txbuf[3] = 0x05;
            txbuf[4] = block_num;


            txbuf[5] = buf[0];
            txbuf[6] = buf[1];
            txbuf[7] = buf[2];
            txbuf[8] = buf[3];

            byte check = 0;
            for (uint i = 1; i < len + 5; i++)
            {
                check += txbuf[i];
            }
            txbuf[len + 5] = check;
            serialPort1.DiscardInBuffer();
            rxLen = 0;
            serialPort1.Write(txbuf, 0, (int)(len + 6));
        }

        public void offline_reset()
        {
            // Six-byte frame with Len 1 and payload 0x01; only header byte 2 differs from
            // offline_save's frame.
            byte[] txbuf = new byte[32];
            txbuf[0] = 0x3A;
            txbuf[1] = 0x33;
            txbuf[2] = 0x00;
            txbuf[3] = 0x01;
            txbuf[4] = 0x01;
            byte check = 0;
            for (uint i = 1; i < 5; i++)
            {
                check += txbuf[i];
            }
            txbuf[5] = check;
            serialPort1.DiscardInBuffer();
            rxLen = 0;
            serialPort1.Write(txbuf, 0, 6);
        }

        public void offline_save()
        {
            byte[] txbuf = new byte[32];
            txbuf[0] = 0x3A;
            txbuf[1] = 0x33;
            txbuf[2] = 0x04;
            txbuf[3] = 0x01;
            txbuf[4] = 0x01;
            byte check = 0;
            for (uint i = 1; i < 5; i++)
            {
                check += txbuf[i];
            }
            txbuf[5] = check;
            serialPort1.DiscardInBuffer();
            rxLen = 0;
            serialPort1.Write(txbuf, 0, 6);
        }

        public void offline_write_name(string profile_name)
        {

            byte[] txbuf = new byte[64];
            string name = profile_name;

            // Uses Encoding.Default, keeps at most 32 bytes and zero-pads the rest. The frame
            // therefore always carries exactly 32 name bytes, with Len 32, the checksum at
            // txbuf[36] and 37 bytes in total.
            byte[] ch = Encoding.Default.GetBytes(name);//将该字符串转化成字符类型写入暂存数据
            int len = ch.Length;//获取字符串的长度
            if (len > 32)
            {
                len = 32;
            }
            byte[] ch1 = new byte[32];
            for (byte i = 0; i < 32; i++)
            {
                ch1[i] = 0;
            }
            for (byte i = 0; i < len; i++)
            {
                ch1[i] = ch[i];
            }



            txbuf[0] = 0x3A;
            txbuf[1] = 0x33;
            txbuf[2] = 0x03;
            txbuf[3] = 32;
            for (byte i = 0; i < 32; i++)
            {
                txbuf[i + 4] = ch1[i];
            }

            byte check = 0;
            for (uint i = 1; i < 4 + 32; i++)
            {
                check += txbuf[i];
            }
            txbuf[36] = check;
            serialPort1.DiscardInBuffer();
            rxLen = 0;
            serialPort1.Write(txbuf, 0, 4 + 32 + 1);
        }

        public void reset()
        {
            // Same six-byte shape as offline_reset, but with header bytes 0x31 and 0x01.
            byte[] txbuf = new byte[32];
            txbuf[0] = 0x3A;
            txbuf[1] = 0x31;
            txbuf[2] = 0x01;
            txbuf[3] = 0x01;
            txbuf[4] = 0x01;
            byte check = 0;
            for (uint i = 1; i < 5; i++)
            {
                check += txbuf[i];
            }
            txbuf[5] = check;
            serialPort1.DiscardInBuffer();
            rxLen = 0;
            serialPort1.Write(txbuf, 0, 6);
        }
    }
}
