using System;
using System.Configuration;
using System.IO.Ports;

namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// The cable programmer on a serial line. Every frame is 0x55, the frame length minus two, a
    /// type byte, three 0xFF address bytes, a command byte, its data, then the checksum
    /// (CheckSum.CRC) over everything after the 0x55. The port is the one named by the
    /// appSettings key "CBL_Port" in the program's config file; it is opened on the first send.
    /// </summary>
    class CBL
    {
        private SerialPort serialPort1;
        private byte[] rxBuf = new byte[256];
        private int rxLen = 0;

        private bool IsOpen()
        {
            if (serialPort1 != null && serialPort1.IsOpen) return true;
            else return false;
        }

        /// <summary>
        /// False when there is no programmer: no port named, the port does not open, or the write
        /// fails. Input not yet taken is dropped first, so the next ReceiveMessage sees only the
        /// reply to this frame.
        /// </summary>
        public bool SendMessage(byte[] buf, uint len)
        {
            if (!IsOpen() && !InitComm(ConfigurationManager.AppSettings["CBL_Port"]))
                return false;
            try
            {
                serialPort1.DiscardInBuffer();
                rxLen = 0;
                serialPort1.Write(buf, 0, (int)len);
                return true;
            }
            catch (Exception ez)
            {
                Console.WriteLine($"串口发送失败：{ez.Message}");
                Close();
                return false;
            }
        }

        /// <summary>
        /// Takes only the bytes already received. When they hold a whole frame, it is copied to
        /// buf (at most buf.Length bytes) and len is its length; otherwise len is 0 and the bytes
        /// are kept for the next call.
        /// </summary>
        public void ReceiveMessage(byte[] buf, ref uint len)
        {
            len = 0;
            try
            {
                if (!IsOpen())
                    return;
                int recv = serialPort1.BytesToRead;
                if (recv > rxBuf.Length - rxLen)
                    recv = rxBuf.Length - rxLen;
                if (recv > 0)
                    rxLen += serialPort1.Read(rxBuf, rxLen, recv);
            }
            catch
            {
                return;
            }

            // Bytes before the 0x55 head belong to no frame.
            int start = 0;
            while (start < rxLen && rxBuf[start] != 0x55)
                start++;
            Array.Copy(rxBuf, start, rxBuf, 0, rxLen - start);
            rxLen -= start;

            if (rxLen < 2 || rxLen < rxBuf[1] + 2)
                return;
            int frame = rxBuf[1] + 2;
            int n = Math.Min(frame, buf.Length);
            Array.Copy(rxBuf, 0, buf, 0, n);
            len = (uint)n;
            Array.Copy(rxBuf, frame, rxBuf, 0, rxLen - frame);
            rxLen -= frame;
        }

        public void Close()
        {
            if (serialPort1 != null)
            {
                try
                {
                    serialPort1.Close();
                }
                catch
                {
                }
                serialPort1.Dispose();
                serialPort1 = null;
            }
            rxLen = 0;
        }

        private bool InitComm(string comm)
        {
            Close();
            if (string.IsNullOrEmpty(comm))
                return false;

            // 115200 baud, 8 data bits, no parity, one stop bit, no handshake.
            serialPort1 = new SerialPort();
            try
            {
                serialPort1.PortName = comm;
                serialPort1.BaudRate = 115200;
                serialPort1.Parity = System.IO.Ports.Parity.None;
                serialPort1.StopBits = StopBits.One;
                serialPort1.DataBits = 8;
                serialPort1.Handshake = System.IO.Ports.Handshake.None;

                serialPort1.WriteTimeout = 500;
                serialPort1.ReadTimeout = 1500;
                serialPort1.WriteBufferSize = 512;
                serialPort1.ReadBufferSize = 512;
                serialPort1.Open();
                serialPort1.DiscardInBuffer();
                serialPort1.DiscardOutBuffer();
                return true;
            }
            catch (Exception ez)
            {
                Console.WriteLine($"初始化串口失败：{ez.Message}");
                Close();
                return false;
            }
        }
    }
}
