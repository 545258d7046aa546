/*
 * Edits a special parameter as a set of digit positions, each with its own selectable choice, and
 * keeps them in step with one packed unsigned Value. SetValue combines the selected choices into
 * Value. SetPosValue does the reverse, selecting each position's choice from the current Value.
 * Both read ParamBase from SpecialInOutParamViewModel, so that object and the position collection
 * must be set before either method is called.
 */
using MotionGO.Binds;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace MotionGO.ViewModel
{
    /// <summary>
    /// 特殊参数编辑视图模型
    /// </summary>
    [Serializable]
    public class SpecialParamEditViewModel : BindableBase
    {
        /// <summary>
        /// 特殊参数特性
        /// </summary>
        public SpecialInOutParamViewModel SpecialInOutParamViewModel { get; set; }
        /// <summary>
        /// 64位参数位定义
        /// </summary>
        private ObservableCollection<SpecialInOutParamPosDescViewModel> specialInOutParamPosDescViewModels;
        public ObservableCollection<SpecialInOutParamPosDescViewModel> SpecialInOutParamPosDescViewModels
        {
            get { return specialInOutParamPosDescViewModels; }
            set { SetProperty(ref specialInOutParamPosDescViewModels, value, nameof(SpecialInOutParamPosDescViewModels)); }
        }
        /// <summary>
        /// 数值
        /// </summary>
        private uint val;
        public uint Value
        {
            get { return val; }
            set { SetProperty(ref val, value, nameof(Value)); }
        }
        public void SetValue()
        {
            int paraseVal = this.SpecialInOutParamViewModel.ParamBase;
            int pos = 0;
            UInt32 sumVal = 0;
            UInt32 posValNum = 1;
            UInt32 posVal = 0;
            foreach (var item in SpecialInOutParamPosDescViewModels)
            {
                pos = item.Position;
                // The weight of this digit is ParamBase raised to Position. For example, with base
                // 10 and selections of 1 at position 0, 0 at position 1 and 2 at position 2, the
                // sum is 1*1 + 0*10 + 2*100, which gives a Value of 201.
                posValNum = (UInt32)Math.Pow(paraseVal, pos);
                // A position with nothing selected contributes zero rather than being skipped or
                // failing.
                if (item.SelCmbViewModel == null)
                {
                    posVal = 0;
                }
                else
                {
                    posVal = (uint)(item.SelCmbViewModel.Value * posValNum);
                }
                sumVal = sumVal + posVal;
            }
           
            this.Value = sumVal;
        }

        public void SetPosValue()
        {
            int paraseVal = this.SpecialInOutParamViewModel.ParamBase;
            int pos = 0;
            UInt32 posValNum = 1;
            UInt32 posVal = 0;
            CmbViewModel selViewModel = null;
            foreach (var item in SpecialInOutParamPosDescViewModels)
            {
                pos = item.Position;
                posValNum = (UInt32)Math.Pow(paraseVal, pos);
                // Shifts Value down by the position weight and keeps the lowest digit. For a Value
                // of 201 in base 10, position 2 yields 201/100 % 10 = 2 and position 1 yields 20 %
                // 10 = 0.
                posVal =Convert.ToUInt32((this.Value/ posValNum) % paraseVal);
                // If no choice carries the decoded digit, FirstOrDefault returns null and the
                // position's selection is cleared. Each assignment also fires that item's
                // ValChanged.
                selViewModel = item.CmbViewModels.FirstOrDefault(x => x.Value == posVal);
                item.SelCmbViewModel = selViewModel;
            }
        }
    }
}
