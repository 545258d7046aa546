/*
 * Implements a Modbus RTU master over a SerialPort. Most public read and write methods build a
 * request frame: slave address, function code, fields sent high byte first, then the two bytes
 * from CRC16.CRCCalc. A SendAndReceive overload writes the frame and polls the port until the
 * expected number of reply bytes has arrived; the method then checks the reply header and checksum
 * and trims the reply down to its payload. The CommunicationInfo methods report the outcome
 * through Status and ErrorCode, while the older byte-array methods return null on failure.
 * Ordinary exchanges serialize on _locker and refuse to run while IsStopContinue is false, which
 * is the state SendAndReceiveContinue keeps while it streams fixed-size frames into a shared queue
 * until IsContinue is cleared. An Open overload or ReConnect must have created and opened the port
 * before any exchange runs.
 */
using MotionGO.Enums;
using MotionGO.Global;
using MotionGO.Models.Communication;
using MotionGO.Models.Communication.SerialPort;
using MotionGO.Untils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;

namespace MotionGO.Communications
{
    /// <summary>
    /// Holds one SerialPort plus shared scratch state: dataTemp and dataContinueTemp stage bytes
    /// read from the port, sw times the waits, and IsContinue and IsStopContinue coordinate
    /// streaming mode with ordinary exchanges. _locker guards the port during exchanges,
    /// reConlocker guards creating and reopening the port, and _disposelocker guards DisConnect.
    /// These are separate monitors, so holding one does not exclude code that takes another.
    /// </summary>
    public class ModbusRtu : IModbusRtu
    {
        /// <summary>
        /// 通信超时时间设置
        /// </summary>
        const int timeout = 2000;
        /// <summary>
        /// 通信端口
        /// </summary>
        SerialPort CommunCationPort;

        /// <summary>
        /// 数据锁
        /// </summary>
        object _locker = new object();
        /// <summary>
        /// 释放资源锁
        /// </summary>
        object _disposelocker = new object();
        /// <summary>
        /// 重连锁
        /// </summary>
        object reConlocker = new object();
        bool isDispose = false;

        /// <summary>
        ///通讯结果检测，监视串口通信接收的字节数
        /// </summary>
        Stopwatch sw = new Stopwatch();
        /// <summary>
        /// 读取数据暂存
        /// </summary>
        byte[] dataTemp = new byte[512];
        /// <summary>
        /// 读取连读数据暂存
        /// </summary>
        byte[] dataContinueTemp = new byte[1024];
        /// <summary>
        /// 连续检测执行
        /// </summary>
        public bool IsContinue = false;
        /// <summary>
        /// Starts as true, so Connect sends the stop command and a probe read; when false, Connect
        /// reports success without touching the port.
        /// </summary>
        bool isHandshake = true;

        /// <summary>
        /// 超时次数统计
        /// </summary>
        int timeOutNum = 0;

        /// <summary>
        /// 连续的通讯模式，停止连读指令
        /// </summary>
        public bool IsStopContinue = true;
        /// <summary>
        /// 连读查询伺服通讯错误指令
        /// </summary>
        byte[] ContinueErrorCodeBytes = new byte[]
        {
            0x00,0xFB,0xAA,0x0F,0x55,0xF0
        };
        /// <summary>
        /// ModbusRtu通讯参数
        /// </summary>
        public ModbusRtuConfig ModbusRtuConfig { get; set; }
        /// <summary>
        /// 通信是否需要握手
        /// </summary>
        public bool IsHandshake
        {
            get
            {
                return isHandshake;
            }
            set
            {
                isHandshake = value;
            }
        }

        /// <summary>
        /// 通信名字
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 通信类型
        /// </summary>
        public CommuncationType CommuncationType { get; set; }

        /// <summary>
        /// This constructor leaves ModbusRtuConfig null, so Open throws until a config is assigned.
        /// </summary>
        public ModbusRtu()
        {
            CommuncationType = CommuncationType.ModbusRtu;
        }

        /// <summary>
        /// The given config reference is stored directly; a null argument leaves the instance
        /// unconfigured, like the parameterless constructor.
        /// </summary>
        public ModbusRtu(ModbusRtuConfig modbusRtu)
        {
            ModbusRtuConfig = modbusRtu;
            CommuncationType = CommuncationType.ModbusRtu;
        }

        public ModbusRtu(string name) : this()
        {
            this.Name = name;
        }

        public ModbusRtu(string name, string iPortName, Int32 iBaudRate, Parity iParity, Int32 iDataBits, StopBits iStopBits) : this(name)
        {
            // The chained constructors never assign ModbusRtuConfig, so at this point it is null
            // and a fresh config is created and filled with the serial settings.
            if (ModbusRtuConfig == null)
            {
                ModbusRtuConfig = new ModbusRtuConfig();
            }
            ModbusRtuConfig.iPortName = iPortName;
            ModbusRtuConfig.iBaudRate = iBaudRate;
            ModbusRtuConfig.iParity = iParity;
            ModbusRtuConfig.iDataBits = iDataBits;
            ModbusRtuConfig.iStopBits = iStopBits;
        }

        public ModbusRtu(string name, byte slaveAddress, string iPortName, Int32 iBaudRate, Parity iParity, Int32 iDataBits, StopBits iStopBits) : this(name, iPortName, iBaudRate, iParity, iDataBits, iStopBits)
        {
            // The chained constructor has already created and filled the config, so only the slave
            // address is added here.
            if (ModbusRtuConfig == null)
            {
                ModbusRtuConfig = new ModbusRtuConfig();
            }
            ModbusRtuConfig.SlaveAddress = slaveAddress;
        }

        /// <summary>
        /// 以给定参数打开modbus，刷新波特率等信息需重连
        /// </summary>
        /// <returns></returns>
        public bool Open()
        {

            // Open requires a config; without one it throws before any port object is created.
            if (ModbusRtuConfig == null)
            {
                throw new Exception("还未配置通信信息");
            }



            // Creating and opening the port share reConlocker with ReConnect, so the two cannot
            // build or open the port at the same time.
            lock (reConlocker)
            {
                // An existing port object is reused as it is, so serial settings changed in
                // ModbusRtuConfig after the first Open do not reach the port; Open(config) builds
                // a new port, and so does ReConnect when reopening fails.
                if (CommunCationPort == null)
                {
                    CommunCationPort = new SerialPort(
                          ModbusRtuConfig.iPortName,
                          ModbusRtuConfig.iBaudRate,
                          ModbusRtuConfig.iParity,
                          ModbusRtuConfig.iDataBits,
                          ModbusRtuConfig.iStopBits);
                    // The read and write timeouts from the config bound blocking Read and Write
                    // calls; the polling loops below use their own Stopwatch limits instead.
                    CommunCationPort.ReadTimeout = ModbusRtuConfig.RcvTimeOut;
                    CommunCationPort.WriteTimeout = ModbusRtuConfig.WriteTimeOut;
                }
                // SerialPort.Open throws if the port name is invalid, the port is in use, or it is
                // already open; the exception reaches the caller.
                CommunCationPort.Open();
            }

            return CommunCationPort.IsOpen;
        }

        /// <summary>
        /// 以给定参数打开modbus，刷新波特率等信息需重连
        /// </summary>
        /// <returns></returns>
        public bool Open(ModbusRtuConfig modbusRtuConfig)
        {
            // Any previous port is closed before it is replaced, so the same physical port can be
            // opened again with new settings.
            if (CommunCationPort != null)
            {
                CommunCationPort.Close();
            }

            // The new settings go to a fresh port object. The config property is updated only
            // after Open succeeds, so a failed open leaves the old config in place next to the
            // new, closed port.
            CommunCationPort = new SerialPort(
                    modbusRtuConfig.iPortName,
                    modbusRtuConfig.iBaudRate,
                    modbusRtuConfig.iParity,
                    modbusRtuConfig.iDataBits,
                    modbusRtuConfig.iStopBits);
            CommunCationPort.ReadTimeout = modbusRtuConfig.RcvTimeOut;
            CommunCationPort.WriteTimeout = modbusRtuConfig.WriteTimeOut;
            CommunCationPort.Open();
            ModbusRtuConfig = modbusRtuConfig;
            return CommunCationPort.IsOpen;
        }

        /// <summary>
        /// Probes slave address 1, while the stop command sent inside Connect uses the slave
        /// address from the configuration.
        /// </summary>
        public bool Connect()
        {
            return Connect(1);
        }

        /// <summary>
        /// 进行通信测试
        /// </summary>
        /// <paramname="slaveAddress">从站地址</param>
        /// <returns></returns>
        public bool Connect(byte slaveAddress)
        {
            // With handshaking off, the method reports success without checking that a port exists
            // or is open.
            if (!isHandshake)
            {
                return true;
            }
            //没有握手，直接返回true，

            if (CommunCationPort != null)
            {
                // Three stop attempts run before the probe, so a device that is still streaming is
                // told to stop before its reply is read. StopContinueFixCount touches the port
                // directly, which is why a null port was excluded first.
                StopContinueFixCount(3);
                // The probe reads one holding register at address 0 from the given slave. Only a
                // well-formed reply with a valid CRC counts, and ConnectStatus 1 is then published
                // through GlobalConfig.
                if (ReadOutPutRegNew(slaveAddress, 0X0000, 1).Status == Enums.Status.Success)
                {
                    GlobalConfig.Instance.ConnectStatus = 1;
                    return true;
                }
            }

            // A null port or a failed probe gives false and leaves ConnectStatus unchanged.
            return false;
        }

        /// <summary>
        /// 进行通信测试,兼容上位机，无指令时不发送停止连读中断，前端会报错
        /// </summary>
        /// <paramname="slaveAddress">从站地址</param>
        /// <returns></returns>
        public bool UpConnect(byte slaveAddress)
        {

            // Probes like Connect but never publishes ConnectStatus and ignores IsHandshake, so it
            // always touches the port when one exists.
            if (CommunCationPort != null)
            {
                // The stop frame is written three times without checking for the device's echo;
                // each attempt waits at most 500 ms for any reply byte before the register 0 probe
                // runs.
                StopContinueFixCountNRes(3);
                if (ReadOutPutRegNew(slaveAddress, 0X0000, 1).Status == Enums.Status.Success)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 高强度的重连
        /// </summary>
        public bool ReConnect()
        {
            // The whole procedure holds reConlocker so it cannot interleave with Open. It
            // escalates in steps: keep a port that is already open, then reopen the existing
            // object, then dispose it and build a new one from ModbusRtuConfig.
            lock (reConlocker)
            {
                bool result = false;
                try
                {
                    if (CommunCationPort != null && CommunCationPort.IsOpen)
                    {
                        return true;
                    }
                    if (CommunCationPort != null && !CommunCationPort.IsOpen)
                    {
                        // A failed reopen is swallowed here so the rebuild below can still be
                        // tried.
                        try
                        {
                            CommunCationPort.Open();
                        }
                        catch (Exception)
                        {
                        }
                        if (CommunCationPort.IsOpen)
                        {
                            return true;
                        }
                    }
                    // Reaching this point means the port is null or reopening failed; the old
                    // object is closed and disposed before it is replaced.
                    if (CommunCationPort != null)
                    {
                        CommunCationPort.Close();
                        CommunCationPort.Dispose();
                    }

                    // The rebuild reads ModbusRtuConfig; if the config is null the exception is
                    // caught below and the method returns false.
                    CommunCationPort = new SerialPort(
                          ModbusRtuConfig.iPortName,
                          ModbusRtuConfig.iBaudRate,
                          ModbusRtuConfig.iParity,
                          ModbusRtuConfig.iDataBits,
                          ModbusRtuConfig.iStopBits);
                    CommunCationPort.ReadTimeout = ModbusRtuConfig.RcvTimeOut;
                    CommunCationPort.WriteTimeout = ModbusRtuConfig.WriteTimeOut;
                    CommunCationPort.Open();
                    result = CommunCationPort.IsOpen;
                }
                catch (Exception)
                {
                }
                // result is set true only by the rebuild path; the earlier success paths return
                // directly.
                return result;
            }
        }

        /// <summary>
        /// 强制重新连接
        /// </summary>
        /// <param name="slaveAddress">从站地址</param>
        /// <returns></returns>
        public bool ReConnect(byte slaveAddress)
        {
            // The port is closed, opened again and probed; the probe's result is returned.
            if (CommunCationPort != null)
            {
                // Closing the port first makes ReConnect take its reopen branch on the same port
                // object instead of returning early. Because of the &&, the probe runs only when
                // reopening succeeded.
                CommunCationPort.Close();
                return ReConnect() && Connect(slaveAddress);
            }
            return false;
        }

        /// <summary>
        /// 断开modbus通信
        /// </summary>
        /// <returns></returns>
        public void DisConnect()
        {

            // Takes _disposelocker rather than _locker or reConlocker, so it does not wait for a
            // running exchange or reconnect to finish.
            lock (_disposelocker)
            {
                if (CommunCationPort != null)
                {
                    if (CommunCationPort.IsOpen)
                    {
                        CommunCationPort.Close();
                    }
                    // The port is disposed and the field cleared, so later exchanges see no port,
                    // and Open builds a new one from the config.
                    CommunCationPort.Dispose();
                    CommunCationPort = null;
                }
                // ConnectStatus 2 is published whether or not a port existed.
                GlobalConfig.Instance.ConnectStatus = 2;
            }
        }

        /// <summary>
        /// Needs both a created port and an open one; a closed port or one never created gives
        /// false.
        /// </summary>
        public bool IsOpen()
        {
            if (CommunCationPort != null && CommunCationPort.IsOpen)
            {
                return true;
            }
            return false;
        }




        /// <summary>
        /// 读保持寄存器
        ///</summary>
        /// <param name="iDevAdd">设备地址0-255</param>
        /// <param name="iAddress">起始地址0-65535</param> 
        /// <param name="iLength">长度1-125</param>
        /// <returns></returns>
        public CommunicationInfo ReadOutPutRegNew(byte iDevAdd, UInt16 iAddress, UInt16 iLength)
        {
            //构造返回数据2*length+5
            List<byte> ToReadingByte = new List<byte>();
            // Request frame: slave address, function 03, start address high then low byte,
            // register count high then low byte. For example, iAddress 0x1234 is sent as 0x12,
            // 0x34.
            ToReadingByte.Add(iDevAdd);
            ToReadingByte.Add(0x03);
            ToReadingByte.Add((byte)(iAddress / 256));
            ToReadingByte.Add((byte)(iAddress % 256));
            ToReadingByte.Add((byte)(iLength / 256));
            ToReadingByte.Add((byte)(iLength % 256));
            //计算CRC校验位
            byte[] TmpIn = CRC16.CRCCalc(ToReadingByte.ToArray());
            //加入到ToReadingByte集合
            ToReadingByte.AddRange(TmpIn);

            // The expected reply is address, function, byte count, two bytes per register and two
            // CRC bytes, so iLength 2 gives a 9-byte buffer. Data is allocated at exactly that
            // size because the receive loop stops once it is full.
            int iOutLength = iLength * 2;
            byte[] retdata = new byte[5 + iOutLength];
            CommunicationInfo communicationInfo = new CommunicationInfo();
            communicationInfo.CommandCode = ToReadingByte[1];
            communicationInfo.Address = iAddress;
            communicationInfo.Data = retdata;

            // SendAndReceive returns true as soon as the frame is written, even if the reply then
            // times out, so Status is what decides success.
            if (SendAndReceive(ToReadingByte.ToArray(), communicationInfo))
            {

                // Timeout and exception-code results keep the Status set by the receive loop, and
                // Data keeps the raw buffer.
                if (communicationInfo.Status == Status.Success)
                {
                    // The byte-count field is one byte, so only up to 127 registers can ever match
                    // iOutLength. A reply from another slave, with another function code or with a
                    // bad CRC becomes DataError.
                    if (communicationInfo.Data[0] == iDevAdd && communicationInfo.Data[1] == 0x03 && communicationInfo.Data[2] == iOutLength && CheckCRC(communicationInfo.Data))
                    {
                        // Drops the three header bytes and the two CRC bytes: with iLength 2 the
                        // 9-byte reply becomes the 4 register bytes, each register still high byte
                        // first.
                        communicationInfo.Data = GetByteArray(communicationInfo.Data, 3, communicationInfo.Data.Length - 5);
                    }
                    else
                    {
                        communicationInfo.Status = Status.DataError;
                    }
                }
            }
            return communicationInfo;
        }

        /// <summary>
        /// 读保持寄存器
        ///</summary>
        /// <param name="iDevAdd">设备地址0-255</param>
        /// <param name="iAddress">起始地址0-65535</param> 
        /// <param name="iLength">长度1-125</param>
        /// <returns></returns>
        public CommunicationInfo<T> ReadOutPutRegNew<T>(byte iDevAdd, UInt16 iAddress, UInt16 iLength)
        {
            //构造返回数据2*length+5
            List<byte> ToReadingByte = new List<byte>();
            // Builds the same 8-byte function-03 frame as the non-generic overload; only the type
            // of the result object differs.
            ToReadingByte.Add(iDevAdd);
            ToReadingByte.Add(0x03);
            ToReadingByte.Add((byte)(iAddress / 256));
            ToReadingByte.Add((byte)(iAddress % 256));
            ToReadingByte.Add((byte)(iLength / 256));
            ToReadingByte.Add((byte)(iLength % 256));
            //计算CRC校验位
            byte[] TmpIn = CRC16.CRCCalc(ToReadingByte.ToArray());
            //加入到ToReadingByte集合
            ToReadingByte.AddRange(TmpIn);

            int iOutLength = iLength * 2;
            byte[] retdata = new byte[5 + iOutLength];
            CommunicationInfo<T> communicationInfo = new CommunicationInfo<T>();
            communicationInfo.CommandCode = ToReadingByte[1];
            communicationInfo.Address = iAddress;
            communicationInfo.Data = retdata;

            if (SendAndReceive(ToReadingByte.ToArray(), communicationInfo as CommunicationInfo))
            {

                // The validation and trimming below are identical to the non-generic overload.
                if (communicationInfo.Status == Status.Success)
                {
                    if (communicationInfo.Data[0] == iDevAdd && communicationInfo.Data[1] == 0x03 && communicationInfo.Data[2] == iOutLength && CheckCRC(communicationInfo.Data))
                    {
                        communicationInfo.Data = GetByteArray(communicationInfo.Data, 3, communicationInfo.Data.Length - 5);
                    }
                    else
                    {
                        communicationInfo.Status = Status.DataError;
                    }
                }
            }
            return communicationInfo;
        }

        /// <summary>
        /// 写你单个寄存器 (ushort) 功能码06H
        /// 设置单个寄存器数值
        /// </summary>
        /// <param name="iDevAdd">设备地址0-255</param>
        /// <param name="iAddress">写入地址0-65535</param>
        /// <param name="value">写入数据</param>
        /// <returns>判断写入是否成功</returns>
        public CommunicationInfo WriteSingleRegisterNew(byte iDevAdd, UInt16 iAddress, UInt16 value)
        {
            // The value is sent high byte first: valueLow takes bits 8 to 15 and valueHigh takes
            // bits 0 to 7, so 0x1234 goes out as 0x12, 0x34.
            byte valueLow = (byte)((value >> 8) & 0XFF);
            byte valueHigh = (byte)(value & 0XFF);
            List<byte> ToSendMsgs = new List<byte>();
            ToSendMsgs.Add(iDevAdd);
            ToSendMsgs.Add(0x06);
            ToSendMsgs.Add((byte)(iAddress / 256));
            ToSendMsgs.Add((byte)(iAddress % 256));
            ToSendMsgs.Add(valueLow);
            ToSendMsgs.Add(valueHigh);
            byte[] TmpIn = CRC16.CRCCalc(ToSendMsgs.ToArray());
            ToSendMsgs.AddRange(TmpIn);
            // A normal function-06 reply echoes the 8-byte request, so the receive buffer is sized
            // to match the request.
            byte[] response = new byte[ToSendMsgs.Count];
            CommunicationInfo communication = new CommunicationInfo();
            communication.CommandCode = ToSendMsgs[1];
            communication.Address = iAddress;
            communication.Data = response;

            if (SendAndReceive(ToSendMsgs.ToArray(), communication))
            {
                if (communication.Status == Status.Success)
                {
                    if (communication.Data[0] == iDevAdd &&
                   communication.Data[1] == 0x06 && CheckCRC(communication.Data))
                    {
                        // On a valid echo, Data becomes 8 - 5 = 3 bytes starting at index 3: the
                        // low address byte followed by the echoed value bytes.
                        communication.Data = GetByteArray(communication.Data, 3, communication.Data.Length - 5);
                    }
                    else
                    {
                        communication.Status = Status.DataError;
                    }
                }
            }
            //SerialPort_DataReceived若查询到了数据，顾数据不为空
            return communication;
        }

        /// <summary>
        /// 写你单个寄存器 (short) 功能码06H
        /// 设置单个寄存器数值
        /// </summary>
        /// <param name="iDevAdd">设备地址0-255</param>
        /// <param name="iAddress">写入地址0-65535</param>
        /// <param name="value">写入数据</param>
        /// <returns>判断写入是否成功</returns>
        public CommunicationInfo WriteSingleRegisterNew(byte iDevAdd, UInt16 iAddress, short value)
        {
            // The arithmetic shift keeps the sign, but masking with 0xFF still yields the
            // two's-complement bytes, so -2 is sent as 0xFF, 0xFE.
            byte valueLow = (byte)((value >> 8) & 0XFF);
            byte valueHigh = (byte)(value & 0XFF);
            List<byte> ToSendMsgs = new List<byte>();
            ToSendMsgs.Add(iDevAdd);
            ToSendMsgs.Add(0x06);
            ToSendMsgs.Add((byte)(iAddress / 256));
            ToSendMsgs.Add((byte)(iAddress % 256));
            ToSendMsgs.Add(valueLow);
            ToSendMsgs.Add(valueHigh);
            byte[] TmpIn = CRC16.CRCCalc(ToSendMsgs.ToArray());
            ToSendMsgs.AddRange(TmpIn);
            byte[] response = new byte[ToSendMsgs.Count];
            CommunicationInfo communication = new CommunicationInfo();
            communication.CommandCode = ToSendMsgs[1];
            communication.Address = iAddress;
            communication.Data = response;

            if (SendAndReceive(ToSendMsgs.ToArray(), communication))
            {
                if (communication.Status == Status.Success)
                {
                    if (communication.Data[0] == iDevAdd &&
                   communication.Data[1] == 0x06 && CheckCRC(communication.Data))
                    {
                        // As in the ushort overload, Data becomes the three bytes at indexes 3 to
                        // 5 of the echo.
                        communication.Data = GetByteArray(communication.Data, 3, communication.Data.Length - 5);
                    }
                    else
                    {
                        communication.Status = Status.DataError;
                    }
                }
            }
            //SerialPort_DataReceived若查询到了数据，顾数据不为空
            return communication;
        }

        /// <summary>
        /// 写一个二寄存器 (int) 十六进制功能码16H
        /// 设置单个二寄存器数值
        /// </summary>
        /// <param name="iDevAdd">设备地址0-255</param>
        /// <param name="iAddress">写入起始地址0-65535</param>
        /// <param name="value">写入数据</param>
        /// <returns>判断写入是否成功</returns>
        public CommunicationInfo WriteDoubleRegisterNew(byte iDevAdd, UInt16 iAddress, int value)
        {
            // Splits the int into four bytes with iValue4 as the most significant: 0x12345678
            // gives iValue4 0x12, iValue3 0x34, iValue2 0x56 and iValue1 0x78.
            byte iValue4 = (byte)((value >> 24) & 0XFF);
            byte iValue3 = (byte)((value >> 16) & 0XFF);
            byte iValue2 = (byte)((value >> 8) & 0XFF);
            byte iValue1 = (byte)(value & 0XFF);

            List<byte> ToSendMsgs = new List<byte>();
            ToSendMsgs.Add(iDevAdd);
            ToSendMsgs.Add(0x10);
            ToSendMsgs.Add((byte)(iAddress / 256));
            ToSendMsgs.Add((byte)(iAddress % 256));
            // Function 0x10 header after the start address: register count 0x0002, then byte count
            // 4.
            ToSendMsgs.Add(0);
            ToSendMsgs.Add((byte)2);
            ToSendMsgs.Add((byte)4);
            // The low 16-bit word goes first, each word high byte first, so 0x12345678 is sent as
            // 56 78 12 34. The float overload sends the words in the opposite order.
            ToSendMsgs.Add(iValue2);
            ToSendMsgs.Add(iValue1);
            ToSendMsgs.Add(iValue4);
            ToSendMsgs.Add(iValue3);

            byte[] TmpIn = CRC16.CRCCalc(ToSendMsgs.ToArray());
            ToSendMsgs.AddRange(TmpIn);
            // A normal function-0x10 reply is 8 bytes: slave address, function, start address,
            // register count and CRC.
            byte[] response = new byte[8];
            CommunicationInfo communication = new CommunicationInfo();
            communication.CommandCode = ToSendMsgs[1];
            communication.Address = iAddress;
            communication.Data = response;

            if (SendAndReceive(ToSendMsgs.ToArray(), communication))
            {
                if (communication.Status == Status.Success)
                {
                    // The reply must carry this slave, function 0x10, the start address that was
                    // written and a valid CRC; on success Data is left as the raw 8-byte reply.
                    if (communication.Data[0] != iDevAdd
                            || communication.Data[1] != 0x10
                            || communication.Data[2] != ToSendMsgs[2]
                             || communication.Data[3] != ToSendMsgs[3]
                            || !CheckCRC(communication.Data))
                    {
                        communication.Status = Status.DataError;
                    }
                }
            }
            //SerialPort_DataReceived若查询到了数据，顾数据不为空
            return communication;
        }

        /// <summary>
        /// 写一个二寄存器 (floa) 十六进制功能码16H
        /// 设置单个二寄存器数值
        /// </summary>
        /// <param name="iDevAdd">设备地址0-255</param>
        /// <param name="iAddress">写入起始地址0-65535</param>
        /// <param name="value">写入数据</param>
        /// <returns>判断写入是否成功</returns>
        public CommunicationInfo WriteDoubleRegisterNew(byte iDevAdd, UInt16 iAddress, float value)
        {
            // BitConverter.GetBytes follows machine byte order. On a little-endian machine
            // bytes[3] is the most significant byte, so 1.0f gives iValue4 to iValue1 as 3F 80 00
            // 00.
            byte[] bytes = BitConverter.GetBytes(value);
            byte iValue4 = bytes[3];
            byte iValue3 = bytes[2];
            byte iValue2 = bytes[1];
            byte iValue1 = bytes[0];

            List<byte> ToSendMsgs = new List<byte>();
            ToSendMsgs.Add(iDevAdd);
            ToSendMsgs.Add(0x10);
            ToSendMsgs.Add((byte)(iAddress / 256));
            ToSendMsgs.Add((byte)(iAddress % 256));
            ToSendMsgs.Add(0);
            ToSendMsgs.Add((byte)2);
            ToSendMsgs.Add((byte)4);
            // Sent most significant byte first, which puts the high word first: 1.0f goes out as
            // 3F 80 00 00 on a little-endian machine.
            ToSendMsgs.Add(iValue4);
            ToSendMsgs.Add(iValue3);
            ToSendMsgs.Add(iValue2);
            ToSendMsgs.Add(iValue1);

            byte[] TmpIn = CRC16.CRCCalc(ToSendMsgs.ToArray());
            ToSendMsgs.AddRange(TmpIn);
            byte[] response = new byte[8];
            CommunicationInfo communication = new CommunicationInfo();
            communication.CommandCode = ToSendMsgs[1];
            communication.Address = iAddress;
            communication.Data = response;

            if (SendAndReceive(ToSendMsgs.ToArray(), communication))
            {
                if (communication.Status == Status.Success)
                {
                    // Same acceptance rules as the int overload; Data stays the raw 8-byte reply.
                    if (communication.Data[0] != iDevAdd
                    || communication.Data[1] != 0x10
                    || communication.Data[2] != ToSendMsgs[2]
                     || communication.Data[3] != ToSendMsgs[3]
                    || !CheckCRC(communication.Data))
                    {
                        communication.Status = Status.DataError;
                    }
                }
            }
            //SerialPort_DataReceived若查询到了数据，顾数据不为空
            return communication;
        }

        /// <summary>
        /// 功能码：7B A0H-A3H，读取0108页面内存读取配置
        /// 消息数据域：主站发送数据命令帧 + 数据内容
        /// 字节地址 0	1	2	3	4	5
        /// 说明 地
        /// 址 功能码 说明 起始地址 读取长度
        /// 消息帧：地址+功能码+数据域+CRC校验
        /// 页面内存读取的数据域为（功能码 ～ 读取长度）
        /// 校验CRC为从地址～CRC前一字节算数求和的低十六位
        /// </summary>
        /// <param name="slaveAddess"></param>
        /// <param name="iAddress"></param>
        /// <returns></returns>
        public CommunicationInfo ReadCustom7BComNew(byte slaveAddess, byte iAddress)
        {
            // The 8-byte request is the slave address, 0x7B, a fixed byte, the caller's one-byte
            // iAddress, two more fixed bytes, and then CRC16.
            List<byte> lstrcv = new List<byte>();
            lstrcv.Add(slaveAddess);
            lstrcv.Add(0x7B);
            lstrcv.Add(0xAD);
            lstrcv.Add(iAddress);
            lstrcv.Add(0x00);
            lstrcv.Add(0x40);
            byte[] TmpIn = CRC16.CRCCalc(lstrcv.ToArray());
            lstrcv.AddRange(TmpIn);
            // 137 bytes = 7 header bytes + 128 payload bytes + a 2-byte additive checksum, which
            // matches how Check7BRTURes slices the reply.
            byte[] ResData = new byte[137];
            CommunicationInfo communication = new CommunicationInfo();
            communication.CommandCode = lstrcv[1];
            communication.Address = iAddress;
            communication.Data = ResData;
            // This reply is checked with a byte-sum checksum, not CRC16. A timeout or
            // exception-code result keeps its Status and the raw buffer.
            if (SendAndReceive(lstrcv.ToArray(), communication))
            {
                if (communication.Status == Status.Success)
                {
                    Check7BRTURes(communication);
                }

            }
            return communication;
        }



        /// <summary>
        /// 检测回复信息是否合格
        /// 字节地址 0	1	2	3	4	…	n
        /// 说明 从
        /// 机
        /// 地
        /// 址 功能码 回读长度 数据块 校验
        /// </summary>
        /// <param name="communicationInfo"></param>
        /// <returns></returns>
        void Check7BRTURes(CommunicationInfo communicationInfo)
        {
            // Sums every byte except the last two into a ushort, which wraps modulo 65536, and
            // compares the total with the last two bytes read low byte first. If bytes 0 to 134
            // sum to 70000, the ushort holds 4464 (0x1170), so byte 135 must be 0x70 and byte 136
            // 0x11.
            byte[] ResData = communicationInfo.Data;
            byte[] UserData = new byte[137];
            byte[] tmpIn = new byte[2];
            int tmpDatalen = 0;
            ushort ResDataCrc = 0;
            for (int i = 0; i < ResData.Length - 2; i++)
                ResDataCrc += ResData[i];

            tmpDatalen = ResData.Length;
            if (ResDataCrc == (ResData[tmpDatalen - 2] + (ResData[tmpDatalen - 1] << 8)))
            {
                // On a match, Data is replaced by the 128 bytes from index 7; in the 137-byte
                // frame that leaves indexes 135 and 136 as the checksum.
                communicationInfo.Data = GetByteArray(communicationInfo.Data, 8 - 1, 128);
            }
            else
            {
                communicationInfo.Status = Status.DataError;
            }

        }




        /// <summary>
        /// 通信数据处理发送与接收，数据合法性检测,只能同时进行一次，连续通讯中禁止调用
        /// </summary>
        /// <param name="datas">发送的数据</param>
        /// <param name="communication">接收的数据</param>
        /// <returns>数据合法性检测是否通过</returns>
        bool SendAndReceive(byte[] datas, CommunicationInfo communication)
        {

            // Returns true once the request has been written, whatever the reply. It returns false
            // when the port is missing or closed, streaming is active, _locker is not free within
            // 2000 ms, or an exception is thrown. Callers read communication.Status for the reply
            // outcome.
            bool result = false;
            bool Lock = false;
            if (CommunCationPort != null && CommunCationPort.IsOpen)
            {
                try
                {

                    // While SendAndReceiveContinue runs, IsStopContinue is false, so this method
                    // returns false without touching the port or Status.
                    if (IsStopContinue)
                    {
                        // TryEnter waits at most timeout (2000 ms) for another exchange or stop
                        // sequence to release _locker; the finally block exits the monitor only if
                        // it was entered.
                        if (Monitor.TryEnter(_locker, timeout))
                        {
                            Lock = true;

                            //发送数据前增加读数据，清空发送缓存
                            if (CommunCationPort != null && CommunCationPort.IsOpen)
                            {
                                // Leftover bytes from an earlier reply or stream frame are drained
                                // and the input buffer discarded, so the receive loop counts from
                                // the first byte of this reply.
                                if (CommunCationPort.BytesToRead > 0) CommunCationPort.ReadExisting();
                                CommunCationPort.DiscardInBuffer();
                                CommunCationPort.Write(datas, 0, datas.Length);
                                result = true;
                                //通过sw.ElapsedMilliseconds实现并接收数据，超时返回
                                SerialPort_DataReceived(communication);
                            }
                            else
                            {
                                // Runs only if the port closed between the outer check and taking
                                // the lock.
                                communication.Status = Status.CmunException;
                            }

                        }
                        else
                        {
                            result = false;
                        }
                    }


                }
                catch (Exception ex)
                {
                    // Exceptions from Write or from the receive loop become false; for example, a
                    // reply longer than Data makes Buffer.BlockCopy throw. Status then holds
                    // whatever was last assigned.
                    result = false;
                }
                finally
                {
                    if (Lock)
                    {
                        Monitor.Exit(_locker);
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// 通过sw.ElapsedMilliseconds实现并接收数据，超时返回
        /// </summary>
        /// <param name="communication"></param>
        void SerialPort_DataReceived(CommunicationInfo communication)
        {
            // Polls the port for up to 1000 ms and appends each chunk to communication.Data at
            // index. Status starts as Timeout and changes only when a complete reply is
            // recognised.
            int index = 0;
            int currentReadingLength = 0;
            Array.Clear(dataTemp, 0, dataTemp.Length);
            sw.Restart();
            communication.Status = Status.Timeout;
            while (sw.ElapsedMilliseconds < 1000)
            {
                if (CommunCationPort == null || !CommunCationPort.IsOpen)
                {
                    break;
                }
                // Reads whatever is waiting in one call without sleeping, so the loop spins while
                // the line is idle; a read of zero bytes copies nothing.
                currentReadingLength = CommunCationPort.BytesToRead > 0 ? CommunCationPort.Read(dataTemp, 0, CommunCationPort.BytesToRead) : 0;
                Buffer.BlockCopy(dataTemp, 0, communication.Data, index, currentReadingLength);
                index += currentReadingLength;
                //存在错误码情况，长度为5
                if (communication.Data.Length > 2 && communication.Data[1] == communication.ErrorCommandCode)
                {
                    // A Modbus exception reply is 5 bytes: address, function byte, exception code
                    // and CRC. When byte 1 equals ErrorCommandCode, the loop stops at 5 bytes and
                    // byte 2 becomes ErrorCode; no CRC check is made here.
                    if (index == 5)
                    {
                        communication.Status = Status.ErrorCode;
                        communication.ErrorCode = communication.Data[2];
                        break;
                    }
                }
                else if (index == communication.Data.Length)
                {
                    // Success here only means the buffer filled to its allocated length; header
                    // and CRC checks are left to the caller.
                    communication.Status = Status.Success;
                    break;
                }
            }
            sw.Stop();
            // A timed-out exchange pauses 10 ms more before returning, still holding _locker.
            if (communication.Status == Status.Timeout)
            {
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// CRC检测
        /// </summary>
        /// <param name="response">通信返回数据</param>
        /// <returns>true通过 false不通过</returns>
        bool CheckCRC(byte[] response)
        {
            // Recomputes CRC16 over all but the last two bytes and compares the two result bytes,
            // in order, with the frame's last two bytes; the response must hold at least two
            // bytes.
            byte[] TmpIn = CRC16.CRCCalc(response.ToArray(), 0, response.Length - 2);

            if (TmpIn[0] == response[response.Length - 2] && TmpIn[1] == response[response.Length - 1])
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 通过数据索引赋值截选赋值返回数据
        /// </summary>
        /// <param name="response">通信返回数据</param>
        /// <param name="start">开始</param>
        /// <param name="count">长度</param>
        /// <returns></returns>
        byte[] GetByteArray(byte[] response, int start, int count)
        {
            // Copies count bytes from start into a new array. Buffer.BlockCopy throws
            // ArgumentException if the range runs past the end of the source.
            byte[] retdata = new byte[count];
            Buffer.BlockCopy(response, start, retdata, 0, count);
            return retdata;
        }


        /// <summary>
        /// 写你单个寄存器 (ushort) 功能码06H
        /// 设置单个寄存器数值
        /// </summary>
        /// <param name="iDevAdd">设备地址0-255</param>
        /// <param name="iAddress">写入地址0-65535</param>
        /// <param name="value">写入数据</param>
        /// <returns>判断写入是否成功</returns>
        public CommunicationInfo WriteContinueSingleRegisterNew(byte iDevAdd, UInt16 iAddress, UInt16 value)
        {

            // Builds an ordinary function-06 write, high bytes first, but sends it through
            // SendAndReceiveContinue, which reads stream frames after the device echoes the
            // request.
            List<byte> ToSendMsgs = new List<byte>();
            ToSendMsgs.Add(iDevAdd);
            ToSendMsgs.Add(0x06);
            ToSendMsgs.Add((byte)(iAddress / 256));
            ToSendMsgs.Add((byte)(iAddress % 256));
            ToSendMsgs.Add((byte)(value / 256));
            ToSendMsgs.Add((byte)(value % 256));
            byte[] TmpIn = CRC16.CRCCalc(ToSendMsgs.ToArray());
            ToSendMsgs.AddRange(TmpIn);
            byte[] response = new byte[ToSendMsgs.Count];
            CommunicationInfo communication = new CommunicationInfo();
            communication.CommandCode = ToSendMsgs[1];
            communication.Address = iAddress;
            // Data is sized for one 137-byte stream frame. SlaveAddress is recorded because
            // Check7BRTUContinueRes writes it into the error-frame pattern it compares against.
            communication.Data = new byte[137];
            communication.SlaveAddress = iDevAdd;
            // The call returns only when IsContinue is cleared or the port throws. The returned
            // object reflects the last frame processed, while valid frames have already gone to
            // DataExchange.ConcurrentQueue.
            SendAndReceiveContinue(ToSendMsgs.ToArray(), communication);

            return communication;
        }

        /// <summary>
        /// 通信数据处理发送与接收，数据合法性检测
        /// </summary>
        /// <param name="datas">发送的数据</param>
        /// <param name="communication">接收的数据</param>
        /// <returns>数据合法性检测是否通过</returns>
        bool SendAndReceiveContinue(byte[] datas, CommunicationInfo communication)
        {
            // Holds _locker for the whole streaming session. StopContinueFixCount and the stop
            // senders wait on the lock, while both SendAndReceive overloads see IsStopContinue
            // false and return at once.
            bool result = false;
            if (CommunCationPort != null && CommunCationPort.IsOpen)
            {
                lock (_locker)
                {
                    try
                    {
                        //发送数据前增加读数据，清空发送缓存
                        if (CommunCationPort.BytesToRead > 0) CommunCationPort.ReadExisting();
                        // Unlike SendAndReceive, the input is only drained with ReadExisting, not
                        // discarded, before the request is written.
                        CommunCationPort.Write(datas, 0, datas.Length);
                        result = true;
                        // IsContinue keeps the receive loop alive, and nothing inside the loop
                        // clears it, so another thread must set it false to end the session.
                        IsContinue = true;

                        IsStopContinue = false;
                        // A 10 ms pause comes before the receive loop, which then waits up to 500
                        // ms for the first byte.
                        Thread.Sleep(10);
                        //通过sw.ElapsedMilliseconds实现并接收数据，超时返回
                        SerialPort_ContinueDataReceivedByte(communication, datas);
                        // After a normal end of the loop, the stop frame is written three times
                        // and IsStopContinue is restored so ordinary exchanges can run again.
                        StopContinue(3);
                        IsStopContinue = true;
                    }
                    catch (Exception ex)
                    {
                        // The exception path repeats the stop writes and the reset before result
                        // becomes false; the lock statement releases _locker on both paths.
                        StopContinue(3);
                        IsStopContinue = true;
                        //通信异常
                        result = false;
                    }
                }
            }
            return result;
        }

        void SerialPort_ContinueDataReceivedByte(CommunicationInfo communication, byte[] datas)
        {
            // Waits up to 500 ms, in 10 ms steps, for a first byte; the loop below starts even if
            // none arrives.
            sw.Restart();
            while (CommunCationPort.BytesToRead <= 0 && sw.ElapsedMilliseconds < 500)
            {
                Thread.Sleep(10);
            }

            sw.Stop();
            int index = 0;
            int currentReadingLength = -1;

            // Status stays Timeout until a full frame has been checked; after that it holds the
            // outcome of the most recent frame.
            communication.Status = Status.Timeout;

            // Works in two phases. While msgIsEqual is true, bytes are grouped into blocks the
            // size of the request, and each block is compared with the request to find the
            // device's echo. Once a block matches, the following bytes are collected into frames
            // the size of Data.
            bool msgIsEqual = true;
            while (IsContinue)
            {
                // Bytes are taken one at a time with ReadByte, and the loop spins without sleeping
                // when nothing is waiting.
                if (CommunCationPort.BytesToRead > 0)
                {
                    currentReadingLength = CommunCationPort.ReadByte();
                    if (currentReadingLength != -1)
                    {
                        communication.Data[index] = (byte)currentReadingLength;

                        index++;
                        //检测是否收到第一包数据回复
                        //byte途中有函数调用影响。
                        if (msgIsEqual && index == datas.Length)
                        {
                            // index resets after each request-sized block, so each comparison
                            // covers a whole block starting where the previous block ended.
                            index = 0;
                            //比较ToSentMsgs与CmndMsg是否一样,每次不相等统一从最新的数据开始对比，
                            if (ByteUtility.ByteArrayEqual(communication.Data, datas))
                            {
                                //字节数达到目标值，也证明中断成功
                                msgIsEqual = false;
                                
                            }
                        }
                        if (!msgIsEqual)
                        {
                            //中断成功以后继续收集数据，
                            if (index == communication.Data.Length)
                            {
                                // With 137-byte Data, the second phase fills indexes 0 to 136 and
                                // then resets index, so the next frame overwrites the same buffer.
                                index = 0;
                                communication.Status = Status.Success;
                                // The check may set ErrorCode or DataError; only a frame that
                                // stays Success is queued.
                                Check7BRTUContinueRes(communication);

                                if (communication.Status == Status.Success)
                                {
                                    // IsContinue is read again so that a frame completed just
                                    // after another thread cleared the flag is not queued.
                                    if (IsContinue)
                                    {
                                        // Only ContinueData, a new 128-byte array, is queued; Data
                                        // itself is reused for the next frame.
                                        Models.ExchangeData.DataExchange.ConcurrentQueue.Enqueue(communication.ContinueData);
                                    }
                                }

                            }
                        }
                    }
                }

            }

        }

        void Check7BRTUContinueRes(CommunicationInfo communication)
        {

            // Checks one stream frame in two steps: whether its first six bytes match
            // ContinueErrorCodeBytes with byte 0 replaced by the slave address, and then the
            // additive checksum over the whole frame.
            byte[] ResData = communication.Data;
            byte[] UserData = new byte[256];
            byte[] tmpIn = new byte[2];
            int index = 0;
            int tmpDatalen = 0;
            Buffer.BlockCopy(ResData, index, UserData, index, 10);
            index += 10;

            // This writes the slave address into the shared pattern array, so the field keeps that
            // address for later calls.
            ContinueErrorCodeBytes[0] = communication.SlaveAddress;
            if (ByteUtility.ByteArrayEqual(ContinueErrorCodeBytes, UserData.Take(6).ToArray()))
            {
                // For a matching error frame, CRC16 over bytes 0 to 7 must equal bytes 8 and 9.
                // ErrorCode is then bytes 6 and 7 read low byte first, so 0x34 followed by 0x12
                // gives 0x1234.
                tmpIn = CRC16.CRCCalc(UserData, 0, 8);
                if (tmpIn[0] == UserData[8] && tmpIn[1] == UserData[9])
                {
                    communication.ErrorCode = (ushort)((UserData[7] << 8) | (UserData[6]));
                    communication.Status = Status.ErrorCode;
                }
                else
                {
                    communication.Status = Status.DataError;
                }

            }

            // The rest of the frame is copied after the first 10 bytes, so with 137-byte Data
            // index ends at 137 and the checksum sits at indexes 135 and 136.
            tmpDatalen = ResData.Length - index;
            Buffer.BlockCopy(ResData, index, UserData, index, tmpDatalen);
            index += tmpDatalen;


            // The checksum step runs after the error-frame test as well. A frame can therefore
            // leave with Status ErrorCode and ContinueData set, or with ErrorCode replaced by
            // DataError.
            ushort ResDataCrc = 0;
            for (int i = 0; i < index - 2; i++)
                ResDataCrc += UserData[i];

            byte[] retdata = new byte[128];
            if (ResDataCrc == (UserData[index - 2] + (UserData[index - 1] << 8)))
            {
                // ContinueData is the 128 bytes from index 7, taken from Data, which holds the
                // same bytes as UserData over this range.
                communication.ContinueData = GetByteArray(communication.Data, 8 - 1, 128);
            }
            else
            {
                communication.Status = Status.DataError;
            }

        }

        /// <summary>
        /// 停止连读
        /// </summary>
        /// <param name="count"></param>
        void StopContinue(int count)
        {
            // The stop command is a function-06 write of a fixed register and value to the
            // configured slave address, followed by CRC16; StopContinueFixCount and
            // StopContinueFixCountNRes send the same frame.
            List<byte> ToSendMsgs = new List<byte>();
            ToSendMsgs.Add(ModbusRtuConfig.SlaveAddress);
            ToSendMsgs.Add(0x06);
            ToSendMsgs.Add(0x32);
            ToSendMsgs.Add(0x14);
            ToSendMsgs.Add(0x00);
            ToSendMsgs.Add(0x02);
            byte[] TmpIn = CRC16.CRCCalc(ToSendMsgs.ToArray());
            ToSendMsgs.AddRange(TmpIn);

            bool result = false;
            byte[] response = new byte[ToSendMsgs.Count];

            // result is never set here, so all count writes are sent. Each is preceded by a 50 ms
            // pause and a drain of pending input, and no reply is awaited. The method takes no
            // lock itself; its caller SendAndReceiveContinue holds _locker.
            for (int i = 0; i < count && !result; i++)
            {
                try
                {

                    Thread.Sleep(50);
                    if (CommunCationPort.BytesToRead > 0) CommunCationPort.ReadExisting();
                    CommunCationPort.Write(ToSendMsgs.ToArray(), 0, ToSendMsgs.Count);
                }
                catch (Exception ex)
                {
                    // A failed write is skipped and the next attempt still runs.
                    continue;
                }
                finally
                {
                    sw.Stop();
                }
            }
        }

        /// <summary>
        /// 停止连续数据发送，不接收回馈连续数据会移除
        /// </summary>
        /// <param name="count"></param>
        void StopContinueFixCountNRes(int count)
        {
            // Sends the same stop frame as StopContinue, but it takes _locker itself and pauses 10
            // ms before each write.
            List<byte> ToSendMsgs = new List<byte>();
            ToSendMsgs.Add(ModbusRtuConfig.SlaveAddress);
            ToSendMsgs.Add(0x06);
            ToSendMsgs.Add(0x32);
            ToSendMsgs.Add(0x14);
            ToSendMsgs.Add(0x00);
            ToSendMsgs.Add(0x02);
            byte[] TmpIn = CRC16.CRCCalc(ToSendMsgs.ToArray());
            ToSendMsgs.AddRange(TmpIn);

            bool result = false;
            byte[] response = new byte[ToSendMsgs.Count];

            lock (_locker)
            {
                // result stays false, so all count attempts run. Each waits up to 500 ms for any
                // byte, and the bytes received are drained by the next attempt's ReadExisting;
                // with count 3 the worst case is about 3 × 510 ms.
                for (int i = 0; i < count && !result; i++)
                {
                    try
                    {
                        Thread.Sleep(10);
                        if (CommunCationPort.BytesToRead > 0) CommunCationPort.ReadExisting();
                        CommunCationPort.Write(ToSendMsgs.ToArray(), 0, ToSendMsgs.Count);
                        sw.Restart();

                        while (CommunCationPort.BytesToRead <= 0 && sw.ElapsedMilliseconds < 500)
                        {
                            Thread.Sleep(1);
                        }
                    }
                    catch (Exception ex)
                    {
                        continue;
                    }
                    finally
                    {
                        sw.Stop();
                    }
                }
            }
        }



        /// <summary>
        /// 停止连续数据发送
        /// </summary>
        /// <param name="count"></param>
        void StopContinueFixCount(int count)
        {
            // Sends the same stop frame, but each attempt waits for the device to echo it, and the
            // first exact echo ends the attempts.
            List<byte> ToSendMsgs = new List<byte>();
            ToSendMsgs.Add(ModbusRtuConfig.SlaveAddress);
            ToSendMsgs.Add(0x06);
            ToSendMsgs.Add(0x32);
            ToSendMsgs.Add(0x14);
            ToSendMsgs.Add(0x00);
            ToSendMsgs.Add(0x02);
            byte[] TmpIn = CRC16.CRCCalc(ToSendMsgs.ToArray());
            ToSendMsgs.AddRange(TmpIn);

            bool result = false;
            byte[] response = new byte[ToSendMsgs.Count];

            lock (_locker)
            {
                // With count 3 and no echo, this can hold _locker for about 3 × (10 + 500 + 1000)
                // ms, roughly 4.5 s.
                for (int i = 0; i < count && !result; i++)
                {
                    try
                    {
                        Thread.Sleep(10);
                        if (CommunCationPort.BytesToRead > 0) CommunCationPort.ReadExisting();
                        CommunCationPort.Write(ToSendMsgs.ToArray(), 0, ToSendMsgs.Count);
                        sw.Restart();

                        // The first wait gives up to 500 ms for any byte to arrive.
                        while (CommunCationPort.BytesToRead <= 0 && sw.ElapsedMilliseconds < 500)
                        {
                            Thread.Sleep(1);
                        }
                        // The second wait spends up to 1000 ms until at least 8 bytes are
                        // buffered, then reads exactly 8 and compares them with the request. A
                        // block that does not match is consumed, and the wait goes on with the
                        // following bytes.
                        sw.Restart();
                        while (sw.ElapsedMilliseconds < 1000)
                        {
                            if (CommunCationPort.BytesToRead >= ToSendMsgs.Count)
                            {
                                //10ms不一定读20字节
                                CommunCationPort.Read(response, 0, ToSendMsgs.Count);
                                if (ByteUtility.ByteArrayEqual(response, ToSendMsgs.ToArray()))
                                {
                                    result = true;
                                    break;
                                }
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed write or read moves on to the next attempt; the finally block
                        // stops the stopwatch either way.
                        continue;
                    }
                    finally
                    {
                        sw.Stop();
                    }
                }
            }
        }

        /// <summary>
        /// 读保持寄存器 功能码03H
        ///</summary>
        /// <param name="iDevAdd">设备地址0-255</param>
        /// <param name="iAddress">起始地址0-65535</param> 
        /// <param name="iLength">长度1-125</param>
        /// <returns>寄存器数据，失败返回null</returns>
        public byte[] ReadOutPutReg(byte iDevAdd, UInt16 iAddress, UInt16 iLength)
        {
            //构造返回数据2*length+5
            List<byte> ToReadingByte = new List<byte>();
            // Builds the same function-03 frame as ReadOutPutRegNew, but reports any failure only
            // as null, with no status or error code.
            ToReadingByte.Add(iDevAdd);
            ToReadingByte.Add(0x03);
            ToReadingByte.Add((byte)(iAddress / 256));
            ToReadingByte.Add((byte)(iAddress % 256));
            ToReadingByte.Add((byte)(iLength / 256));
            ToReadingByte.Add((byte)(iLength % 256));
            //计算CRC校验位
            byte[] TmpIn = CRC16.CRCCalc(ToReadingByte.ToArray());
            ToReadingByte.AddRange(TmpIn);

            // The expected reply size is 5 + 2 × iLength, so ten registers need a 25-byte buffer
            // and return 20 payload bytes.
            int iOutLength = iLength * 2;
            byte[] retdata = new byte[5 + iOutLength];
            if (SendAndReceive(ToReadingByte.ToArray(), ref retdata))
            {
                if (retdata.Length == 5 + iOutLength)
                {
                    // Accepts only a reply from this slave with function 03, the expected byte
                    // count and a valid CRC; anything else returns null.
                    if (retdata[0] == iDevAdd && retdata[1] == 0x03 && retdata[2] == iOutLength && CheckCRC(retdata))
                    {
                        return GetByteArray(retdata, 3, retdata.Length - 5);
                    }
                    return null;
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// 写单个寄存器 功能码06H
        /// </summary>
        /// <param name="iDevAdd">设备地址0-255</param>
        /// <param name="iAddress">写入地址0-65535</param>
        /// <param name="value">写入数据</param>
        /// <returns>回复中的写入数据，失败返回null</returns>
        public byte[] WriteSingleRegister(byte iDevAdd, UInt16 iAddress, UInt16 value)
        {
            // The value is split by division, so 0x1234 is sent as 0x12, 0x34, and the reply is
            // expected to echo the 8-byte request.
            List<byte> ToSendMsgs = new List<byte>();
            ToSendMsgs.Add(iDevAdd);
            ToSendMsgs.Add(0x06);
            ToSendMsgs.Add((byte)(iAddress / 256));
            ToSendMsgs.Add((byte)(iAddress % 256));
            ToSendMsgs.Add((byte)(value / 256));
            ToSendMsgs.Add((byte)(value % 256));
            byte[] TmpIn = CRC16.CRCCalc(ToSendMsgs.ToArray());
            ToSendMsgs.AddRange(TmpIn);
            byte[] response = new byte[ToSendMsgs.Count];
            if (SendAndReceive(ToSendMsgs.ToArray(), ref response))
            {
                if (response.Length == ToSendMsgs.Count)
                {
                    if (response[0] == iDevAdd && response[1] == 0x06 && CheckCRC(response))
                    {
                        // Returns bytes 4 and 5 of the echo, which is the register value as the
                        // device reported it, high byte first.
                        return GetByteArray(response, 4, 2);
                    }
                    return null;
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// 读输入寄存器 功能码04H
        ///</summary>
        /// <param name="iDevAdd">设备地址0-255</param>
        /// <param name="iAddress">起始地址0-65535</param> 
        /// <param name="iLength">长度1-125</param>
        /// <returns>寄存器数据，失败返回null</returns>
        public byte[] ReadInputReg(byte iDevAdd, UInt16 iAddress, UInt16 iLength)
        {
            // Function 04 uses the same request and reply layout as function 03; only the function
            // code sent and checked differs.
            List<byte> ToReadingByte = new List<byte>();
            ToReadingByte.Add(iDevAdd);
            ToReadingByte.Add(0x04);
            ToReadingByte.Add((byte)(iAddress / 256));
            ToReadingByte.Add((byte)(iAddress % 256));
            ToReadingByte.Add((byte)(iLength / 256));
            ToReadingByte.Add((byte)(iLength % 256));
            //计算CRC校验位
            byte[] TmpIn = CRC16.CRCCalc(ToReadingByte.ToArray());
            ToReadingByte.AddRange(TmpIn);

            int iOutLength = iLength * 2;
            byte[] retdata = new byte[5 + iOutLength];
            if (SendAndReceive(ToReadingByte.ToArray(), ref retdata))
            {
                if (retdata.Length == 5 + iOutLength)
                {
                    if (retdata[0] == iDevAdd && retdata[1] == 0x04 && retdata[2] == iOutLength && CheckCRC(retdata))
                    {
                        return GetByteArray(retdata, 3, retdata.Length - 5);
                    }
                    return null;
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// 发送十六进制字符串指令，自动添加CRC校验
        /// </summary>
        /// <param name="str">十六进制字符串</param>
        /// <returns>回复中的数据，失败返回null</returns>
        public byte[] WriteData(string str)
        {
            // Sends caller-supplied hex bytes with CRC16 appended and expects a reply exactly as
            // long as the request. For a 6-byte command both frames are 8 bytes, and bytes 3 to 5
            // of the reply are returned after the CRC check.
            byte[] sendBytes = ConvertHexStringToBytes(str);
            List<byte> ToSendMsgs = new List<byte>();
            ToSendMsgs.AddRange(sendBytes);
            byte[] TmpIn = CRC16.CRCCalc(ToSendMsgs.ToArray());
            ToSendMsgs.AddRange(TmpIn);
            byte[] response = new byte[ToSendMsgs.Count];
            if (SendAndReceive(ToSendMsgs.ToArray(), ref response))
            {
                if (CheckCRC(response))
                {
                    return GetByteArray(response, 3, response.Length - 5);
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// 十六进制字符串转字节数组
        /// </summary>
        /// <param name="source">十六进制字符串，可含空格</param>
        /// <returns>长度为奇数时返回null</returns>
        byte[] ConvertHexStringToBytes(string source)
        {
            // Only spaces are removed; any other separator or a non-hex character makes
            // Convert.ToByte throw FormatException.
            source = source.Replace(" ", "");
            if (source.Length % 2 == 1)
            {
                return null;
            }
            byte[] result = new byte[source.Length / 2];
            // Each pair of characters becomes one byte, so the text 0A 1b gives the bytes 0x0A and
            // 0x1B.
            for (int i = 0; i < source.Length; i += 2)
            {
                result[i / 2] = Convert.ToByte(source.Substring(i, 2), 16);
            }
            return result;
        }

        /// <summary>
        /// 通信数据处理发送与接收
        /// </summary>
        /// <param name="datas">发送的数据</param>
        /// <param name="response">接收的数据</param>
        /// <returns>发送是否成功</returns>
        bool SendAndReceive(byte[] datas, ref byte[] response)
        {
            // The port must already exist, since IsOpen is read before the try block. This
            // overload does not discard the input buffer, pauses 20 ms after writing, and turns
            // any exception, including the receive timeout, into false.
            bool result = false;
            bool Lock = false;
            if (CommunCationPort.IsOpen)
            {
                try
                {
                    // IsStopContinue is tested first, so TryEnter is never attempted during
                    // streaming.
                    if (IsStopContinue && Monitor.TryEnter(_locker, timeout))
                    {
                        Lock = true;
                        CommunCationPort.Write(datas, 0, datas.Length);
                        result = true;
                        Thread.Sleep(20);
                        SerialPort_DataReceived(ref response);
                    }
                }
                catch (Exception ex)
                {
                    result = false;
                }
                finally
                {
                    if (Lock)
                    {
                        Monitor.Exit(_locker);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 接收数据到给定数组，超时抛出异常
        /// </summary>
        /// <param name="receive">接收的数据</param>
        void SerialPort_DataReceived(ref byte[] receive)
        {
            // The first phase waits up to 500 ms for a first byte and throws on timeout, which the
            // caller turns into false.
            sw.Restart();
            while (CommunCationPort.BytesToRead <= 0 && sw.ElapsedMilliseconds < 500)
            {
                Thread.Sleep(1);
            }
            if (sw.ElapsedMilliseconds >= 500)
            {
                throw new Exception("Communication timeout!");
            }
            int index = 0;
            int currentReadingLength = 0;
            sw.Restart();
            // The second phase collects chunks for up to 500 ms until the array is full. If it
            // never fills, the method returns without error and leaves validation of the partly
            // filled array to the caller's checks.
            while (sw.ElapsedMilliseconds < 500)
            {
                currentReadingLength = CommunCationPort.BytesToRead > 0 ? CommunCationPort.Read(dataTemp, 0, CommunCationPort.BytesToRead) : 0;
                Buffer.BlockCopy(dataTemp, 0, receive, index, currentReadingLength);
                index += currentReadingLength;
                if (index == receive.Length)
                {
                    break;
                }
            }
            sw.Stop();
        }

        /// <summary>
        /// 读输出线圈状态功能码01H
        /// 消息帧：地址+功能码+数据域+CRC校验
        /// 数据域=起始线圈地址+线圈数量
        /// 如果一条指令读取80个线圈，则需要Length开辟2个字节空间，但是起作用的数据只有10个。
        ///</summary>  
        /// <param name="iDevAdd">设备地址0-255</param>
        /// <param name="iAddress">起始地址0-65535</param>  
        /// <param name="iLength">长度1-2000</param>
        /// <returns></returns>
        public CommunicationInfo ReadOutputStatus(byte iDevAdd, UInt16 iAddress, UInt16 iLength)
        {
            //构造返回数据(length+7)/8
            List<byte> toReadingByte = new List<byte>();
            // Function 01 request; the reply packs eight coils per byte.
            toReadingByte.Add(iDevAdd);
            toReadingByte.Add(0x01);
            toReadingByte.Add((byte)(iAddress / 256));
            toReadingByte.Add((byte)(iAddress % 256));
            toReadingByte.Add((byte)(iLength / 256));
            toReadingByte.Add((byte)(iLength % 256));
            //计算CRC校验位
            byte[] TmpIn = CRC16.CRCCalc(toReadingByte.ToArray());
            //加入到ToSentMsgs集合
            toReadingByte.AddRange(TmpIn);


            // Rounds the coil count up to whole bytes, so 10 coils need 2 bytes, 16 need 2 and 17
            // need 3. The expected reply is 5 bytes plus that count.
            int outLength = iLength % 8 == 0 ? iLength / 8 : iLength / 8 + 1;

            byte[] retdata = new byte[5 + outLength];
            CommunicationInfo communicationInfo = new CommunicationInfo();
            communicationInfo.CommandCode = toReadingByte[1];
            communicationInfo.Address = iAddress;
            communicationInfo.Data = retdata;
            if (SendAndReceive(toReadingByte.ToArray(), communicationInfo))
            {
                if (communicationInfo.Status == Status.Success)
                {
                    // The reply is accepted on slave address, function code and byte count, and
                    // Data becomes the packed coil bytes only.
                    if (communicationInfo.Data[0] == iDevAdd && communicationInfo.Data[1] == 0x01
                       && communicationInfo.Data[2] == outLength)
                    {
                        communicationInfo.Data = GetByteArray(communicationInfo.Data, 3, outLength);
                    }
                    else
                    {
                        communicationInfo.Status = Status.DataError;
                    }
                }
            }
            return communicationInfo;
        }

        /// <summary>
        /// 读输出线圈状态功能码02H
        /// 消息帧：地址+功能码+数据域+CRC校验
        /// 数据域=起始线圈地址+线圈数量
        /// 如果一条指令读取80个线圈，则需要Length开辟2个字节空间，但是起作用的数据只有10个。
        ///</summary>  
        /// <param name="iDevAdd">设备地址0-255</param>
        /// <param name="iAddress">起始地址0-65535</param>  
        /// <param name="iLength">长度1-2000</param>
        /// <returns></returns>
        public CommunicationInfo ReadInputStatus(byte iDevAdd, UInt16 iAddress, UInt16 iLength)
        {
            //构造返回数据(length+7)/8
            List<byte> ToReadingByte = new List<byte>();
            // Function 02 reads discrete inputs with the same request layout and eight-per-byte
            // packing as function 01.
            ToReadingByte.Add(iDevAdd);
            ToReadingByte.Add(0x02);
            ToReadingByte.Add((byte)(iAddress / 256));
            ToReadingByte.Add((byte)(iAddress % 256));
            ToReadingByte.Add((byte)(iLength / 256));
            ToReadingByte.Add((byte)(iLength % 256));
            //计算CRC校验位
            byte[] TmpIn = CRC16.CRCCalc(ToReadingByte.ToArray());
            //加入到ToSentMsgs集合
            ToReadingByte.AddRange(TmpIn);

            int outLength = iLength % 8 == 0 ? iLength / 8 : iLength / 8 + 1;
            byte[] retdata = new byte[5 + outLength];
            CommunicationInfo communicationInfo = new CommunicationInfo();
            communicationInfo.CommandCode = ToReadingByte[1];
            communicationInfo.Address = iAddress;
            communicationInfo.Data = retdata;

            if (SendAndReceive(ToReadingByte.ToArray(), communicationInfo))
            {
                if (communicationInfo.Status == Status.Success)
                {
                    if (communicationInfo.Data[0] == iDevAdd && communicationInfo.Data[1] == 0x02
                                && communicationInfo.Data[2] == outLength)
                    {
                        communicationInfo.Data = GetByteArray(communicationInfo.Data, 3, outLength);
                    }
                    else
                    {
                        communicationInfo.Status = Status.DataError;
                    }
                }
            }
            return communicationInfo;
        }

        /// <summary>
        /// 写单个输出线圈功能码05H（强制单个线圈）
        /// 将线圈地址的线圈强制为ON/OFF.
        ///</summary>
        /// <param name="iDevAdd">设备地址0-255</param>
        /// <param name="iAddress">写入地址0-65535</param>
        /// <returns>判断写入是否成功</returns>
        public CommunicationInfo SettingCoil(byte iDevAdd, UInt16 iAddress)
        {
            // Function 05 forces one coil; the device's normal reply is an exact echo of the
            // request.
            List<byte> ToSendMsgs = new List<byte>();
            ToSendMsgs.Add(iDevAdd);
            ToSendMsgs.Add(0x05);
            ToSendMsgs.Add((byte)(iAddress / 256));
            ToSendMsgs.Add((byte)(iAddress % 256));
            //将线圈地址的线圈强制为ON
            ToSendMsgs.Add(0xFF);
            ToSendMsgs.Add(0x00);
            // The value field is FF 00, so request and expected reply are both 8 bytes.
            byte[] TmpIn = CRC16.CRCCalc(ToSendMsgs.ToArray());
            ToSendMsgs.AddRange(TmpIn);
            int iResLength = ToSendMsgs.Count;
            byte[] iResByte = new byte[iResLength];

            CommunicationInfo communicationInfo = new CommunicationInfo();
            communicationInfo.CommandCode = ToSendMsgs[1];
            communicationInfo.Address = iAddress;
            communicationInfo.Data = iResByte;
            if (SendAndReceive(ToSendMsgs.ToArray(), communicationInfo))
            {
                if (communicationInfo.Status == Status.Success)
                {
                    // The reply must equal the request byte for byte, CRC included; Data then
                    // becomes the single byte at index 4, which is 0xFF for this request.
                    if (ByteUtility.ByteArrayEqual(communicationInfo.Data, ToSendMsgs.ToArray()))
                    {
                        communicationInfo.Data = GetByteArray(communicationInfo.Data, 4, 1);
                    }
                    else
                    {
                        communicationInfo.Status = Status.DataError;
                    }
                }
            }
            return communicationInfo;
        }

        /// <summary>
        /// 写单个输出线圈功能码05H（消除单个线圈）
        /// 将线圈地址的线圈强制为ON/OFF.
        ///</summary>
        /// <param name="iDevAdd">设备地址0-255</param>
        /// <param name="iAddress">写入地址0-65535</param>
        /// <returns>判断写入是否成功</returns>
        public CommunicationInfo ReSetCoil(byte iDevAdd, UInt16 iAddress)
        {
            // Same as SettingCoil but with the value 00 00, so a valid echo leaves Data as one
            // 0x00 byte.
            List<byte> ToSendMsgs = new List<byte>();
            ToSendMsgs.Add(iDevAdd);
            ToSendMsgs.Add(0x05);
            ToSendMsgs.Add((byte)(iAddress / 256));
            ToSendMsgs.Add((byte)(iAddress % 256));
            //将线圈地址的线圈强制为OFF
            ToSendMsgs.Add(0x00);
            ToSendMsgs.Add(0x00);
            byte[] TmpIn = CRC16.CRCCalc(ToSendMsgs.ToArray());
            ToSendMsgs.AddRange(TmpIn);
            int iResLength = ToSendMsgs.Count;
            byte[] iResByte = new byte[iResLength];
            CommunicationInfo communication = new CommunicationInfo();
            communication.CommandCode = ToSendMsgs[1];
            communication.Address = iAddress;
            communication.Data = iResByte;

            if (SendAndReceive(ToSendMsgs.ToArray(), communication))
            {
                if (communication.Status == Status.Success)
                {
                    if (ByteUtility.ByteArrayEqual(communication.Data, ToSendMsgs.ToArray()))
                    {
                        communication.Data = GetByteArray(communication.Data, 4, 1);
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
        /// 写一行线圈（功能码0FH）
        /// 强制一行线圈的状态
        /// </summary>
        /// <param name="iDevAdd">设备地址0-255</param>
        /// <param name="iAddress">写入起始地址0-65535</param>
        /// <param name="count">写入输出点数目1-1968</param>
        /// <param name="value">写入数据的字节数(QUANTITY+7)/8</param>
        /// <returns>判断写入是否成功</returns>
        public CommunicationInfo WriteMulCoil(byte iDevAdd, UInt16 iAddress, ushort count, byte[] value)
        {
            // Function 0x0F request: start address, coil count, a byte count derived from count,
            // then the bytes of value as given. Callers must pass ceil(count / 8) bytes, for
            // example 2 bytes for 10 coils.
            List<byte> ToSendMsgs = new List<byte>();
            ToSendMsgs.Add(iDevAdd);
            ToSendMsgs.Add(0x0F);
            ToSendMsgs.Add((byte)(iAddress / 256));
            ToSendMsgs.Add((byte)(iAddress % 256));
            ToSendMsgs.Add((byte)(count / 256));  //线圈数量高八位
            ToSendMsgs.Add((byte)(count % 256));     //线圈数量低八位
            ToSendMsgs.Add((byte)((count % 8 == 0) ? count / 8 : count / 8 + 1));
            //遍历数据域所有数据
            for (int i = 0; i < value.Length; i++)
            {
                ToSendMsgs.Add(value[i]);
            }
            byte[] TmpIn = CRC16.CRCCalc(ToSendMsgs.ToArray());
            ToSendMsgs.AddRange(TmpIn);
            // A normal function-0x0F reply is 8 bytes: address, function, start address, coil
            // count and CRC.
            byte[] response = new byte[8];
            CommunicationInfo communication = new CommunicationInfo();
            communication.CommandCode = ToSendMsgs[1];
            communication.Address = iAddress;
            communication.Data = response;

            if (SendAndReceive(ToSendMsgs.ToArray(), communication))
            {
                if (communication.Status == Status.Success)
                {
                    // The slave, function, start address and CRC must match; Data then becomes the
                    // two coil-count bytes from the reply.
                    if (communication.Data[0] == ToSendMsgs[0] &&
                             communication.Data[1] == ToSendMsgs[1] &&
                             communication.Data[2] == ToSendMsgs[2] &&
                     communication.Data[3] == ToSendMsgs[3] && CheckCRC(communication.Data))
                    {
                        communication.Data = GetByteArray(communication.Data, 4, 2);
                    }
                    else
                    {
                        communication.Status = Status.DataError;
                    }
                }
            }

            //SerialPort_DataReceived若查询到了数据，顾数据不为空
            return communication;
        }


        /// <summary>
        /// 功能码：7B A0H-A3H，读取0108页面内存读取配置
        /// 消息数据域：主站发送数据命令帧 + 数据内容
        /// 字节地址 0	1	2	3	4	5
        /// 说明 地
        /// 址 功能码 说明 起始地址 读取长度
        /// 消息帧：地址+功能码+数据域+CRC校验
        /// 页面内存读取的数据域为（功能码 ～ 读取长度）
        /// 校验CRC为从地址～CRC前一字节算数求和的低十六位
        /// </summary>
        /// <param name="slaveAddess"></param>
        /// <param name="iAddress"></param>
        /// <returns></returns>
        public byte[] ReadCustom7BCom(byte slaveAddess, byte iAddress)
        {
            // Sends the same request as ReadCustom7BComNew into a 137-byte buffer and judges the
            // reply with the tuple overload of Check7BRTURes.
            List<byte> lstrcv = new List<byte>();
            lstrcv.Add(slaveAddess);
            lstrcv.Add(0x7B);
            lstrcv.Add(0xAD);
            lstrcv.Add(iAddress);
            lstrcv.Add(0x00);
            lstrcv.Add(0x40);
            byte[] TmpIn = CRC16.CRCCalc(lstrcv.ToArray());
            lstrcv.AddRange(TmpIn);
            byte[] ResData = new byte[137];
            if (SendAndReceive(lstrcv.ToArray(), ref ResData))
            {
                (bool, ResponseStatus, byte, byte[]) ResAnalyse = Check7BRTURes(ResData);

                // Item1 is the error flag, so an exception frame or a checksum failure returns
                // null, and only the 128-byte payload is returned on success.
                if (ResAnalyse.Item1)
                {
                    return null;
                }
                else
                {
                    return ResAnalyse.Item4;
                }

            }
            return null;
        }

        (bool, ResponseStatus, byte, byte[]) Check7BRTURes(byte[] ResData)
        {
            //bool,//error
            //ResponseStatus,//Error type
            //byte,//ErrorCode
            //byte[]//ResData

            byte ErrCode = 0xff;
            // Returns the error flag, the status, the exception code and the data. ErrCode stays
            // 0xFF unless a valid exception frame supplies one.
            bool Err = false;
            ResponseStatus DataStatus = ResponseStatus.Ok;
            byte[] UserData = new byte[256];
            byte[] tmpIn = new byte[2];
            int index = 0;
            // The first five bytes are enough to recognise a Modbus exception reply, whose
            // function byte has bit 0x80 set.
            Buffer.BlockCopy(ResData, index, UserData, index, 5);
            index += 5;

            if ((UserData[1] & 0x80) != 0)//功能错误ff,00(确认),01(确认但延时), 02(否定), 07,08...
            {
                Err = true;
                // For an exception frame, CRC16 over bytes 0 to 2 must equal bytes 3 and 4 before
                // byte 2 becomes ErrCode. Either way, the 256-byte working array is returned as
                // data.
                tmpIn = CRC16.CRCCalc(UserData, 0, 3);
                if (tmpIn[0] == UserData[3] && tmpIn[1] == UserData[4])
                {
                    ErrCode = UserData[2];
                }
                else
                {
                    DataStatus = ResponseStatus.CRC;
                }

                return (Err, DataStatus, ErrCode, UserData);
            }

            // A normal frame is 5 + 132 = 137 bytes, checked with the additive checksum held in
            // its last two bytes, low byte first.
            int tmpDataLen1 = 132;
            Buffer.BlockCopy(ResData, index, UserData, index, tmpDataLen1);
            index += tmpDataLen1;
            //全站建为方便数据读取的是低字节在前，高字节在后，需要转换一下
            ushort ResDataCrc = 0;
            for (int i = 0; i < index - 2; i++)
                ResDataCrc += UserData[i];

            //如果是0108页面内存操作都返回128字节
            byte[] retdata = new byte[128];
            if (ResDataCrc == (UserData[index - 2] + (UserData[index - 1] << 8)))
            {
                // The payload is the 128 bytes from index 7.
                Array.Copy(UserData, 7, retdata, 0, 128);
                (bool, ResponseStatus, byte, byte[]) valueTuple;
                valueTuple.Item1 = false;
                valueTuple.Item2 = ResponseStatus.Ok;
                valueTuple.Item3 = 0xff;
                valueTuple.Item4 = retdata;

                return valueTuple;
            }
            else
            {
                // On a checksum mismatch, the data returned is the 128-byte array, still all zero.
                Err = true;
                DataStatus = ResponseStatus.CRC;
            }
            (bool, ResponseStatus, byte, byte[]) valueTuple2;
            valueTuple2.Item1 = Err;
            valueTuple2.Item2 = DataStatus;
            valueTuple2.Item3 = ErrCode;
            valueTuple2.Item4 = retdata;
            return valueTuple2;

        }




        ///<summary>
        ///modbus数据接收事件,接收给上位机的数据
        ///</summary>  
        void SerialPort_ContinueDataReceived(CommunicationInfo communication)
        {
            // Receives a stream and hands each frame to a handler. It waits up to 500 ms for a
            // first byte, then loops while IsContinue, gives every frame that fills Data to
            // ModbusRtuConfig.SubmitDataUpHandle, and stops on a 5-byte exception reply.
            sw.Restart();
            while (CommunCationPort.BytesToRead <= 0 && sw.ElapsedMilliseconds < 500)
            {
                Thread.Sleep(1);
            }
            int index = 0;
            int currentReadingLength = 0;
            sw.Restart();
            communication.Status = Status.Timeout;
            int currentBufferLeft = 0;
            while (IsContinue)
            {
                // The requested read size is capped so that index plus the read stays within 8192
                // bytes; when fewer bytes are waiting, everything available is read.
                if (CommunCationPort.BytesToRead > 8192)
                {
                    currentBufferLeft = 8192 - index;
                }
                else if (CommunCationPort.BytesToRead + index >= 8192)
                {
                    currentBufferLeft = 8192 - index;
                }
                else
                {
                    currentBufferLeft = CommunCationPort.BytesToRead;
                }
                currentReadingLength = CommunCationPort.Read(dataContinueTemp, 0, currentBufferLeft);
                Buffer.BlockCopy(dataContinueTemp, 0, communication.Data, index, currentReadingLength);
                index += currentReadingLength;
                //通信错会返回5位
                if (communication.Data.Length > 2 && communication.Data[1] == communication.ErrorCommandCode)
                {
                    if (index == 5)
                    {
                        communication.ErrorCode = communication.Data[2];
                        communication.Status = Status.ErrorCode;
                        break;
                    }
                }
                else if (index == communication.Data.Length)
                {
                    // index resets after each complete frame, and Status stays Success for the
                    // rest of the loop unless an exception reply arrives.
                    index = 0;
                    communication.Status = Status.Success;
                    // The handler receives Data itself, which the next frame overwrites in place.
                    ModbusRtuConfig.SubmitDataUpHandle?.Invoke(communication.Data);
                }
            }
            sw.Stop();
        }

    }
}
