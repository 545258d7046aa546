// Stand-in for the servo drive, which can't be had here: a register memory that answers Modbus as
// MotionGO speaks it, over TCP (MBAP) on a loopback port and over RTU on a serial device.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DriveSim
{
    public class Drive
    {
        /// <summary>A write here starts the black-box capture over.</summary>
        public const ushort CaptureStart = 0x32F0;

        /// <summary>Each read here returns the next words of the capture image.</summary>
        public const ushort CaptureRead = 0x36F0;

        public const int CaptureWords = 8016;

        private readonly ushort[] registers = new ushort[65536];
        private readonly object sync = new object();
        private readonly ushort[] capture = MakeCapture();
        private int capturePointer;
        private TcpListener listener;
        private SerialPort serialPort;

        public Drive(byte slaveAddress = 1)
        {
            SlaveAddress = slaveAddress;
        }

        public byte SlaveAddress { get; }

        public ushort this[ushort address]
        {
            get { lock (sync) { return registers[address]; } }
            set { lock (sync) { registers[address] = value; } }
        }

        /// <summary>Listens on 127.0.0.1; port 0 takes a free one. Returns the port.</summary>
        public int StartTcp(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void StartSerial(string portName, int baudRate = 115200)
        {
            serialPort = new SerialPort(portName, baudRate, Parity.None, 8, StopBits.One) { ReadTimeout = 50 };
            serialPort.Open();
            new Thread(SerialLoop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener?.Stop();
            serialPort?.Close();
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => TcpLoop(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception)
            {
                // The listener was stopped.
            }
        }

        private void TcpLoop(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                byte[] header = new byte[7];
                while (ReadExactly(stream, header, 7))
                {
                    int length = (header[4] << 8) | header[5];
                    byte[] pdu = new byte[Math.Max(0, length - 1)];
                    if (!ReadExactly(stream, pdu, pdu.Length))
                    {
                        return;
                    }
                    if (header[6] != SlaveAddress)
                    {
                        continue;
                    }
                    List<byte> frame = new List<byte> { header[0], header[1], 0, 0 };
                    byte[] reply = Answer(pdu);
                    frame.AddRange(new byte[] { (byte)((reply.Length + 1) >> 8), (byte)(reply.Length + 1), header[6] });
                    frame.AddRange(reply);
                    stream.Write(frame.ToArray(), 0, frame.Count);
                }
            }
        }

        private static bool ReadExactly(NetworkStream stream, byte[] buffer, int count)
        {
            int read = 0;
            try
            {
                while (read < count)
                {
                    int n = stream.Read(buffer, read, count - read);
                    if (n == 0)
                    {
                        return false;
                    }
                    read += n;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        private void SerialLoop()
        {
            List<byte> buffer = new List<byte>();
            byte[] chunk = new byte[512];
            while (serialPort.IsOpen)
            {
                try
                {
                    int n = serialPort.BytesToRead > 0 ? serialPort.Read(chunk, 0, Math.Min(chunk.Length, serialPort.BytesToRead)) : 0;
                    if (n == 0)
                    {
                        Thread.Sleep(2);
                        continue;
                    }
                    for (int i = 0; i < n; i++)
                    {
                        buffer.Add(chunk[i]);
                    }
                    TakeRtuFrames(buffer);
                }
                catch (Exception)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Cuts the RTU requests out of the received bytes by their function's length; a frame
        /// with a bad CRC loses its first byte and the search goes on.
        /// </summary>
        private void TakeRtuFrames(List<byte> buffer)
        {
            // Requests are cut out by their function's length and their CRC, not by the silence of
            // 3.5 characters that ends a frame on a Modbus RTU line. A pause between bytes
            // therefore never drops a partial request, which stays in the buffer until the rest
            // arrives.
            while (buffer.Count >= 2)
            {
                int length = RtuRequestLength(buffer);
                if (length == 0 || buffer.Count < length)
                {
                    return;
                }
                byte[] frame = buffer.GetRange(0, length).ToArray();
                if (!CrcMatches(frame))
                {
                    buffer.RemoveAt(0);
                    continue;
                }
                buffer.RemoveRange(0, length);
                if (frame[0] != SlaveAddress)
                {
                    continue;
                }
                byte[] pdu = new byte[length - 3];
                Array.Copy(frame, 1, pdu, 0, pdu.Length);
                byte[] reply = RtuFrame(Answer(pdu));
                serialPort.Write(reply, 0, reply.Length);
            }
        }

        /// <summary>0 while the length is not known yet.</summary>
        private static int RtuRequestLength(List<byte> buffer)
        {
            // Every function but 0x10 is taken as an 8-byte request. That fits 0x03 and 0x06, but
            // a request of any other Modbus function is cut at 8 bytes whatever its real layout.
            if (buffer[1] == 0x10)
            {
                return buffer.Count < 7 ? 0 : 9 + buffer[6];
            }
            return 8;
        }

        /// <summary>
        /// Answers one request PDU (function code and data) with the reply PDU, or an exception
        /// reply for an unknown function or a quantity Modbus does not allow.
        /// </summary>
        private byte[] Answer(byte[] pdu)
        {
            byte function = pdu[0];
            int address = pdu.Length >= 3 ? (pdu[1] << 8) | pdu[2] : 0;
            int quantity = pdu.Length >= 5 ? (pdu[3] << 8) | pdu[4] : 0;
            switch (function)
            {
                case 0x03:
                    if (quantity < 1 || quantity > 125)
                    {
                        return Exception(function, 0x03);
                    }
                    return ReadRegisters(function, address, quantity);
                case 0x06:
                    WriteRegister(address, (ushort)quantity);
                    return (byte[])pdu.Clone();
                case 0x10:
                    if (quantity < 1 || quantity > 123 || pdu[5] != quantity * 2)
                    {
                        return Exception(function, 0x03);
                    }
                    for (int i = 0; i < quantity; i++)
                    {
                        WriteRegister(address + i, (ushort)((pdu[6 + 2 * i] << 8) | pdu[7 + 2 * i]));
                    }
                    return new byte[] { function, pdu[1], pdu[2], pdu[3], pdu[4] };
                default:
                    return Exception(function, 0x01);
            }
        }

        private static byte[] Exception(byte function, byte code)
        {
            return new byte[] { (byte)(function | 0x80), code };
        }

        private byte[] ReadRegisters(byte function, int address, int quantity)
        {
            byte[] reply = new byte[2 + quantity * 2];
            reply[0] = function;
            reply[1] = (byte)(quantity * 2);
            lock (sync)
            {
                for (int i = 0; i < quantity; i++)
                {
                    ushort value;
                    if (address == CaptureRead)
                    {
                        value = capture[capturePointer % CaptureWords];
                        capturePointer++;
                    }
                    else
                    {
                        // Addresses wrap past 0xFFFF and every address holds a register, so this
                        // memory never gives back the Modbus illegal data address exception (02).
                        value = registers[(address + i) & 0xFFFF];
                    }
                    reply[2 + 2 * i] = (byte)(value >> 8);
                    reply[3 + 2 * i] = (byte)value;
                }
            }
            return reply;
        }

        private void WriteRegister(int address, ushort value)
        {
            lock (sync)
            {
                registers[address & 0xFFFF] = value;
                if (address == CaptureStart)
                {
                    capturePointer = 0;
                }
            }
        }

        /// <summary>
        /// The black-box image: 16 header words, then 1000 groups of 8 channel samples (three
        /// signed sines, an unsigned ramp and four channel definitions' samples).
        /// </summary>
        private static ushort[] MakeCapture()
        {
            ushort[] image = new ushort[CaptureWords];
            // Start mark, length, channel 5-8 definitions, save interval, carrier, fault, retention,
            // pointer, effective length.
            ushort[] header = { 0x55AA, 8000, 12, 17, 30, 40, 4, 8, 0x0101, 1, 0, 8000 };
            Array.Copy(header, image, header.Length);
            for (int n = 0; n < 1000; n++)
            {
                int word = 16 + n * 8;
                for (int channel = 0; channel < 8; channel++)
                {
                    double phase = 2 * Math.PI * n / 100.0 + channel * Math.PI / 4;
                    image[word + channel] = channel == 3 || channel == 5 || channel == 6
                        ? (ushort)(n * 60 % 60000)
                        : (ushort)(short)Math.Round(1000 * (channel + 1) * Math.Sin(phase));
                }
            }
            return image;
        }

        private byte[] RtuFrame(byte[] pdu)
        {
            byte[] frame = new byte[pdu.Length + 3];
            frame[0] = SlaveAddress;
            Array.Copy(pdu, 0, frame, 1, pdu.Length);
            ushort crc = Crc(frame, frame.Length - 2);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
            return frame;
        }

        private static bool CrcMatches(byte[] frame)
        {
            ushort crc = Crc(frame, frame.Length - 2);
            return frame[frame.Length - 2] == (byte)crc && frame[frame.Length - 1] == (byte)(crc >> 8);
        }

        private static ushort Crc(byte[] data, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }
    }
}
