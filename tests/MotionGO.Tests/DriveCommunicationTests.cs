/*
 * Runs the program's Modbus classes against an in-process Drive, first over TCP on loopback and
 * then over RTU through a socat pty pair. The TcpEquipment and SerialEquipment helpers start the
 * matching drive listener, open and connect the client for slave 1, and wrap it in an Equipment.
 * Each test then probes, reconnects, round-trips register values or checks error statuses. Dispose
 * stops the drive and kills socat.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using DriveSim;
using MotionGO.Communications;
using MotionGO.Enums;
using MotionGO.Models;
using MotionGO.Models.Communication.SerialPort;
using Xunit;

namespace MotionGO.Tests
{
    /// <summary>
    /// The program's own Modbus classes against the stand-in drive, over TCP on loopback and over
    /// RTU on a pty pair made by socat (the cable).
    /// </summary>
    public class DriveCommunicationTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own drive and at most
        /// one socat process.
        /// </summary>
        private readonly Drive drive = new Drive(1);
        private Process socat;

        public void Dispose()
        {
            drive.Stop();
            if (socat != null && !socat.HasExited)
            {
                socat.Kill();
            }
        }

        private Equipment TcpEquipment()
        {
            // Port 0 lets the OS pick a free port, and the client connects to the port that
            // StartTcp returns.
            int port = drive.StartTcp(0);
            ModbusTcpRtu modbus = new ModbusTcpRtu { IsHandshake = true };
            Assert.True(modbus.Open(new ModbusRtuConfig { IPAddress = "127.0.0.1", Port = port }));
            Assert.True(modbus.Connect(1));
            return new Equipment { ModbusRtu = modbus, SlaveAddress = 1 };
        }

        private Equipment SerialEquipment()
        {
            string link = Path.Combine(Path.GetTempPath(), "motiongo-" + Guid.NewGuid().ToString("N"));
            // socat joins two raw ptys with echo off and exposes them as the -drive and -app
            // symlinks, so neither end sees its own bytes echoed back.
            socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={link}-drive pty,raw,echo=0,link={link}-app") { UseShellExecute = false });
            // Waits up to 5 s (50 × 100 ms) for socat to create both symlinks before anything
            // opens them.
            for (int i = 0; i < 50 && !(File.Exists(link + "-drive") && File.Exists(link + "-app")); i++)
            {
                Thread.Sleep(100);
            }
            drive.StartSerial(link + "-drive");
            ModbusRtuConfig config = new ModbusRtuConfig { iPortName = link + "-app", iBaudRate = 115200 };
            ModbusRtu modbus = new ModbusRtu(config) { IsHandshake = true };
            Assert.True(modbus.Open(config));
            Assert.True(modbus.Connect(1));
            return new Equipment { ModbusRtu = modbus, SlaveAddress = 1, ModBusRtuConfig = config };
        }

        [Fact]
        public void TcpConnectsProbesAndReconnects()
        {
            Equipment equipment = TcpEquipment();
            Assert.True(equipment.Reconnect());
            Assert.True(equipment.CanReadParam());
            equipment.DisConnect();
            Assert.False(equipment.CanReadParam());
        }

        [Fact]
        public void SerialConnectsProbesAndReconnects()
        {
            Equipment equipment = SerialEquipment();
            Assert.True(equipment.Reconnect());
            Assert.True(equipment.CanReadParam());
            // Calls the serial class's own ReConnect directly, not the Equipment wrapper, to check
            // that the link still reads afterwards.
            Assert.True(((ModbusRtu)equipment.ModbusRtu).ReConnect(1));
            Assert.True(equipment.CanReadParam());
        }

        [Fact]
        public void WrittenValuesReadBackInEveryWidthOverBothLinks()
        {
            foreach (Equipment equipment in new[] { TcpEquipment(), SerialEquipment() })
            {
                var manager = equipment.ParameterCommunManager;
                Assert.Equal(Status.Success, manager.WriteValue(0x2000, (short)-1234).Status);
                Assert.Equal((short)-1234, manager.ReadValue<short>(0x2000, 1).Result);
                // The same register read unsigned shows two's complement: 65536 − 1234 = 64302 =
                // 0xFB2E.
                Assert.Equal((ushort)0xFB2E, manager.ReadValue<ushort>(0x2000, 1).Result);

                Assert.Equal(Status.Success, manager.WriteValue(0x2002, -123456789, 2, 2).Status);
                Assert.Equal(-123456789, manager.ReadValue<int>(0x2002, 2).Result);
                // The drive's register at 0x2002 holds the int's low word, so 32-bit integers go
                // low word first.
                Assert.Equal((ushort)(-123456789 & 0xFFFF), drive[0x2002]);

                Assert.Equal(Status.Success, manager.WriteValue(0x2004, 3.25f).Status);
                Assert.Equal(3.25f, manager.ReadValue<float>(0x2004, 2).Result);
                // 3.25f has the bits 0x40500000, and 0x2004 holds 0x4050, so floats go high word
                // first, unlike ints.
                Assert.Equal((ushort)0x4050, drive[0x2004]);
            }
        }

        [Fact]
        public void ExceptionReplyKeepsTheDrivesCodeOverSerialAndIsNoSuccessOverTcp()
        {
            // A 200-register read from 0x2000 gets an exception reply; over serial the drive's
            // code 3 (illegal data value) survives into ErrorCode.
            var serial = SerialEquipment().ModbusRtu.ReadOutPutRegNew(1, 0x2000, 200);
            Assert.Equal(Status.ErrorCode, serial.Status);
            Assert.Equal(3, serial.ErrorCode);

            Assert.Equal(Status.CmunException, TcpEquipment().ModbusRtu.ReadOutPutRegNew(1, 0x2000, 200).Status);
        }

        [Fact]
        public void NoReplyIsATimeout()
        {
            Equipment equipment = SerialEquipment();
            // No drive answers slave address 9, so the request runs into the timeout.
            Assert.Equal(Status.Timeout, equipment.ModbusRtu.ReadOutPutRegNew(9, 0x2000, 1).Status);
        }
    }
}
