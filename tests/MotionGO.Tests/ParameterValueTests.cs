/*
 * Checks how parameter rows are read from a drive and written back, and how a multi-position
 * editor packs per-position choices into one value. The first test starts a simulated drive,
 * connects a Modbus client to it, registers that as equipment, and reads four rows covering each
 * width and sign. The second test splits a base-3 value into digits and rebuilds it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DriveSim;
using MotionGO.Communications;
using MotionGO.Models;
using MotionGO.Models.Communication.SerialPort;
using MotionGO.Services;
using MotionGO.ViewModel;
using Xunit;

namespace MotionGO.Tests
{
    public class ParameterValueTests
    {
        [Fact]
        public void RowReadFromTheDriveIsShownByWidthSignAndUnit()
        {
            Drive drive = new Drive(1);
            ModbusTcpRtu modbus = new ModbusTcpRtu();
            // StartTcp(0) returns the port the simulated drive listens on, which the Modbus client
            // opens over loopback.
            Assert.True(modbus.Open(new ModbusRtuConfig { IPAddress = "127.0.0.1", Port = drive.StartTcp(0) }));
            EquipmentManage.Instance.ClearEquipments();
            EquipmentManage.Instance.AddEquipment(new Equipment { Id = "tcp", ModbusRtu = modbus, SlaveAddress = 1, isConnect = true });
            try
            {
                // 0xFF85 is -123 as a signed 16-bit word and 65413 unsigned; 0x20 holds the low
                // word and 0x21 the high word of 0xF8A432EB, which is -123456789; 0x3FC0 is the
                // upper half of the float bit pattern for 1.5.
                drive[0x10] = 0xFF85;
                drive[0x20] = 0x32EB;
                drive[0x21] = 0xF8A4;
                drive[0x30] = 0x3FC0;
                var signed16 = new UserParmSourceViewModel { Address = 0x10, ByteSize = "16", Sign = "True", Uint = "0.1rpm", ConvertType = 1 };
                var unsigned16 = new UserParmSourceViewModel { Address = 0x10, ByteSize = "16", Sign = "False", Uint = "", ConvertType = 0 };
                var signed32 = new UserParmSourceViewModel { Address = 0x20, ByteSize = "32", Sign = "True", Uint = "", ConvertType = 0 };
                var float32 = new UserParmSourceViewModel { Address = 0x30, ByteSize = "f32", Sign = "False", Uint = "", ConvertType = 0 };
                foreach (var row in new[] { signed16, unsigned16, signed32, float32 })
                {
                    EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadParamValue(row);
                }
                // With ConvertType 1, TFDCurrentValue applies the unit's factor: -123 times 0.1 is
                // -12.3.
                Assert.Equal("-123", signed16.CurrentValue);
                Assert.Equal("-12.3", signed16.TFDCurrentValue);
                Assert.Equal("65413", unsigned16.CurrentValue);
                Assert.Equal("-123456789", signed32.CurrentValue);
                Assert.Equal("1.500", float32.CurrentValue);

                // The page's bulk reads store the value through ComReadCurrentValue; the 参数值 column binds CurrentValue.
                var raised = new List<string>();
                signed16.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
                signed16.ComReadCurrentValue = "-124";
                Assert.Contains("CurrentValue", raised);

                // Writing "45.9" to a 16-bit row keeps only the integer 45 for the drive, and the
                // converted value becomes 4.5; a float row keeps its decimals.
                signed16.CurrentValue = "45.9";
                Assert.Equal("45", signed16.WriteCurrent);
                Assert.Equal("4.5", signed16.TFDCurrentValue);
                float32.CurrentValue = "2.25";
                Assert.Equal("2.25", float32.WriteCurrent);
            }
            finally
            {
                // Clearing the equipment and stopping the drive in finally means a failed
                // assertion does not leave them in place for other tests.
                EquipmentManage.Instance.ClearEquipments();
                drive.Stop();
            }
        }

        [Fact]
        public void SpecialEditorPacksDigitsBothWays()
        {
            // All three positions share the same three choices, one per base-3 digit value.
            var choices = new ObservableCollection<CmbViewModel> { new CmbViewModel { Value = 0 }, new CmbViewModel { Value = 1 }, new CmbViewModel { Value = 2 } };
            var positions = new ObservableCollection<SpecialInOutParamPosDescViewModel>();
            for (int i = 0; i < 3; i++)
            {
                positions.Add(new SpecialInOutParamPosDescViewModel { Position = i, CmbViewModels = choices });
            }
            var editor = new SpecialParamEditViewModel
            {
                SpecialInOutParamViewModel = new SpecialInOutParamViewModel { ParamBase = 3 },
                SpecialInOutParamPosDescViewModels = positions,
                Value = 2 + 0 * 3 + 1 * 9,
            };
            // SetPosValue splits Value 11 into base-3 digits, lowest at position 0: 11 = 2 + 0*3 +
            // 1*9 gives 2, 0, 1.
            editor.SetPosValue();
            Assert.Equal(new[] { 2, 0, 1 }, new[] { positions[0].SelCmbViewModel.Value, positions[1].SelCmbViewModel.Value, positions[2].SelCmbViewModel.Value });

            positions[1].SelCmbViewModel = choices[2];
            // SetValue rebuilds the number from the selected digits, so changing position 1 to 2
            // gives 2 + 2*3 + 1*9 = 17.
            editor.SetValue();
            Assert.Equal(2u + 2 * 3 + 1 * 9, editor.Value);
        }
    }
}
