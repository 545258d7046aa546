/*
 * Reads and writes Modbus holding registers on a device through the equipment's ModbusRtu link,
 * either raw or guided by the parameter table in ParameterManager.Instance.AllParamDic. The
 * table-driven methods look up an address in that table. They pick one or two registers and the
 * number type from the entry's ByteSize and Sign strings, and refuse reserved entries. The write
 * path also refuses read-only entries and out-of-range values. After a successful transfer they
 * copy the value back into the shared view-model entry and clear its change flags. The plain
 * ReadValue and WriteValue overloads skip the table, and each method loops up to tryCount times
 * and returns the last CommunicationInfo it got, or null when none was produced.
 */
using System; 
using System.Threading; 
using MotionGO.Enums; 
using System.Windows; 
using MotionGO.Untils; 
using MotionGO.Models.Communication; 
using System.Security.Cryptography; 
using MotionGO.Models; 
using HandyControl.Tools.Extension; 
using System.Net.NetworkInformation;

namespace MotionGO.Services
{
	/// <summary>
	///  通讯管理
	/// </summary>
	public class ParameterCommunManager
	{
		/// <summary>
		/// Supplies the ModbusRtu link and the default SlaveAddress for every call here except the
		/// view-model ReadParamValue overload.
		/// </summary>
		private Equipment equipment;
		/// <summary>
		/// 在系统正常写参数时，为了提高系统效率，会采用快写方式，尽量减小系统通讯中的延时，即wErSleep与wNorSleep
		/// 单如果通讯不稳定，可以考虑适当的增大延时，以保证参数的可靠性
		/// 
		/// 出错延时
		/// </summary>
		private int wErSleep = 200;

		/// <summary>
		///  正常延时
		/// </summary>
		private int wNorSleep = 100;

		public ParameterCommunManager(Equipment equipment)
		{
			this.equipment = equipment;
		}

		#region 读取与写入钱，都加入了参数合法性的判断

		/// <summary>
		/// 读取指定地址参数，tip:根据地址自动去ParameterManager中查找参数信息，然后确认读取寄存器类型个数
		/// 并与当前数值进行对比，并设置状态
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="iAddress">modbus 寄存器地址</param>
		/// <param name="iLengthr">读取长度</param>
		/// <param name="tryCount">尝试读取次数,默认一次</param>
		/// <returns></returns>
		public CommunicationInfo<T> ReadParamValue<T>(ushort iAddress, ushort iLengthr, int tryCount = 1)
		{
			CommunicationInfo<T> res = null;
			// The table is keyed by the requested address, but the reads below use the entry's own
			// Address, and iLengthr is ignored on this path because ByteSize fixes the register
			// count.
			var listViewSource = null as ViewModel.UserParmSourceViewModel;
			ushort tIRegLen = 1;
			for (int i = 0; i < tryCount; i++)
			{
				if (ParameterManager.Instance.AllParamDic.TryGetValue(iAddress, out listViewSource))
				{
					//字节长度 tIRegLen = value
					var tAddress = listViewSource.Address;

					// Only this one name is refused on read, while WriteParamValue also refuses a
					// second name. The error returns at once, without retrying.
					if (listViewSource.Name == "预留参数")
					{
						res = new CommunicationInfo<T>();
						res.Status = Enums.Status.ErrorCode;
						res.ErrorCode = 61441;//自定义错误值，参数不可写
						return res;
					}

					//读取数据并赋值;
					if (listViewSource.ByteSize == "16")
					{
						res = equipment.ModbusRtu.ReadOutPutRegNew<T>(equipment.SlaveAddress, tAddress, tIRegLen);
						if (res.Status == Enums.Status.Success)
						{
							// Swaps the byte order within each 16-bit word before conversion; the
							// 32-bit and float branches pass the whole result to ByteUtility
							// without this swap.
							res.Data = ByteUtility.RevertUInt16ByteList(res.Data);

							// Sign is a text flag: only the exact string "False" selects the
							// unsigned type. For example, a word 0xFFFF becomes 65535 unsigned but
							// -1 signed.
							if (listViewSource.Sign == "False")
							{
								var tData = ByteUtility.BytesToUInt16S(res.Data);
								res.ObjData = tData[0];
								listViewSource.CurrentValue = Convert.ToString(tData[0]);
							}
							else
							{
								var tData = ByteUtility.BytesToInt16S(res.Data);
								res.ObjData = tData[0];
								listViewSource.CurrentValue = Convert.ToString(tData[0]);
							}

							// Clears the change and cell-style flags and stores the value in
							// OriginCurrentValue, so the entry shows the value just read from the
							// device.
							listViewSource.IsChanged = false;
							if (listViewSource.IsCellStyleChanged)
							{
								listViewSource.IsCellStyleChanged = false;
							}

							listViewSource.OriginCurrentValue = listViewSource.CurrentValue;
						}
					}
					else if (listViewSource.ByteSize == "32")
					{
						// A 32-bit integer spans two registers; a retry re-enters this same
						// branch, so the length stays 2.
						tIRegLen = 2;
						res = equipment.ModbusRtu.ReadOutPutRegNew<T>(equipment.SlaveAddress, tAddress, tIRegLen);

						if (res.Status == Enums.Status.Success)
						{
							if (listViewSource.Sign == "False")
							{
								var tData = ByteUtility.BytesToUInt32(res);
								res.ObjData = tData;
								listViewSource.CurrentValue = Convert.ToString(tData);
							}
							else
							{
								var tData = ByteUtility.BytesToInt32(res);
								res.ObjData = tData;
								listViewSource.CurrentValue = Convert.ToString(tData);
							}

							listViewSource.IsChanged = false;
							if (listViewSource.IsCellStyleChanged)
							{
								listViewSource.IsCellStyleChanged = false;
							}

							listViewSource.OriginCurrentValue = listViewSource.CurrentValue;
						}
					}
					else if (listViewSource.ByteSize == "f32")
					{
						tIRegLen = 2;
						res = equipment.ModbusRtu.ReadOutPutRegNew<T>(equipment.SlaveAddress, tAddress, tIRegLen);

						if (res.Status == Enums.Status.Success)
						{
							// Float conversion also takes the whole two-register result, with no
							// sign check.
							var tData = ByteUtility.BytesToFloat(res);
							res.ObjData = tData;
							listViewSource.CurrentValue = Convert.ToString(tData);
							listViewSource.IsChanged = false;
							if (listViewSource.IsCellStyleChanged)
							{
								listViewSource.IsCellStyleChanged = false;
							}

							listViewSource.OriginCurrentValue = listViewSource.CurrentValue;
						}
					}
				}
				else
				{
					//原通用方式;
					res = equipment.ModbusRtu.ReadOutPutRegNew<T>(equipment.SlaveAddress, iAddress, iLengthr);
					// For addresses missing from the table, this reads with the caller's length
					// and converts the data generically, leaving every view model untouched.
					ByteUtility.ConvertData<T>(res);
				}

				// If ByteSize matches none of the three strings, res stays null, the loop tries
				// again, and null is finally returned.
				if (res != null && res.Status == Enums.Status.Success)
				{
					break;
				}
			}

			return res;
		}


		/// <summary>
		/// 读取参数，tip:根据参数的字节长度与符号确认读取寄存器类型个数
		/// 并刷新视图VM对象数据
		/// </summary>
		/// <param name="listViewSource">参数视图对象</param>
		/// <param name="tryCount">尝试读取次数,默认一次</param>
		/// <returns></returns>
		public CommunicationInfo ReadParamValue(ViewModel.UserParmSourceViewModel listViewSource, int tryCount = 1)
		{
			// Register count passed to ReadValue: 1 for 16-bit, 2 for 32-bit and float entries.
			ushort tryLen = 1;
			CommunicationInfo res = null;
			var tAddress = listViewSource.Address;
			//字节长度 tIRegLen = value
			if (EquipmentManage.Instance.CurrentEquipment.CanReadParam())
			{
				// Nothing breaks out of this loop on success, so each of the tryCount attempts
				// issues a read and the last result is returned. Reads go through
				// CurrentEquipment's own ParameterCommunManager, not this instance's equipment.
				// The result is null when CanReadParam is false, when the name is one of the two
				// excluded ones, or when ByteSize is unknown.
				for (int i = 0; i < tryCount; i++)
				{
					//读取数据并赋值;
					if (listViewSource.ByteSize == "16" && listViewSource.Name != "预留参数" && listViewSource.Name != "保留参数")
					{
						if (listViewSource.Sign == "False")
						{
							var tData = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<UInt16>(tAddress, tryLen);
							res = tData;
							if (tData.Status == Enums.Status.Success)
							{
								// The 16- and 32-bit branches leave OriginCurrentValue unchanged;
								// only the float branch below updates it.
								listViewSource.CurrentValue = tData.Result.ToString();
								listViewSource.IsChanged = false;
								listViewSource.IsCellStyleChanged = false;
							}
						}
						else
						{
							var tData = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<Int16>(tAddress, tryLen);
							res = tData;
							if (tData.Status == Enums.Status.Success)
							{
								listViewSource.CurrentValue = tData.Result.ToString();
								listViewSource.IsChanged = false;
								listViewSource.IsCellStyleChanged = false;
							}
						}
					}
					else if (listViewSource.ByteSize == "32" && listViewSource.Name != "预留参数" && listViewSource.Name != "保留参数")
					{
						tryLen = 2;
						if (listViewSource.Sign == "False")
						{
							var tData = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<UInt32>(tAddress, tryLen);
							res = tData;
							if (tData.Status == Enums.Status.Success)
							{
								listViewSource.CurrentValue = tData.Result.ToString();
								listViewSource.IsChanged = false;
								listViewSource.IsCellStyleChanged = false;
							}
						}
						else
						{
							var tData = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<Int32>(tAddress, tryLen);
							res = tData;
							if (tData.Status == Enums.Status.Success)
							{
								listViewSource.CurrentValue = tData.Result.ToString();
								listViewSource.IsChanged = false;
								listViewSource.IsCellStyleChanged = false;
							}
						}
					}
					else if (listViewSource.ByteSize == "f32" && listViewSource.Name != "预留参数" && listViewSource.Name != "保留参数")
					{
						tryLen = 2;
						var tData = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<float>(tAddress, tryLen);
						res = tData;

						if (tData.Status == Enums.Status.Success)
						{
							// Formats with three decimals, e.g. 12.34567 becomes "12.346".
							listViewSource.CurrentValue = tData.Result.ToString("f3");
							listViewSource.IsChanged = false;
							if (listViewSource.IsCellStyleChanged)
							{
								listViewSource.IsCellStyleChanged = false;
							}

							listViewSource.OriginCurrentValue = listViewSource.CurrentValue;
						}
					}
				}
			}


			return res;
		}

		/// <summary>
		/// 读取指定地址数据并转换为指定类型
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="iAddress">modbus 寄存器地址</param>
		/// <param name="iLengthr">读取长度</param>
		/// <param name="tryCount">尝试读取次数,默认一次</param>
		/// <returns></returns>
		public CommunicationInfo<T> ReadValue<T>(ushort iAddress, ushort iLengthr, int tryCount = 1)
		{
			CommunicationInfo<T> res = null;

			// ConvertData runs only after a successful read. If every attempt fails, the last
			// unconverted result is returned, and a tryCount of 0 or less returns null.
			for (int i = 0; i < tryCount; i++)
			{
				res = equipment.ModbusRtu.ReadOutPutRegNew<T>(equipment.SlaveAddress, iAddress, iLengthr);
				if (res.Status == Enums.Status.Success)
				{
					ByteUtility.ConvertData<T>(res);
					break;
				}
			}

			return res;
		}

		/// <summary>
		/// 从指定从站读取指定地址数据并转换为指定类型
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="slaveAddress">从站地址</param>
		/// <param name="iAddress">modbus 寄存器地址</param>
		/// <param name="iLengthr">读取长度</param>
		/// <param name="tryCount">尝试读取次数,默认一次</param>
		/// <returns></returns>
		public CommunicationInfo<T> ReadValue<T>(byte slaveAddress, ushort iAddress, ushort iLengthr, int tryCount = 1)
		{
			CommunicationInfo<T> res = null;

			for (int i = 0; i < tryCount; i++)
			{
				// Same retry logic as the overload above, but it addresses the given slave instead
				// of equipment.SlaveAddress.
				res = equipment.ModbusRtu.ReadOutPutRegNew<T>(slaveAddress, iAddress, iLengthr);
				if (res.Status == Enums.Status.Success)
				{
					ByteUtility.ConvertData<T>(res);
					break;
				}
			}

			return res;
		}

		/// <summary>
		/// 读取指定地址数据
		/// </summary>
		/// <param name="iAddress">modbus 寄存器地址</param>
		/// <param name="iLengthr">读取长度</param>
		/// <param name="tryCount">尝试读取次数,默认一次</param>
		/// <returns></returns>
		public CommunicationInfo ReadValue(ushort iAddress, ushort iLengthr, int tryCount = 1)
		{
			CommunicationInfo res = null;

			for (int i = 0; i < tryCount; i++)
			{
				// Returns the result unconverted; the caller decodes it.
				res = equipment.ModbusRtu.ReadOutPutRegNew(equipment.SlaveAddress, iAddress, iLengthr);
				if (res.Status == Enums.Status.Success)
				{
					break;
				}
			}

			return res;
		}

		/// <summary>
		/// 写入数据并刷新数据
		/// </summary>
		/// <param name="iAddress"></param>
		/// <param name="value"></param>
		/// <param name="iLengthr"></param>
		/// <param name="tryCount"></param>
		/// <returns>状态</returns>
		public CommunicationInfo WriteParamValue(ushort iAddress, int value, ushort iLengthr = 1, int tryCount = 2)
		{
			var listViewSource = null as ViewModel.UserParmSourceViewModel;
			CommunicationInfo res = null;

			// A validation failure returns at once; only a failed or missing write result is
			// retried, and attempts follow each other with no pause.
			for (int i = 0; i < tryCount; i++)
			{
				if (ParameterManager.Instance.AllParamDic.TryGetValue(iAddress, out listViewSource))
				{
					res = new CommunicationInfo();

					if (listViewSource.Name == "预留参数" || listViewSource.Name == "保留参数")
					{
						res.Status = Enums.Status.ErrorCode;
						res.ErrorCode = 61441;//自定义错误值，参数不可写
						return res;
					}
					if (listViewSource.AltermodeValue == "只读")
					{
						res.Status = Enums.Status.ErrorCode;
						res.ErrorCode = 61442;//自定义错误值，只读参数不可写
						return res;
					}

					if (listViewSource.ByteSize == "f32")
					{
						var tMin = Convert.ToSingle(listViewSource.MinValue);
						var tMax = Convert.ToSingle(listViewSource.MaxValue);
						// The int value is checked against float bounds taken from the entry.
						// Convert throws on a bound it cannot convert, so that case raises an
						// exception instead of returning an error code.
						if (value < tMin || value > tMax)
						{
							res.Status = Enums.Status.ErrorCode;
							res.ErrorCode = 61443;//自定义错误值，值过大或过小
							return res;
						}
					}
					else
					{
						var tMin = Convert.ToInt32(listViewSource.MinValue);
						var tMax = Convert.ToInt32(listViewSource.MaxValue);
						// Example: with bounds 0 and 100, a value of 150 returns error 61443
						// without touching the device.
						if (value < tMin || value > tMax)
						{
							res.Status = Enums.Status.ErrorCode;
							res.ErrorCode = 61443;//自定义错误值，值过大或过小
							return res;
						}
					}


					// Writes go to the entry's Address. For 16-bit entries the int is cast to
					// ushort, keeping its low 16 bits: -1 is sent as 65535, which a signed entry
					// reads back as -1.
					var tAddress = listViewSource.Address;
					//写入数据并赋值.自动根据大小计算入字节数
					if (listViewSource.ByteSize == "16")
					{
						//Int16 有符号  UInt16 无符号int
						res = equipment.ModbusRtu.WriteSingleRegisterNew(equipment.SlaveAddress, tAddress, (ushort)value);
					}
					else if (listViewSource.ByteSize == "32")
					{
						res = equipment.ModbusRtu.WriteDoubleRegisterNew(equipment.SlaveAddress, tAddress, value);
					}
					else if (listViewSource.ByteSize == "f32")
					{
						// A float parameter can only be given whole numbers here, because value is
						// an int converted to float, e.g. 3 is written as 3.0.
						res = equipment.ModbusRtu.WriteDoubleRegisterNew(equipment.SlaveAddress, tAddress, (float)value);
					}

					if (res != null && res.Status == Enums.Status.Success)
					{
						// The view model is set from the written int as text; nothing is read back
						// from the device to confirm it.
						listViewSource.CurrentValue = value.ToString();
						listViewSource.IsChanged = false;
						if (listViewSource.IsCellStyleChanged)
						{
							listViewSource.IsCellStyleChanged = false;
						}

						listViewSource.OriginCurrentValue = listViewSource.CurrentValue;
					}
				}
				else
				{
					//原通用方式;
					if (iLengthr == 1)
					{
						// Addresses missing from the table fall back to a raw write sized by
						// iLengthr. Any length other than 1 or 2 leaves res null, and the method
						// returns null.
						res = equipment.ModbusRtu.WriteSingleRegisterNew(equipment.SlaveAddress, iAddress, (ushort)value);
					}
					else if (iLengthr == 2)
					{
						res = equipment.ModbusRtu.WriteDoubleRegisterNew(equipment.SlaveAddress, iAddress, value);
					}
				}

				if (res != null && res.Status == Enums.Status.Success)
				{
					break;
				}
			}

			return res;
		}

		#endregion

		#region 常规方法,没有进行参数的读取与判断

		/// <summary>
		/// 不含参数判断及数据读取，单纯的写入并返回结果
		/// </summary>
		/// <param name="iAddress"></param>
		/// <param name="value"></param>
		/// <param name="tryCount"></param>
		/// <returns>状态</returns>
		public CommunicationInfo WriteValue(ushort iAddress, int value, ushort iLengthr = 1, int tryCount = 2)
		{
			CommunicationInfo res = null;

			// Each attempt ends in a sleep: wNorSleep once on success, or wErSleep after every
			// failure, so two failures block the calling thread for at least 400 ms.
			for (int i = 0; i < tryCount; i++)
			{
				//原通用方式;
				if (iLengthr == 1)
				{
					// The cast keeps only the low 16 bits of value; an iLengthr other than 1 or 2
					// sends nothing, yet still sleeps wErSleep and returns null.
					res = equipment.ModbusRtu.WriteSingleRegisterNew(equipment.SlaveAddress, iAddress, (ushort)value);
				}
				else if (iLengthr == 2)
				{
					res = equipment.ModbusRtu.WriteDoubleRegisterNew(equipment.SlaveAddress, iAddress, value);
				}

				if (res != null && res.Status == Enums.Status.Success)
				{
					Thread.Sleep(wNorSleep);
					break;
				}
				else
				{
					Thread.Sleep(wErSleep);
				}
			}

			return res;
		}

		/// <summary>
		/// Writes the float across two registers with WriteDoubleRegisterNew; retries and pauses
		/// work as in the int overload.
		/// </summary>
		public CommunicationInfo WriteValue(ushort iAddress, float value, int tryCount = 2)
		{
			CommunicationInfo res = null;

			for (int i = 0; i < tryCount; i++)
			{
				res = equipment.ModbusRtu.WriteDoubleRegisterNew(equipment.SlaveAddress, iAddress, value);

				if (res != null && res.Status == Enums.Status.Success)
				{
					Thread.Sleep(wNorSleep);
					break;
				}
				else
				{
					Thread.Sleep(wErSleep);
				}
			}

			return res;
		}

		/// <summary>
		/// 不含参数判断及数据读取，单纯的写入并返回结果
		/// </summary>
		/// <param name="iAddress"></param>
		/// <param name="value"></param>
		/// <param name="tryCount"></param>
		/// <returns>状态</returns>
		public CommunicationInfo WriteValue(ushort iAddress, short value, int tryCount = 2)
		{
			CommunicationInfo res = null;

			for (int i = 0; i < tryCount; i++)
			{
				//原通用方式;
				res = equipment.ModbusRtu.WriteSingleRegisterNew(equipment.SlaveAddress, iAddress, value);

				if (res != null && res.Status == Enums.Status.Success)
				{
					Thread.Sleep(wNorSleep);
					break;
				}
				else
				{
					Thread.Sleep(wErSleep);
				}
			}

			return res;
		}

		/// <summary>
		/// 不含参数判断及数据读取，单纯的写入并返回结果
		/// </summary>
		/// <param name="iAddress"></param>
		/// <param name="value"></param>
		/// <param name="tryCount"></param>
		/// <returns>状态</returns>
		public CommunicationInfo WriteValue(ushort iAddress, ushort value, int tryCount = 2)
		{
			CommunicationInfo res = null;

			for (int i = 0; i < tryCount; i++)
			{
				//原通用方式;
				res = equipment.ModbusRtu.WriteSingleRegisterNew(equipment.SlaveAddress, iAddress, value);

				if (res != null && res.Status == Enums.Status.Success)
				{
					Thread.Sleep(wNorSleep);
					break;
				}
				else
				{
					Thread.Sleep(wErSleep);
				}
			}

			return res;
		}

		#endregion
	}
}
