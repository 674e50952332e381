using System;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using CPS_A6.Data;

namespace CPS_A6
{
    /// <summary>
    /// The serial side: the radio's image travels over the port in blocks. Every frame to the
    /// radio is cmd(1) addr(4) len(2) [data(len) for 'W'] sum(1), numbers little-endian, sum the
    /// low byte of the sum of the bytes before it. 'H' greets, 'R' reads len bytes at addr, 'W'
    /// writes them, 'E' ends the session. The radio answers 'R' with 'R' addr len data sum, and
    /// 'H', 'W', 'E' with ACK, or NAK for a bad frame. A frame without a good answer is sent again,
    /// up to three times.
    /// </summary>
    public partial class DataProtocol
    {
        private const byte ACK = 0x06;
        private const int BlockSize = 0x100;
        private const int Tries = 3;
        private const int BaudRate = 115200;
        /// <summary>
        /// Milliseconds the radio has to answer a frame.
        /// </summary>
        private const int ReplyTimeout = 1000;

        public static SerialPort OpenPort(string portName)
        {
            SerialPort port = new SerialPort(portName, BaudRate, Parity.None, 8, StopBits.One);
            port.ReadTimeout = ReplyTimeout;
            port.WriteTimeout = ReplyTimeout;
            port.Open();
            return port;
        }

        /// <summary>
        /// Reads the radio's image: the header first, then up to the end of the areas it names.
        /// progress gets the percentage done.
        /// </summary>
        public static byte[] ReadImage(SerialPort port, Action<int> progress)
        {
            byte[] image = new byte[0x20000];
            Command(port, 'H', 0, 0, null, null);
            int hdrLen = Marshal.SizeOf(typeof(CPS_DB_HEADER));
            Command(port, 'R', 0, hdrLen, null, image);
            int paraEnd = Math.Max(hdrLen, ParaTableEnd(image));
            ReadArea(port, image, hdrLen, paraEnd, image.Length, progress);
            int end = ImageEnd(image);
            ReadArea(port, image, paraEnd, end, end, progress);
            Command(port, 'E', 0, 0, null, null);
            progress(100);
            return image;
        }

        /// <summary>
        /// Reads the bytes from start to end into image; progress counts them out of total.
        /// </summary>
        private static void ReadArea(SerialPort port, byte[] image, int start, int end, int total, Action<int> progress)
        {
            for (int addr = start; addr < end; addr += BlockSize)
            {
                Command(port, 'R', addr, Math.Min(BlockSize, end - addr), null, image);
                progress(addr * 100 / total);
            }
        }

        /// <summary>
        /// Writes image to the radio, up to the end of the areas its header names.
        /// </summary>
        public static void WriteImage(SerialPort port, byte[] image, Action<int> progress)
        {
            Command(port, 'H', 0, 0, null, null);
            int end = ImageEnd(image);
            for (int addr = 0; addr < end; addr += BlockSize)
            {
                Command(port, 'W', addr, Math.Min(BlockSize, end - addr), image, null);
                progress(addr * 100 / end);
            }
            Command(port, 'E', 0, 0, null, null);
            progress(100);
        }

        /// <summary>
        /// End of the parameter table that the header names.
        /// </summary>
        private static int ParaTableEnd(byte[] image)
        {
            CPS_DB_HEADER hdr = (CPS_DB_HEADER)DataApp.BytesToStuct(image, typeof(CPS_DB_HEADER));
            return Math.Min(image.Length, hdr.DBParaOfset + hdr.DBNum * Marshal.SizeOf(typeof(CPS_DB_PARA_HDR)));
        }

        /// <summary>
        /// End of the image's contents: the furthest end among the header, its parameter table,
        /// the parameters listed there, the contents (DBLen bytes from 0) and the supported key
        /// functions.
        /// </summary>
        private static int ImageEnd(byte[] image)
        {
            CPS_DB_HEADER hdr = (CPS_DB_HEADER)DataApp.BytesToStuct(image, typeof(CPS_DB_HEADER));
            int paraLen = Marshal.SizeOf(typeof(CPS_DB_PARA_HDR));
            int end = Math.Max(Marshal.SizeOf(typeof(CPS_DB_HEADER)), ParaTableEnd(image));
            for (int i = 0; i < hdr.DBNum && hdr.DBParaOfset + (i + 1) * paraLen <= image.Length; i++)
            {
                int p = hdr.DBParaOfset + i * paraLen;
                int ofset = image[p + 4] | (image[p + 5] << 8) | (image[p + 6] << 16);
                end = Math.Max(end, ofset + image[p + 7]);
            }
            end = Math.Max(end, (int)Math.Min(hdr.DBLen, (uint)image.Length));
            end = Math.Max(end, hdr.KeyFucOfset + Marshal.SizeOf(typeof(CPS_SUPPORT_FUNC_HEADER)));
            return Math.Min(end, image.Length);
        }

        /// <summary>
        /// Sends one frame and waits for its answer; a read answer lands in image at addr. Throws
        /// TimeoutException when the radio never answers, InvalidDataException when it answers
        /// wrongly every time.
        /// </summary>
        private static void Command(SerialPort port, char cmd, int addr, int len, byte[] data, byte[] image)
        {
            int dataLen = (cmd == 'W') ? len : 0;
            byte[] frame = new byte[8 + dataLen];
            frame[0] = (byte)cmd;
            BitConverter.GetBytes(addr).CopyTo(frame, 1);
            BitConverter.GetBytes((ushort)len).CopyTo(frame, 5);
            if (dataLen > 0)
            {
                Array.Copy(data, addr, frame, 7, len);
            }
            frame[7 + dataLen] = Sum(frame, 7 + dataLen);
            bool answered = false;
            for (int t = 0; t < Tries; t++)
            {
                port.DiscardInBuffer();
                port.Write(frame, 0, frame.Length);
                try
                {
                    if (cmd == 'R')
                    {
                        byte[] reply = new byte[8 + len];
                        Receive(port, reply, 0, 1);
                        answered = true;
                        if (reply[0] != (byte)'R')
                        {
                            continue;
                        }
                        Receive(port, reply, 1, reply.Length - 1);
                        if (BitConverter.ToInt32(reply, 1) == addr && BitConverter.ToUInt16(reply, 5) == len && reply[7 + len] == Sum(reply, 7 + len))
                        {
                            Array.Copy(reply, 7, image, addr, len);
                            return;
                        }
                    }
                    else
                    {
                        byte[] reply = new byte[1];
                        Receive(port, reply, 0, 1);
                        answered = true;
                        if (reply[0] == ACK)
                        {
                            return;
                        }
                    }
                }
                catch (TimeoutException)
                {
                }
            }
            if (!answered)
            {
                throw new TimeoutException();
            }
            throw new InvalidDataException();
        }

        private static void Receive(SerialPort port, byte[] buf, int offset, int count)
        {
            while (count > 0)
            {
                int got = port.Read(buf, offset, count);
                offset += got;
                count -= got;
            }
        }

        private static byte Sum(byte[] buf, int count)
        {
            byte sum = 0;
            for (int i = 0; i < count; i++)
            {
                sum += buf[i];
            }
            return sum;
        }
    }
}
