/*
 * Holds the descriptive attributes of one special parameter for binding: identity, number, display
 * and description texts, and ParamBase. SpecialParamEditViewModel uses ParamBase as the radix in
 * two directions. It packs the selected digit choices into one number with it, and it splits that
 * number back into digits with it. Each setter goes through SetProperty, so bound views get change
 * notifications for every field.
 */
using MotionGO.Binds;
using System;

namespace MotionGO.ViewModel
{
    /// <summary>
    /// SpecialInOutParamParam
    /// </summary>
    [Serializable]
    public class SpecialInOutParamViewModel : BindableBase
    {
        private string id;
        private string name;
        private string paramNum;
        private int paramBase;
        private string paramView;
        private string paramName;
        private string paramDesc;
        public string Id
        {
            get { return id; }
            set { SetProperty(ref id, value, nameof(Id)); }
        }
        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value, nameof(Name)); }
        }
        public string ParamNum
        {
            get { return paramNum; }
            set { SetProperty(ref paramNum, value, nameof(ParamNum)); }
        }
        public int ParamBase
        {
            get { return paramBase; }
            // ParamBase is the radix for digit packing. With base 10, position 2 weighs 10^2 =
            // 100, while base 16 gives that same position a weight of 256.
            set { SetProperty(ref paramBase, value, nameof(ParamBase)); }
        }
        /// <summary>
        /// 1.转换的物理量或数值
        /// 2.代表的数值
        /// </summary>
        public string ParamView
        {
            get { return paramView; }
            set { SetProperty(ref paramView, value, nameof(ParamView)); }
        }
        /// <summary>
        ///例如：控制方式： 1.开环 2.闭环(1,0,2)
        /// </summary>
        public string ParamName
        {
            get { return paramName; }
            set { SetProperty(ref paramName, value, nameof(ParamName)); }
        }
        /// <summary>
        /// 例如：控制方式：控制方式选择(0)
        /// </summary>
        public string ParamDesc
        {
            get { return paramDesc; }
            set { SetProperty(ref paramDesc, value, nameof(ParamDesc)); }
        }
    }
}
