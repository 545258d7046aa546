/*
 * Keeps the process-wide list of devices behind a lazily created singleton and builds new devices
 * from the drive selection screen. A device is added only when no entry has the same Id, and the
 * first entry in the list serves as the current device. Before the Modbus transport is chosen, the
 * serial settings string is parsed into a ModbusRtuConfig. ClearEquipments disconnects every
 * device and drops the list, and the next add recreates it.
 */
using MotionGO.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using MotionGO.Models;

using MotionGO.Models.Communication;
using MotionGO.Models.Communication.SerialPort;
using MotionGO.Communications;
using System.IO.Ports;

using MotionGO.Models.Communication.Tcp;



namespace MotionGO.Services
{
    public class EquipmentManage
    {
        static readonly object locker = new object();

        static EquipmentManage equipmentManage = null;

        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the instance exists, and
        /// the inner test stops two threads that both passed the outer test from creating two
        /// instances.
        /// </summary>
        public static EquipmentManage Instance
        {
            get
            {
                if (equipmentManage == null)
                {
                    lock (locker)
                    {
                        if (equipmentManage == null)
                        {
                            equipmentManage = new EquipmentManage();
                        }
                    }
                }
                return equipmentManage;
            }
        }

        private List<Equipment> Equipments { set; get; }

        public Equipment CurrentEquipment
        {
            get
            {
                if (Equipments == null)
                {
                    return null;
                }

                return Equipments.FirstOrDefault<Equipment>();
            }
        }


        public Equipment GetEquipment(string id)
        {
            Equipment equipment = null;
            if (Equipments != null)
            {
                equipment = Equipments.FirstOrDefault(x => x.Id == id);
            }

            return equipment;
        }

        public bool AddEquipment(Equipment Equipment)
        {
            if (Equipments == null)
            {
                Equipments = new List<Equipment>();
            }

            // A duplicate Id is rejected with false, and the existing entry is kept.
            Equipment _Equipment = Equipments.FirstOrDefault<Equipment>(x => x.Id == Equipment.Id);

            if (_Equipment == null)
            {
                Equipments.Add(Equipment);
                return true;
            }

            return false;
        }

        public bool AddEquipment(DriveSelectionViewModel dataContentVM)
        {
            if (Equipments == null)
            {
                Equipments = new List<Equipment>();
            }

            // One config object carries both serial and TCP settings. The serial fields are always
            // filled from the selection, and for Tcp the address and a numeric port are set as
            // well.
            ModbusRtuConfig modbusRtuConfig = new ModbusRtuConfig();

            modbusRtuConfig.iPortName = dataContentVM.SelCommunication.Port;
            modbusRtuConfig.iBaudRate = Convert.ToInt32(dataContentVM.SelCommunication.Baudrate);

            InitModbusConnectProtocol(dataContentVM, modbusRtuConfig);
            bool isTcp = dataContentVM.SelCommunication.CommunicationType == Enums.CommunicationType.Tcp;
            if (isTcp)
            {
                modbusRtuConfig.IPAddress = dataContentVM.SelCommunication.IPAddress;
                modbusRtuConfig.Port = Convert.ToInt32(dataContentVM.SelCommunication.Port);
            }

            // The Id is the port name plus the current list count, e.g. port "COM3" with two
            // devices already stored gives "COM3-2". The add returns false only if an existing
            // entry already has that Id.
            Equipment equip = new Equipment() {
                Id = modbusRtuConfig.iPortName+"-"+ Equipments.Count.ToString(), 
                SlaveAddress = (byte)dataContentVM.SelCommunication.SlaveAddress, 
                ModBusRtuConfig = modbusRtuConfig,
                ModbusRtu = isTcp ? (IModbusRtu)new ModbusTcpRtu(modbusRtuConfig) : new ModbusRtu(modbusRtuConfig)
            };

            Equipment _Equipment = Equipments.FirstOrDefault<Equipment>(x => x.Id == equip.Id);

            if (_Equipment == null)
            {
                Equipments.Add(equip);
                return true;
            }

            return false;
        }


        void InitModbusConnectProtocol(DriveSelectionViewModel dataContentVM, ModbusRtuConfig modbusRtuConfig)
        {
            string connectProtocol = dataContentVM.SelCommunication.ComConfig;
            // ComConfig is expected as a name followed by data bits, parity and stop bits in
            // brackets, e.g. "Name(8,E,1)" gives data bits 8, Parity.Even and StopBits.One.
            // Without a '(' IndexOf returns -1 and Substring throws, and fewer than three values
            // throws IndexOutOfRangeException.
            int leftIndex = connectProtocol.IndexOf("(");
            int rightIndex = connectProtocol.IndexOf(")");
            string CoName = connectProtocol.Substring(0, leftIndex);

            string[] Params = connectProtocol.Substring(leftIndex + 1, (rightIndex - leftIndex - 1)).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            string dataBits = Params[0];
            string parity = Params[1];
            string stopBits = Params[2];


            switch (parity)
            {
                case "N":
                    modbusRtuConfig.iParity = Parity.None;
                    break;
                case "E":
                    modbusRtuConfig.iParity = Parity.Even;
                    break;
                case "O":
                    modbusRtuConfig.iParity = Parity.Odd;
                    break;
                default:
                    modbusRtuConfig.iParity = Parity.None;
                    break;
            }

            modbusRtuConfig.iDataBits = Convert.ToInt32(dataBits);
            // The stop-bits digit is cast straight to the StopBits enum, so "1" becomes One and
            // "2" becomes Two.
            modbusRtuConfig.iStopBits = (StopBits)Convert.ToInt32(stopBits);
        }

        public void ClearEquipments()
        {
            if (Equipments != null)
            {
                foreach (Equipment item in Equipments)
                {
                    // Each disconnect is wrapped on its own, so one failing device does not stop
                    // the others from being disconnected.
                    try
                    {
                        item.DisConnect();
                    }
                    catch (Exception ex)
                    {
                    }
                }
                Equipments.Clear();
                // Setting the list to null makes CurrentEquipment and GetEquipment return null
                // until the next AddEquipment creates a new list.
                Equipments = null;
            }
        }
    }
}
