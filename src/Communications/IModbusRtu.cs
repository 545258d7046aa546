/*
 * Common operations for a Modbus link: checking and restoring the connection, reading a register
 * range raw or typed as CommunicationInfo<T>, and writing a 16-bit value (ushort or short) or a
 * 32-bit value (int or float). Each call takes the device's byte address and returns a
 * CommunicationInfo.
 */
using MotionGO.Models.Communication;
using System;

namespace MotionGO.Communications
{
    /// <summary>
    /// Modbus 通讯接口 (串口 ModbusRtu 与网口 ModbusTcpRtu)
    /// </summary>
    public interface IModbusRtu
    {
        bool IsOpen();

        bool ReConnect();

        void DisConnect();

        CommunicationInfo ReadOutPutRegNew(byte iDevAdd, UInt16 iAddress, UInt16 iLength);

        CommunicationInfo<T> ReadOutPutRegNew<T>(byte iDevAdd, UInt16 iAddress, UInt16 iLength);

        CommunicationInfo WriteSingleRegisterNew(byte iDevAdd, UInt16 iAddress, UInt16 value);

        CommunicationInfo WriteSingleRegisterNew(byte iDevAdd, UInt16 iAddress, short value);

        CommunicationInfo WriteDoubleRegisterNew(byte iDevAdd, UInt16 iAddress, int value);

        CommunicationInfo WriteDoubleRegisterNew(byte iDevAdd, UInt16 iAddress, float value);
    }
}
