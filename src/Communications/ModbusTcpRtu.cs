/*
 * Talks to a Modbus device over a TCP socket, one request and one reply at a time. Each public
 * read or write method builds an RTU-style body (slave address, function code, big-endian fields)
 * and appends a CRC16. It then puts a six-byte header in front, holding a rolling transaction
 * number, protocol zero and a byte count, and hands the frame to SendAndReceive. SendAndReceive
 * serializes callers on _locker and writes the frame minus its two CRC bytes;
 * SerialPort_DataReceived then makes a single stream read into a buffer the caller sized for the
 * expected reply. The caller looks for a Modbus exception reply, checks that the reply echoes its
 * slave address and function code, and trims Data down to the payload. Open or ReConnect must set
 * up tcpClient and stream before any request, and DisConnect drops both.
 */
using MotionGO.Enums;
using MotionGO.Global;
using MotionGO.Models.Communication;
using MotionGO.Models.Communication.SerialPort;
using MotionGO.Untils;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.Remoting.Contexts;
using System.Text;
using System.Threading;

namespace MotionGO.Communications
{
    /// <summary>
    /// Implements IModbusRtu over TCP. All requests share one socket, one stream, one transaction
    /// counter and one receive buffer. Each request method fills a new CommunicationInfo in place
    /// and returns it.
    /// </summary>
    public class ModbusTcpRtu : IModbusRtu
    {

        /// <summary>
        /// Milliseconds. It limits the connect wait in Open and ReConnect and each blocking stream
        /// read. SendAndReceive declares a local bool of the same name that hides this constant.
        /// </summary>
        private const int timeout = 2000;
        /// <summary>
        /// Null until Open or ReConnect succeeds, and null again after DisConnect or a connect
        /// timeout. The methods here check it for null before they use it.
        /// </summary>
        private TcpClient tcpClient;

        /// <summary>
        /// Incremented before every request. Only its low 16 bits reach the header, so the
        /// transmitted id repeats every 65,536 requests. The uint itself wraps to 0 after
        /// 4,294,967,295 in the default unchecked context.
        /// </summary>
        private uint transactionIdentifierInternal;        

        /// <summary>
        /// Rebuilt from transactionIdentifierInternal with BitConverter on each request. The header
        /// takes byte [1] and then byte [0], which on a little-endian host puts the counter's low
        /// 16 bits in big-endian order. Example: counter 258 gives bytes 0x02,0x01,… and header
        /// bytes 0x01,0x02.
        /// </summary>
        byte[] transactionIdentifier =new byte[2];
        /// <summary>
        /// Reassigned from BitConverter.GetBytes(0), which gives four zero bytes, before each use.
        /// The header's protocol field is therefore 0x00 0x00.
        /// </summary>
        byte[] protocolIdentifier=new byte[2];
        byte unitIdentifier = 1;



        /// <summary>
        /// Taken from tcpClient after a successful connect. Its ReadTimeout is set to timeout, so a
        /// silent device makes Read throw instead of blocking without end.
        /// </summary>
        NetworkStream stream;
        /// <summary>
        /// SendAndReceive holds this around each write and read, so only one request/response pair
        /// uses the stream, dataTemp and sw at a time.
        /// </summary>
        private object _locker = new object();
        /// <summary>
        /// Shared across calls. SerialPort_DataReceived only runs while _locker is held.
        /// </summary>
        System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
        private bool isDispose;
        private int timeOutNum;
        public bool IsContinue = false;  //是否连接持续模式，默认为发送的模式；
        /// <summary>
        /// Scratch buffer for one stream read. It is cleared before each read and then copied into
        /// communication.Data. A reply larger than 512 bytes is only read in part, because each
        /// request makes one Read call.
        /// </summary>
        private byte[] dataTemp = new byte[512];
        /// <summary>
        /// 持续模式下读取数据结果暂存
        /// </summary>
        private byte[] dataContinueTemp=new byte[1024];

        /// <summary>
        /// Supplies IPAddress and Port to ReConnect. Open replaces it with its argument after a
        /// successful connect. The constructors that take port, baud, parity, data-bit and stop-bit
        /// values also store them here.
        /// </summary>
        public ModbusRtuConfig ModbusRtuConfig { get; set; }

        /// <summary>
        /// Serializes DisConnect calls.
        /// </summary>
        private object _disposelocker = new object();
        /// <summary>
        /// Serializes ReConnect calls, so two threads do not replace tcpClient at the same time.
        /// </summary>
        private object reConlocker = new object();

        private bool isConnectFlag = false;

        /// <summary>
        /// When false, Connect reports success without any network traffic.
        /// </summary>
        private bool isHandshake = true;
        public bool IsHandshake { get { return isHandshake; } set { isHandshake = value; } }

        public string Name { get; set; }

        public CommuncationType CommuncationType { get; set; }
        /// <summary>
        /// When false, SendAndReceive neither locks nor sends and returns false. Every request
        /// method then returns without touching the socket.
        /// </summary>
        public bool IsStopContinue = true;  //是否持续发送查询命令
       
        #region 构造函数
        /// <summary>
        /// Leaves ModbusRtuConfig null. Open or the property setter must supply an address before
        /// ReConnect can use it.
        /// </summary>
        public ModbusTcpRtu()
        {
            CommuncationType = CommuncationType.ModbusTcp;
        }
        /// <summary>
        /// Keeps the given configuration, so ReConnect can use its IPAddress and Port without an
        /// earlier Open.
        /// </summary>
        public ModbusTcpRtu(ModbusRtuConfig modbusRtu)
        {
            ModbusRtuConfig = modbusRtu;
            CommuncationType = CommuncationType.ModbusTcp;
        }
        /// <summary>
        /// Chains to the parameterless constructor, so CommuncationType is still set to ModbusTcp.
        /// </summary>
        public ModbusTcpRtu(string name) : this()
        {
            Name = name;
        }
        /// <summary>
        /// Chains through this(name), which leaves ModbusRtuConfig null. A new config is therefore
        /// created here before the settings are copied into it.
        /// </summary>
        public ModbusTcpRtu(string name, string iPortName, int iBaudRate, Parity iParity, int iDataBits, StopBits iStopBits) : this(name)
        {
            if (this.ModbusRtuConfig == null)
            {
                this.ModbusRtuConfig = new ModbusRtuConfig();
            }
            this.ModbusRtuConfig.iPortName = iPortName;
            this.ModbusRtuConfig.iBaudRate = iBaudRate;
            this.ModbusRtuConfig.iParity = iParity;
            this.ModbusRtuConfig.iDataBits = iDataBits;
            this.ModbusRtuConfig.iStopBits = iStopBits;
        }
        /// <summary>
        /// Runs the six-argument constructor first, so the config already holds the other settings
        /// when the slave address is added.
        /// </summary>
        public ModbusTcpRtu(string name, byte slaveAddress, string iPortName, int iBaudRate, Parity iParity, int iDataBits, StopBits iStopBits) : this(name, iPortName, iBaudRate, iParity, iDataBits, iStopBits)
        {
            if (this.ModbusRtuConfig == null)
            {
                this.ModbusRtuConfig = new ModbusRtuConfig();
            }
            this.ModbusRtuConfig.SlaveAddress = slaveAddress;
        }
     

        #endregion

        /// <summary>
        /// 打开串口
        /// </summary>
        /// <param name="modbusRtuConfig"></param>
        /// <returns></returns>
        public bool Open(ModbusRtuConfig modbusRtuConfig)
        {
            // Any previous client is closed first, so Open can be called again on a used instance.
            if (this.tcpClient != null)
            {
                this.tcpClient.Close();
                this.tcpClient = null;
            }
            this.tcpClient = new TcpClient();
            // BeginConnect plus WaitOne limits the connect attempt to timeout (2000 ms).
            var result = this.tcpClient.BeginConnect(modbusRtuConfig.IPAddress, modbusRtuConfig.Port, null, null);//判断是否连接，控制响应时间
            // On timeout the client is dropped without EndConnect and false is returned.
            // ModbusRtuConfig is left unchanged.
            if (!result.AsyncWaitHandle.WaitOne(timeout))
            {
                tcpClient = null;
                return false;
            }
            // WaitOne also returns true when the attempt fails quickly, for example on a refused
            // connection. EndConnect then throws, and Open lets that exception reach the caller.
            tcpClient.EndConnect(result);
            this.stream = tcpClient.GetStream();
            this.stream.ReadTimeout = timeout;
            // Stored only after success, so a later ReConnect reuses the address of the last
            // successful Open.
            this.ModbusRtuConfig = modbusRtuConfig;
            return true;
        }

        //Connect
        public bool Connect(byte slaveAddress)
        {
            if (!this.isHandshake)
            {
                return true;
            }
            // Probe: a one-register function-0x03 read at address 0 must come back with Status
            // Success. Any other outcome, or a missing or unconnected socket, returns false
            // without changing ConnectStatus.
            if (this.tcpClient != null && this.tcpClient.Client.Connected )
            {
                if (this.ReadOutPutRegNew(slaveAddress, 0, 1).Status == Enums.Status.Success)
                {
                    // Connect writes 1 and DisConnect writes 2. This class writes no other value.
                    GlobalConfig.Instance.ConnectStatus = 1;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 串口重连方法
        /// </summary>
        /// <returns></returns>
        public bool ReConnect()
        {
            lock (reConlocker)
            {

                if (this.isConnectFlag)
                {
                    return this.isConnectFlag;
                }
                this.isConnectFlag = false;

                bool connectStatus = false;
                try
                {
                    // The old client is closed and disposed before a new TcpClient replaces it. A
                    // closed TcpClient cannot be connected again.
                    if (this.tcpClient != null)
                    {
                        this.tcpClient.Close();
                        
                        this.tcpClient.Dispose();
                    }
                    this.tcpClient = new TcpClient();
                    // Uses the stored ModbusRtuConfig. If it is null, the NullReferenceException
                    // is caught below and false is returned.
                    var result = this.tcpClient.BeginConnect(ModbusRtuConfig.IPAddress, ModbusRtuConfig.Port, null, null);//判断是否连接，控制响应时间
                    if (!result.AsyncWaitHandle.WaitOne(timeout))
                    {
                        tcpClient = null;
                        return false;
                    }
                    // A failed attempt throws here. The empty catch turns it into a false return,
                    // whereas Open lets the exception out.
                    tcpClient.EndConnect(result);
                    this.stream = tcpClient.GetStream();
                    this.stream.ReadTimeout = timeout;
                    // The result is Socket.Connected as it stands right after EndConnect.
                    connectStatus = this.tcpClient.Client.Connected;
                }
                catch (Exception ex)
                {
                }
                return connectStatus;
            }
        }
        public void DisConnect()
        {
            lock (_disposelocker)
            {
                if (this.tcpClient != null)
                {
                    if (this.tcpClient.Client.Connected)
                    {
                        tcpClient.Client.Close();
                    }
                    tcpClient.Dispose();
                    // Both tcpClient and stream are cleared, so IsOpen and SendAndReceive see no
                    // connection afterwards.
                    tcpClient = null;
                    this.stream = null;
                }

                // Written even when there was no client to close.
                GlobalConfig.Instance.ConnectStatus = 2;
            }
        }

        public bool IsOpen()
        {
            // Socket.Connected reflects the last send or receive. A peer that vanished silently
            // still reports true until an operation fails.
            return this.tcpClient != null && this.tcpClient.Client.Connected;
        }

        #region ModbusRtu通讯


        /// <summary>
        /// 读输出寄存器
        /// </summary>
        /// <param name="iDevAdd"></param>
        /// <param name="iAddress"></param>
        /// <param name="iLength"></param>
        /// <returns></returns>
        public CommunicationInfo ReadOutPutRegNew(byte iDevAdd, ushort iAddress, ushort iLength)//读输入寄存器，读写两用 03 readHoldMultil ，region write
        {
            // Each request advances the counter before it builds its frame.
            transactionIdentifierInternal++;  //无符号整数，所以用++,uint的范围是4294967295
            // Body: slave address, function 0x03, start address high/low, register count high/low,
            // then the two CRC16 bytes from CRCCalc. Example: address 300 becomes 0x01,0x2C.
            List<Byte> sendBuffer = new List<Byte>();
            sendBuffer.Add(iDevAdd);
            sendBuffer.Add(0x03);
            sendBuffer.Add((byte)(iAddress / 256));
            sendBuffer.Add((byte)(iAddress % 256));
            sendBuffer.Add((byte)(iLength / 256));
            sendBuffer.Add((byte)(iLength % 256));
            byte[] crcresult = CRC16.CRCCalc(sendBuffer.ToArray());
            sendBuffer.AddRange(crcresult);
            this.transactionIdentifier = BitConverter.GetBytes(this.transactionIdentifierInternal);
            this.protocolIdentifier = BitConverter.GetBytes(0);
            // Header length 6 counts the unit byte, the function code and four field bytes. The
            // CRC is left out because SendAndReceive does not transmit it.
            byte[] Lenght = BitConverter.GetBytes((ushort)6);  //数据长度
           
            var head = new byte[] { this.transactionIdentifier[1], this.transactionIdentifier[0], this.protocolIdentifier[1], this.protocolIdentifier[0], Lenght[1], Lenght[0] };
            // 6 header + 6 body + 2 CRC. Only the first 12 bytes are written.
            var datas = new byte[14];   //数组长度6+6+2
            Array.Copy(head, 0, datas, 0, head.Length);
            Array.Copy(sendBuffer.ToArray(), 0, datas, head.Length, sendBuffer.Count);

            int dataLen = iLength * 2;  //读取寄存器，长度乘2
            // Expected reply: 6 header + slave + function + byte count + 2 bytes per register, so
            // head.Length + 5 + dataLen - 2 = 9 + dataLen. Example: iLength 2 gives dataLen 4 and
            // a 13-byte buffer.
            var recvData = new byte[head.Length + 5 + dataLen - 2];//计算需要接收数据的长度 //6+3+n+2 
            CommunicationInfo communication = new CommunicationInfo();


            communication.CommandCode = sendBuffer[1];
          
            communication.Address = iAddress;
            // SerialPort_DataReceived copies the reply straight into this array, so its length
            // also caps how many received bytes are accepted.
            communication.Data = recvData;
            if (this.SendAndReceive(datas, communication))
            {
                // Reply offset 7 is the function code. 0x80 plus the request code there, with
                // exception code 1 to 4 at offset 8, marks a Modbus exception reply. Other
                // exception codes pass these four checks and end as DataError below, because the
                // function byte differs.
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x01)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x02)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x03)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x04)
                {
                    communication.Status = Status.CmunException;
                }

                // A Timeout or DataError set by the receive step skips the payload checks and is
                // returned as it is.
                if (communication.Status == Status.Success)
                {
                    // Checks the echoed slave address, function code and byte count at offsets 6,
                    // 7 and 8. Header bytes 0 to 5 are not compared. The count is a single byte,
                    // so only iLength up to 127 can match here.
                    if (communication.Data[head.Length] == iDevAdd && communication.Data[head.Length + 1] == 3 && communication.Data[head.Length + 2] == dataLen)
                    {
                        // The length works out to Data.Length - 9 = dataLen, so Data becomes just
                        // the register bytes in device order, e.g. 4 bytes for 2 registers.
                        communication.Data = GetByteArray(communication.Data, head.Length + 3, communication.Data.Length - 5 - head.Length + 2);
                    }
                    else
                    {
                        communication.Status = Status.DataError;
                    }
                }               
            }
            return communication;
        }
        /// <summary>
        /// Builds, sends and checks exactly as the non-generic overload. T is not used to decode
        /// anything here, so Data still holds raw register bytes.
        /// </summary>
        public CommunicationInfo<T> ReadOutPutRegNew<T>(byte iDevAdd, ushort iAddress, ushort iLength)//读输入寄存器，读写两用 03 readHoldMultil ，region write
        {
            transactionIdentifierInternal++;  //无符号整数，所以用++,uint的范围是4294967295
            List<Byte> sendBuffer = new List<Byte>();
            sendBuffer.Add(iDevAdd);
            sendBuffer.Add(0x03);
            sendBuffer.Add((byte)(iAddress / 256));
            sendBuffer.Add((byte)(iAddress % 256));
            sendBuffer.Add((byte)(iLength / 256));
            sendBuffer.Add((byte)(iLength % 256));
            byte[] crcresult = CRC16.CRCCalc(sendBuffer.ToArray());
            sendBuffer.AddRange(crcresult);
            this.transactionIdentifier = BitConverter.GetBytes(this.transactionIdentifierInternal);
            this.protocolIdentifier = BitConverter.GetBytes(0);
            byte[] Lenght = BitConverter.GetBytes((ushort)6);

            var head = new byte[] { this.transactionIdentifier[1], this.transactionIdentifier[0], this.protocolIdentifier[1], this.protocolIdentifier[0], Lenght[1], Lenght[0] };
            var datas = new byte[14];   //数组长度6+6+2
            Array.Copy(head, 0, datas, 0, head.Length);
            Array.Copy(sendBuffer.ToArray(), 0, datas, head.Length, sendBuffer.Count);

            int dataLen = iLength * 2;  //读取寄存器，长度乘2
            var recvData = new byte[head.Length + 5 + dataLen - 2];//计算需要接收数据的长度 //6+3+n+2 
            CommunicationInfo<T> communication = new CommunicationInfo<T>();


            communication.CommandCode = sendBuffer[1];

            communication.Address = iAddress;
            communication.Data = recvData;
            // The generic info object is passed where SendAndReceive expects a CommunicationInfo
            // and is filled the same way.
            if (this.SendAndReceive(datas, communication))
            {
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x01)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x02)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x03)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x04)
                {
                    communication.Status = Status.CmunException;
                }

                if (communication.Status == Status.Success)
                {
                    if (communication.Data[head.Length] == iDevAdd && communication.Data[head.Length + 1] == 3 && communication.Data[head.Length + 2] == dataLen)
                    {
                        communication.Data = GetByteArray(communication.Data, head.Length + 3, communication.Data.Length - 5 - head.Length + 2);
                    }
                    else
                    {
                        communication.Status = Status.DataError;
                    }
                }
            }
            return communication;
        }


        /// <summary>
        /// 写输出寄存器
        /// </summary>
        /// <param name="iDevAdd"></param>
        /// <param name="iAddress"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public CommunicationInfo WriteSingleRegisterNew(byte iDevAdd, ushort iAddress, ushort value)
        {
            // Function 0x06 body: slave, 0x06, address high/low, value high/low, then CRC.
            // Example: value 0x1234 is sent as 0x12 then 0x34.
            transactionIdentifierInternal++;

            //取高256取余
            byte highValue = (byte)((value >> 8) & 0xFF);
            //取低
            byte lowValue = (byte)(value & 0xFF);
            List<Byte> sendBuffer = new List<Byte>();
            sendBuffer.Add(iDevAdd);
            sendBuffer.Add(0x06);
            sendBuffer.Add((byte)(iAddress / 256));
            sendBuffer.Add((byte)(iAddress % 256));
            sendBuffer.Add(highValue);
            sendBuffer.Add(lowValue);

            byte[] crcresult = CRC16.CRCCalc(sendBuffer.ToArray());
            sendBuffer.AddRange(crcresult);

            this.transactionIdentifier = BitConverter.GetBytes(this.transactionIdentifierInternal);
            this.protocolIdentifier = BitConverter.GetBytes(0);
            byte[] Lenght = BitConverter.GetBytes((ushort)6);



            var head = new byte[] { this.transactionIdentifier[1], this.transactionIdentifier[0], this.protocolIdentifier[1], this.protocolIdentifier[0], Lenght[1], Lenght[0] };
            var datas = new byte[14];   //数组长度6+6+2
            Array.Copy(head, 0, datas, 0, head.Length);
            Array.Copy(sendBuffer.ToArray(), 0, datas, head.Length, sendBuffer.Count);


            // A normal reply echoes the request body without its CRC: 6 + 8 - 2 = 12 bytes.
            var recvData = new byte[head.Length + sendBuffer.Count - 2];//计算需要接收数据的长度 //6+3+n+2 
            CommunicationInfo communication = new CommunicationInfo();
            communication.CommandCode = sendBuffer[1];
            communication.Address = iAddress;
            communication.Data = recvData;
            if (this.SendAndReceive(datas, communication))
            {
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x01)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x02)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x03)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x04)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Status == Status.Success)
                {
                    // Only the echoed slave address and function code are compared. The echoed
                    // address and value are not.
                    if (communication.Data[head.Length] != iDevAdd || communication.Data[head.Length + 1] != 6)
                    {
                        communication.Status = Status.DataError;
                    }

                }
            }
            return communication;
        }
        /// <summary>
        /// 写有符号整数
        /// </summary>
        /// <param name="iDevAdd"></param>
        /// <param name="iAddress"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public CommunicationInfo WriteSingleRegisterNew(byte iDevAdd, ushort iAddress, short value)
        {
            // Same frame as the ushort overload. The shifts work on a sign-extended int, but
            // masking with 0xFF keeps the two's-complement bytes, so -2 is sent as 0xFF,0xFE.
            transactionIdentifierInternal++;

            //取高256取余
            byte highValue = (byte)((value >> 8) & 0xFF);
            //取低
            byte lowValue = (byte)(value & 0xFF);
            List<Byte> sendBuffer = new List<Byte>();
            sendBuffer.Add(iDevAdd);
            sendBuffer.Add(0x06);
            sendBuffer.Add((byte)(iAddress / 256));
            sendBuffer.Add((byte)(iAddress % 256));
            sendBuffer.Add(highValue);
            sendBuffer.Add(lowValue);

            byte[] crcresult = CRC16.CRCCalc(sendBuffer.ToArray());
            sendBuffer.AddRange(crcresult);

            this.transactionIdentifier = BitConverter.GetBytes(this.transactionIdentifierInternal);
            this.protocolIdentifier = BitConverter.GetBytes(0);
            byte[] Lenght = BitConverter.GetBytes((ushort)6);



            var head = new byte[] { this.transactionIdentifier[1], this.transactionIdentifier[0], this.protocolIdentifier[1], this.protocolIdentifier[0], Lenght[1], Lenght[0] };
            var datas = new byte[14];   //数组长度6+6+2
            Array.Copy(head, 0, datas, 0, head.Length);
            Array.Copy(sendBuffer.ToArray(), 0, datas, head.Length, sendBuffer.Count);


            var recvData = new byte[head.Length + sendBuffer.Count - 2];//计算需要接收数据的长度 //6+3+n+2 
            CommunicationInfo communication = new CommunicationInfo();
            communication.CommandCode = sendBuffer[1];
            communication.Address = iAddress;
            communication.Data = recvData;
            if (this.SendAndReceive(datas, communication))
            {
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x01)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x02)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x03)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x04)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Status == Status.Success)
                {
                    if (communication.Data[head.Length] != iDevAdd || communication.Data[head.Length + 1] != 6)
                    {
                        communication.Status = Status.DataError;
                    }

                }
            }
            return communication;


        }

        /// <summary>
        /// 写int值
        /// </summary>
        /// <param name="iDevAdd"></param>
        /// <param name="iAddress"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public CommunicationInfo WriteDoubleRegisterNew(byte iDevAdd, ushort iAddress, int value)
        {
            // Function 0x10 writing two registers: quantity 0x0002 and byte count 4 follow the
            // start address.
            transactionIdentifierInternal++;
            //取高24位
            byte highValue = (byte)((value >> 24) & 0xFF);
            //取次高8位
            byte secondValue = (byte)((value >> 16) & 0xFF);
            //取次低
            byte thirdValue = (byte)((value >> 8) & 0xFF);
            //取低
            byte lowValue = (byte)(value & 0xFF);

            List<Byte> sendBuffer = new List<Byte>();
            sendBuffer.Add(iDevAdd);
            sendBuffer.Add(0x10);
            sendBuffer.Add((byte)(iAddress / 256));
            sendBuffer.Add((byte)(iAddress % 256));
            sendBuffer.Add(0x00);
            sendBuffer.Add(0x02);
            sendBuffer.Add(0X4);//寄存器字节数
            // Low word first, each word high byte first. Example: 0x12345678 is sent as
            // 0x56,0x78,0x12,0x34, so iAddress receives 0x5678 and iAddress+1 receives 0x1234.
            sendBuffer.Add(thirdValue);
            sendBuffer.Add(lowValue);
            sendBuffer.Add(highValue);
            sendBuffer.Add(secondValue);

            byte[] crcresult = CRC16.CRCCalc(sendBuffer.ToArray());
            sendBuffer.AddRange(crcresult);




            this.transactionIdentifier = BitConverter.GetBytes(this.transactionIdentifierInternal);
            this.protocolIdentifier = BitConverter.GetBytes(0);
            // 13 bytes with CRC minus 2 gives 11: unit, function, address 2, quantity 2, count 1
            // and data 4.
            byte[] Lenght = BitConverter.GetBytes((ushort)(sendBuffer.Count - 2));



            var head = new byte[] { this.transactionIdentifier[1], this.transactionIdentifier[0], this.protocolIdentifier[1], this.protocolIdentifier[0], Lenght[1], Lenght[0] };
            // 19 bytes; SendAndReceive writes the first 17.
            var datas = new byte[sendBuffer.Count + head.Length];
            Array.Copy(head, 0, datas, 0, head.Length);
            Array.Copy(sendBuffer.ToArray(), 0, datas, head.Length, sendBuffer.Count);

            // The reply echoes slave, function, start address and quantity: 6 + 6 = 12 bytes.
            var recvData = new byte[head.Length + 8 - 2];//计算需要接收数据的长度
            CommunicationInfo communication = new CommunicationInfo();
            communication.CommandCode = sendBuffer[1];
            communication.Address = iAddress;
            communication.Data = recvData;
            if (this.SendAndReceive(datas, communication))
            {
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x01)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x02)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x03)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x04)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Status == Status.Success)
                {
                    // Checks slave, function and both echoed start-address bytes. The echoed
                    // quantity is not compared.
                    if (communication.Data[head.Length] != iDevAdd || communication.Data[head.Length + 1] != 0x10 || communication.Data[head.Length + 2] != sendBuffer[2] || communication.Data[head.Length + 3] != sendBuffer[3])
                    {
                        communication.Status = Status.DataError;
                    }

                }
            }
            return communication;
        }

        public CommunicationInfo WriteDoubleRegisterNew(byte iDevAdd, ushort iAddress, float value)
        {
            transactionIdentifierInternal++;
            //先转字节
            var floatV = BitConverter.GetBytes(value);
            ////取高24位
            byte highValue = floatV[3];
            //取次高8位
            byte secondValue = floatV[2];
            //取次低
            byte thirdValue = floatV[1];
            //取低
            byte lowValue = floatV[0];

            List<Byte> sendBuffer = new List<Byte>();
            sendBuffer.Add(iDevAdd);
            sendBuffer.Add(0x10);
            sendBuffer.Add((byte)(iAddress / 256));
            sendBuffer.Add((byte)(iAddress % 256));
            sendBuffer.Add(0x00);
            sendBuffer.Add(0x02);
            sendBuffer.Add(0X4);//寄存器字节数
            // Unlike the int overload, the float is sent high word first, each word high byte
            // first. Example on a little-endian host: 1.0f (0x3F800000) is sent as
            // 0x3F,0x80,0x00,0x00.
            sendBuffer.Add(highValue);
            sendBuffer.Add(secondValue);
            sendBuffer.Add(thirdValue);
            sendBuffer.Add(lowValue);

            byte[] crcresult = CRC16.CRCCalc(sendBuffer.ToArray());
            sendBuffer.AddRange(crcresult);




            this.transactionIdentifier = BitConverter.GetBytes(this.transactionIdentifierInternal);
            this.protocolIdentifier = BitConverter.GetBytes(0);
            byte[] Lenght = BitConverter.GetBytes((ushort)(sendBuffer.Count - 2));



            var head = new byte[] { this.transactionIdentifier[1], this.transactionIdentifier[0], this.protocolIdentifier[1], this.protocolIdentifier[0], Lenght[1], Lenght[0] };
            var datas = new byte[sendBuffer.Count + head.Length];
            Array.Copy(head, 0, datas, 0, head.Length);
            Array.Copy(sendBuffer.ToArray(), 0, datas, head.Length, sendBuffer.Count);

            var recvData = new byte[head.Length + 8 - 2];//计算需要接收数据的长度
            CommunicationInfo communication = new CommunicationInfo();
            communication.CommandCode = sendBuffer[1];
            communication.Address = iAddress;
            communication.Data = recvData;
            if (this.SendAndReceive(datas, communication))
            {
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x01)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x02)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x03)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x04)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Status == Status.Success)
                {
                    if (communication.Data[head.Length] != iDevAdd || communication.Data[head.Length + 1] != 0x10 || communication.Data[head.Length + 2] != sendBuffer[2] || communication.Data[head.Length + 3] != sendBuffer[3])
                    {
                        communication.Status = Status.DataError;
                    }

                }
            }
            return communication;
        }

        /// <summary>
        /// 读取7B-rtu
        /// </summary>
        /// <param name="slaveAddess"></param>
        /// <param name="iAddress"></param>
        /// <returns></returns>
        public CommunicationInfo ReadCustom7BComNew(byte slaveAddess,byte iAddress)
        {

            // Function 0x7B request framed like the register reads: a six-byte body plus CRC and
            // header length 6, so 12 bytes are written.
            transactionIdentifierInternal++;
            List<Byte> sendBuffer = new List<Byte>();
            sendBuffer.Add(slaveAddess);
            sendBuffer.Add(0x7B);
            sendBuffer.Add(0xAD);
            sendBuffer.Add(iAddress);
            sendBuffer.Add(0x0);
            sendBuffer.Add(0x40);
            byte[] crcresult = CRC16.CRCCalc(sendBuffer.ToArray());
            sendBuffer.AddRange(crcresult);
            this.transactionIdentifier = BitConverter.GetBytes(this.transactionIdentifierInternal);
            this.protocolIdentifier = BitConverter.GetBytes(0);
            byte[] Lenght = BitConverter.GetBytes((ushort)6);  //数据长度

            var head = new byte[] { this.transactionIdentifier[1], this.transactionIdentifier[0], this.protocolIdentifier[1], this.protocolIdentifier[0], Lenght[1], Lenght[0] };
            var datas = new byte[14];   //数组长度6+6+2
            Array.Copy(head, 0, datas, 0, head.Length);
            Array.Copy(sendBuffer.ToArray(), 0, datas, head.Length, sendBuffer.Count);

            // Expects 6 header bytes plus 137 reply bytes, 143 in all.
            var recvData = new byte[head.Length+137];   
            CommunicationInfo communication = new CommunicationInfo();
            communication.CommandCode = sendBuffer[1];
            communication.Address = iAddress;
            communication.Data = recvData;
            // No exception-reply check is made here, unlike the standard requests. Only a Success
            // status from the receive step leads to the checksum test.
            if (this.SendAndReceive(datas, communication) && communication.Status == Status.Success)
            {
               // Drops the 6 header bytes, so offsets in Check7BRTURes start at the slave address.
               // Data is then 137 bytes long.
               communication.Data=communication.Data.Skip(head.Length).ToArray();
                Check7BRTURes(communication);
            }
            return communication;
        }

        /// <summary>
        /// 读取反馈数据
        /// </summary>
        /// <param name="communicationInfo"></param>
        private void Check7BRTURes(CommunicationInfo communicationInfo)
        {
            int recvlen=0;
            UInt16 checkSum = 0;
            // Sums bytes 0 to length-3 into a 16-bit total; that is 135 bytes for a 137-byte
            // reply. The largest possible sum, 135 × 255 = 34425, fits without wrapping.
            for (int i = 0; i < communicationInfo.Data.Length-2; i++)
            {
                checkSum += communicationInfo.Data[i];                
            }
            recvlen = communicationInfo.Data.Length;
            // The last two bytes hold the checksum, low byte first. Example: a sum of 0x0312 must
            // arrive as 0x12,0x03.
            if (checkSum == (communicationInfo.Data[recvlen-2] | (UInt16)(communicationInfo.Data[recvlen - 1] << 8)))
            {
                // Bytes 7 through 134 become Data: 128 bytes ending just before the checksum.
                communicationInfo.Data=GetByteArray(communicationInfo.Data, 7, 128);
            }
            else
            {
                communicationInfo.Status = Status.DataError;
            }
        }



        #endregion
        /// <summary>
        /// 先加异常处理
        /// </summary>
        /// <param name="datas"></param>
        /// <param name="communication"></param>
        /// <returns></returns>
        private bool SendAndReceive(byte[] datas, CommunicationInfo communication)
        {
            // Holds the return value. It becomes true once the request is written. It stays true
            // if the read returns or is skipped because the connection dropped. It ends false if
            // sending is skipped or an exception occurs.
            bool timeout = false;
            bool isObtainLock = false;
            // With no connected client nothing is sent and false is returned, leaving Status as
            // the caller created it.
            if (this.tcpClient != null && this.tcpClient.Client.Connected)
            {
                try
                {
                    //持续模式为发送模式，防止发送命令的时候持续模式对命令的干扰
                    if (IsStopContinue)
                    {
                        // Waits at most 2000 ms for another exchange to finish. If the lock is not
                        // obtained, false is returned without sending.
                        if (Monitor.TryEnter(_locker, 2000))
                        {
                            isObtainLock = true;
                            // Checked again under the lock, because the connection may have been
                            // closed while this thread waited. In that case Status becomes
                            // CmunException, but false is still returned.
                            if (this.tcpClient != null && this.tcpClient.Client.Connected)
                            {
                                #region 发送
                                // Writes all but the last two bytes, so the CRC16 added to the
                                // body never goes on the wire. Modbus TCP frames carry no CRC, and
                                // the header length already leaves it out.
                                this.stream.Write(datas, 0, datas.Length - 2);

                                #endregion


                                #region 阻塞等待接收
                                timeout = true;
                                this.SerialPort_DataReceived(communication);
                                #endregion
                            }
                            else
                            {
                                communication.Status = Status.CmunException;
                            }

                        }
                        else
                        {
                            timeout = false;
                        }
                    }
                   

                }
                catch (Exception ex)
                {
                    // A failed write, or a read that runs past ReadTimeout (Read throws
                    // IOException), ends here with false. Status keeps what was set before the
                    // throw, which is Timeout if the read had started.
                    timeout = false;
                   
                }
                finally
                {
                    // Released only when TryEnter succeeded. Exiting a Monitor the thread does not
                    // own throws SynchronizationLockException.
                    if (isObtainLock)
                    {
                        Monitor.Exit(_locker);
                    }
                }
            }
            return timeout;
        }
        /// <summary>
        /// 串口接收数据和命令发送数据的本质区别是一个是异步响应，一个是同步阻塞命令等待！
        /// 命令返回方式为串口轮询的方式
        /// </summary>
        private void SerialPort_DataReceived(CommunicationInfo communication)
        {
            int dataLen = 0;
            Array.Clear(dataTemp,0,dataTemp.Length);
            sw.Restart();
            // Status starts as Timeout and changes only when a read returns.
            communication.Status = Status.Timeout;  //超时状态
            //判断sw 超时和时间
            while (sw.ElapsedMilliseconds < 1000)
            {
                if (this.tcpClient == null || !this.tcpClient.Client.Connected)
                {
                    break;
                }

                // Every path in the loop ends in break, so at most one Read is made. The wait is
                // bounded by stream.ReadTimeout (2000 ms), after which Read throws and
                // SendAndReceive catches the exception.
                dataLen = this.stream.Read(dataTemp, 0, dataTemp.Length);
                // A reply longer than the caller's expected length is rejected, e.g. 13 bytes
                // arriving for an 11-byte one-register read.
                if (dataLen > communication.Data.Length)
                {
                    communication.Status = Status.DataError;
                    break;
                }
                //拷贝数据到communication data
                Array.Copy(dataTemp, 0, communication.Data, 0, dataLen);
                communication.Status = Status.Success;

                break;
            }
            sw.Stop();
            if (communication.Status == Status.Timeout)
            {
                // Status is still Timeout here only when the loop ended on a missing or
                // disconnected client.
                Thread.Sleep(10);
            }
        }

        private bool CheckCRC(byte[] response)
        {
            // Recomputes CRC16 over everything but the last two bytes. The first CRC byte must
            // equal the second-to-last response byte and the second must equal the last.
            byte[] rs = CRC16.CRCCalc(response.ToArray(), 0, response.Length - 2);

            if (rs[0] == response[response.Length - 2] && rs[1] == response[response.Length - 1])
            {
                return true;
            }
            return false;
        }
        private byte[] GetByteArray(byte[] response, int start, int count)
        {
            var data = new byte[count];
            // Buffer.BlockCopy throws ArgumentException if start + count runs past the end of
            // response.
            Buffer.BlockCopy(response, start, data, 0, count);
            return data;
        }

        #region ModbusRtuRead

        /// <summary>
        /// 读输出状态
        /// </summary>
        /// <param name="iDevAdd"></param>
        /// <param name="iAddress"></param>
        /// <param name="iLength"></param>
        /// <returns></returns>
        public CommunicationInfo ReadOutputStatus(byte iDevAdd, ushort iAddress, ushort iLength)
        {

            // Function 0x01 request framed like the register read: a six-byte body plus CRC and
            // header length 6, so 12 bytes are written.
            transactionIdentifierInternal++;
            List<Byte> sendBuffer = new List<Byte>();
            sendBuffer.Add(iDevAdd);
            sendBuffer.Add(0x01);
            sendBuffer.Add((byte)(iAddress / 256));
            sendBuffer.Add((byte)(iAddress % 256));
            sendBuffer.Add((byte)(iLength / 256));
            sendBuffer.Add((byte)(iLength % 256));
            byte[] crcresult = CRC16.CRCCalc(sendBuffer.ToArray());
            sendBuffer.AddRange(crcresult);
            this.transactionIdentifier = BitConverter.GetBytes(this.transactionIdentifierInternal);
            this.protocolIdentifier = BitConverter.GetBytes(0);
            byte[] Lenght = BitConverter.GetBytes((ushort)6);  //数据长度

            var head = new byte[] { this.transactionIdentifier[1], this.transactionIdentifier[0], this.protocolIdentifier[1], this.protocolIdentifier[0], Lenght[1], Lenght[0] };
            var datas = new byte[14];   //数组长度6+6+2
            Array.Copy(head, 0, datas, 0, head.Length);
            Array.Copy(sendBuffer.ToArray(), 0, datas, head.Length, sendBuffer.Count);

            //手动计算数据长度,掩码  8例子=1,9例子=2
            int dataLen = iLength % 8 == 0 ? iLength / 8 : iLength / 8 + 1;
            // 6 header + slave + function + byte count + dataLen, e.g. 12 bytes for iLength 17.
            var recvData = new byte[head.Length + 3 + dataLen];//计算需要接收数据的长度 //6+3+n+2
            CommunicationInfo communication = new CommunicationInfo();
            communication.CommandCode = sendBuffer[1];
            communication.Address = iAddress;
            communication.Data = recvData;
            if (this.SendAndReceive(datas, communication))
            {
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x01)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x02)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x03)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x04)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Status == Status.Success)
                {
                    // Same echo checks as the register read, with function 1. Data then becomes
                    // the dataLen packed status bytes.
                    if (communication.Data[head.Length] == iDevAdd && communication.Data[head.Length + 1] == 1 && communication.Data[head.Length + 2] == dataLen)
                    {
                        communication.Data = GetByteArray(communication.Data, head.Length + 3, dataLen);
                    }
                    else
                    {
                        communication.Status = Status.DataError;
                    }
                }
            }

            return communication;
        }
        /// <summary>
        /// 读输入状态
        /// </summary>
        /// <param name="iDevAdd"></param>
        /// <param name="iAddress"></param>
        /// <param name="iLength"></param>
        /// <returns></returns>
        public CommunicationInfo ReadInputStatus(byte iDevAdd, ushort iAddress, ushort iLength)//读输入状态
        {

            // Matches ReadOutputStatus except for function code 0x02, which the reply must echo at
            // offset 7.
            transactionIdentifierInternal++;
            List<Byte> sendBuffer = new List<Byte>();
            sendBuffer.Add(iDevAdd);
            sendBuffer.Add(0x02);
            sendBuffer.Add((byte)(iAddress / 256));
            sendBuffer.Add((byte)(iAddress % 256));
            sendBuffer.Add((byte)(iLength / 256));
            sendBuffer.Add((byte)(iLength % 256));
            byte[] crcresult = CRC16.CRCCalc(sendBuffer.ToArray());
            sendBuffer.AddRange(crcresult);
            this.transactionIdentifier = BitConverter.GetBytes(this.transactionIdentifierInternal);
            this.protocolIdentifier = BitConverter.GetBytes(0);
            byte[] Lenght = BitConverter.GetBytes((ushort)6);  //数据长度

            var head = new byte[] { this.transactionIdentifier[1], this.transactionIdentifier[0], this.protocolIdentifier[1], this.protocolIdentifier[0], Lenght[1], Lenght[0] };
            var datas = new byte[14];   //数组长度6+6+2
            Array.Copy(head, 0, datas, 0, head.Length);
            Array.Copy(sendBuffer.ToArray(), 0, datas, head.Length, sendBuffer.Count);

            //手动计算数据长度,掩码
            int dataLen = iLength % 8 == 0 ? iLength / 8 : iLength / 8 + 1;
            // Same size rule as ReadOutputStatus: 9 bytes plus one byte per eight inputs, rounded
            // up.
            var recvData = new byte[head.Length + 3 + dataLen];//计算需要接收数据的长度 //6+3+n+2
            CommunicationInfo communication = new CommunicationInfo();
            communication.CommandCode = sendBuffer[1];
            communication.Address = iAddress;
            communication.Data = recvData;
            if (this.SendAndReceive(datas, communication))
            {
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x01)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x02)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x03)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Data[6 + 1] == 0X80 + sendBuffer[1] && communication.Data[8] == 0x04)
                {
                    communication.Status = Status.CmunException;
                }
                if (communication.Status == Status.Success)
                {
                    // On a match Data becomes the packed input bytes; a wrong address, function or
                    // count gives DataError.
                    if (communication.Data[head.Length] == iDevAdd && communication.Data[head.Length + 1] == 2 && communication.Data[head.Length + 2] == dataLen)
                    {
                        communication.Data = GetByteArray(communication.Data, head.Length + 3, dataLen);
                    }
                    else
                    {
                        communication.Status = Status.DataError;
                    }
                }
            }
            return communication;
        }

        #endregion
    }
}
