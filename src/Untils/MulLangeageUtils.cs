/*
 * Turns a user parameter's conversion settings into a decimal scale string such as "0.01", and
 * converts between scale strings and decimal-place counts. It also maps a parameter's byte size
 * and sign to a data type index, and parses multiplier strings whatever the current culture's
 * decimal separator is. GetSignificantDigitByUnit reads live values through EquipmentManage's
 * current equipment when the conversion type needs them. It passes computed powers of ten to
 * GetScaleByNum. It falls back to "1" whenever the equipment is absent or can't read, a read
 * fails, or a referenced parameter can't be found. The format object, the separator and the two
 * regexes are static and shared by all calls.
 */
using MotionGO.Enums;
using MotionGO.Services;
using MotionGO.ViewModel;
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace MotionGO.Untils
{
    public class MulLangeageUtils
    {
        /// <summary>
        /// Uses a fixed "." decimal separator so MulConverTosingle parses dotted strings the same
        /// way under any UI culture.
        /// </summary>
        static NumberFormatInfo nfi = new NumberFormatInfo() { NumberDecimalSeparator = "." };
        //小数点符号
        static char decimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
        //根据换算系数,得到每个单位的有效数字,只提取小数点后几位
        public static string GetSignificantDigitByUnit(UserParmSourceViewModel userParm)
        {
            //获取换算类型
            int convertType= userParm.ConvertType;
            // For type 2 this holds another parameter's Number. For type 3 it holds an expression
            // whose first two parts name a parameter and whose third part is an integer operand.
            string convertParam = userParm.ConvertTypeParam;
            //无换算
            if (convertType == 0)
            {
                return "1";
            }
            //直接获取单位字符串
            else if (convertType == 1)
            {
                string tempUnit = userParm.Uint;
                // A unit such as "a/b" holds two alternatives. A value read from the device picks
                // one, and without a successful read the scale is "1".
                if (tempUnit.Contains("/"))
                {
                    if (EquipmentManage.Instance.CurrentEquipment != null
                        && EquipmentManage.Instance.CurrentEquipment.CanReadParam())
                    {
                        // A read value of 55 or less keeps the text before the first '/', and
                        // anything larger keeps the text between the first and second '/'.
                        var result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<ushort>(0x7054, 0x0001, 1);
                        if (result.Status == Status.Success)
                        {
                            if (result.Result <= 55)
                            {
                                tempUnit = tempUnit.Split('/')[0];
                            }
                            else
                            {
                                tempUnit = tempUnit.Split('/')[1];
                            }
                        }
                        else
                        {
                            return "1";
                        }
                    }
                    else
                    {
                        return "1";
                    }

                }
                


                // regexUnit needs at least two digits at the start, with an optional dot between
                // them. "0.01mm" matches and returns "0.01", and "10mm" returns "10". A single
                // leading digit such as "5mm" does not match, so it yields "1".
                if (regexUnit.IsMatch(tempUnit))
                {
                    Match match = regexUnitVal.Match(tempUnit);
                    if (match.Success)
                    {
                        return match.Value;
                    }
                    else
                    {
                        return "1";
                    }
                }
                else
                {
                    return "1";
                }
            }
            //读取实际地址的值
            else if (convertType == 2)
            {
                if (string.IsNullOrEmpty(convertParam))
                {
                    return "1";
                }

                // Only the first view model whose Number equals the parameter text is used. The
                // value at its address is read as a count of decimal places.
                var userParmTemp = ParameterManager.Instance.UserParmSourceViewModels.Where(x => x.Number == convertParam).FirstOrDefault();
                if (userParmTemp != null)
                {
                    if (EquipmentManage.Instance.CurrentEquipment != null
                                        && EquipmentManage.Instance.CurrentEquipment.CanReadParam())
                    {
                        var result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<ushort>(userParmTemp.Address, 0X0001, 1);
                        if (result.Status == Status.Success)
                        {
                            int tempScale= 1;
                            // Builds 10 to the power of the read count, for example 3 gives 1000
                            // and then "0.001". Any count above 5 ends in GetScaleByNum's default
                            // and gives "1", including counts large enough to wrap the int.
                            for (int i = 0; i < result.Result; i++)
                            {
                                tempScale = tempScale * 10;
                            }
                            return GetScaleByNum(tempScale);
                        }
                        else
                        {
                            return "1";
                        }
                    }
                    else
                    {
                        return "1";
                    }
                }
                else
                {
                    return "1";
                }
            }
            //指定地址值增加预置
            else if (convertType == 3)
            {
                if (string.IsNullOrEmpty(convertParam))
                {
                    return "1";
                }
                // Splits on all four operator characters. For example "X-1+2" becomes ["X", "1",
                // "2"], so readAddStr is "X-1" and preAddStr is "2". With fewer than three parts
                // both stay empty.
                string[] tempParams = convertParam.Split('+', '-', '*', '/');
                string readAddStr = string.Empty;
                string preAddStr = string.Empty;
                string operSymbol = string.Empty;
                if (tempParams.Length > 2)
                {
                    readAddStr = tempParams[0].Trim() + "-" + tempParams[1].Trim();
                    preAddStr = tempParams[2].Trim();
                    // The operator is chosen by first match in the order +, *, /. Minus is taken
                    // only when a second '-' exists, because the first one belongs to the
                    // parameter number.
                    if (convertParam.Contains("+"))
                    {
                        operSymbol = "+";
                    }
                    else if (convertParam.Contains("*"))
                    {
                        operSymbol = "*";
                    }
                    else if (convertParam.Contains("/"))
                    {
                        operSymbol = "/";
                    }
                    else if (convertParam.Split('-').Length > 2)
                    {
                        operSymbol = "-";
                    }
                }

                // preAddStr must be an integer string. Convert.ToInt32 throws a FormatException
                // otherwise, including when it stayed empty.
                int preNum= Convert.ToInt32(preAddStr);
                var userParmTemp = ParameterManager.Instance.UserParmSourceViewModels.Where(x => x.Number == readAddStr).FirstOrDefault();
                if (userParmTemp != null)
                {
                    if (EquipmentManage.Instance.CurrentEquipment != null
                                        && EquipmentManage.Instance.CurrentEquipment.CanReadParam())
                    {
                        var result = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<ushort>(userParmTemp.Address, 0X0001, 1);
                        if (result.Status == Status.Success)
                        {
                            int tempVal = 0;
                            switch (operSymbol)
                            {
                                case "+":
                                    {
                                        // Example: a read value of 3 with "+2" gives 5, then
                                        // 100000 and "0.00001".
                                        tempVal = result.Result + preNum;
                                        break;
                                    }
                                case "-":
                                    {
                                        tempVal = result.Result - preNum;
                                        break;
                                    }
                                case "*":
                                    {
                                        tempVal = result.Result * preNum;
                                        break;
                                    }
                                case "/":
                                    {
                                        // Integer division truncates, so a read value of 7 with
                                        // "/2" gives 3 decimal places.
                                        tempVal = result.Result / preNum;
                                        break;
                                    }
                                default:
                                    {
                                        // With no recognised operator tempVal stays 0. That, like
                                        // any negative result, skips the loop and gives scale "1".
                                        break;
                                    }
                            }
                            int tempScale = 1;
                            for (int i = 0; i < tempVal; i++)
                            {
                                tempScale = tempScale * 10;
                            }
                            return GetScaleByNum(tempScale);
                        }
                        else
                        {
                            return "1";
                        }
                    }
                    else
                    {
                        return "1";
                    }

                }
                else
                {
                    return "1";
                }
            }

            // Any conversion type other than 0 to 3 means no scaling.
            return "1";
        }



        /// <summary>
        /// Maps the powers of ten from 1 to 100000 to the matching decimal scale string. Every
        /// other value, including 0 and negatives, keeps "1".
        /// </summary>
        public static string GetScaleByNum(int tempScale)
        {
            string scale = "1";
            switch (tempScale)
            {
                case 1:
                    {
                        scale = "1";
                        break;
                    }
                case 10:
                    {
                        scale = "0.1";
                        break;
                    }
                case 100:
                    {
                        scale = "0.01";
                        break;
                    }
                case 1000:
                    {
                        scale = "0.001";
                        break;
                    }
                case 10000:
                    {
                        scale = "0.0001";
                        break;
                    }
                case 100000:
                    {
                        scale = "0.00001";
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            return scale;
        }



        /// <summary>
        /// Reverses the scale mapping into a count of decimal places, covering up to eight places.
        /// Any string not listed exactly, such as "0.10", returns "0".
        /// </summary>
        public static string GetNumByScale(string tempScale)
        {
            string scaleNum = "0";
            switch (tempScale)
            {
                case "1":
                    {
                        scaleNum = "0";
                        break;
                    }
                case "0.1":
                    {
                        scaleNum = "1";
                        break;
                    }
                case "0.01":
                    {
                        scaleNum = "2";
                        break;
                    }
                case "0.001":
                    {
                        scaleNum = "3";
                        break;
                    }
                case "0.0001":
                    {
                        scaleNum = "4";
                        break;
                    }
                case "0.00001":
                    {
                        scaleNum = "5";
                        break;
                    }
                case "0.000001":
                    {
                        scaleNum = "6";
                        break;
                    }
                case "0.0000001":
                    {
                        scaleNum = "7";
                        break;
                    }
                case "0.00000001":
                    {
                        scaleNum = "8";
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            return scaleNum;
        }
        /// <summary>
        /// Maps the byte size and sign to an index. "f32" gives 4 regardless of sign. When Sign is
        /// exactly "False", 16 gives 1 and 32 gives 3. Any other Sign text, "false" included, takes
        /// the signed branch, where 16 gives 0 and 32 gives 2. An unknown size keeps 1.
        /// </summary>
        public static int GetDatTypeIndex(UserParmSourceViewModel userParam)
        {
            int index = 1;
            string bytesize = userParam.ByteSize;
            string sign = userParam.Sign;
            if (bytesize == "f32")
            {
                index = 4;
            }
            else
            {
                if (sign == "False")
                {
                    switch (bytesize)
                    {
                        case "16":
                            {
                                index = 1;
                                break;
                            }
                        case "32":
                            {
                                index = 3;
                                break;
                            }
                        default:
                            {

                                break;
                            }
                    }
                }
                else
                {
                    switch (bytesize)
                    {
                        case "16":
                            {
                                index = 0;
                                break;
                            }
                        case "32":
                            {
                                index = 2;
                                break;
                            }
                        default:
                            {

                                break;
                            }
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// Both patterns are anchored at the start. The second one pulls out the leading number
        /// that the first one confirmed is there.
        /// </summary>
        static Regex regexUnit = new Regex(@"^\d+\.?\d+.*$");//判断单位字符串里面是否含有数字
        static Regex regexUnitVal = new Regex(@"^\d+\.?\d+");//获取数字
        //乘数转换float
        public static float MulConverTosingle(string strVal)
        {
            float value = 0;
            if (strVal.Contains("."))
            {
                // Strings with a dot are parsed with nfi, whose group separator is ",", so
                // "1,234.5" becomes 1234.5. Strings without a dot go to float.Parse under the
                // current culture, so "0,5" depends on that culture's separator.
                value = float.Parse(strVal, NumberStyles.Float | NumberStyles.AllowThousands, nfi);
            }
            else
            {
                value = float.Parse(strVal);
            }
            return value;
        }
         /// <summary>
         /// 乘数要小数，小数点看语言格式，如果是浮点数转为整数
         /// </summary>
         /// <param name="strVal"></param>
         /// <returns></returns>
        public static string MulFloatStrToIntStr(string strVal)
        {
            // Truncates rather than rounds, cutting at the first '.' or, when there is none, at
            // the decimal separator captured once from the culture at class initialisation. For
            // example "12.7" gives "12". A string with neither separator comes back unchanged.
            string retVal = strVal.ToString();
            int index = -1;
            if(retVal.Contains("."))
            {
                 index = retVal.IndexOf(".");
            }
            else 
            {
                index = retVal.IndexOf(decimalSeparator);
            }
            if (index != -1)
            {
                retVal = retVal.Substring(0, index);
            }
            return retVal;
        }

    }
}
