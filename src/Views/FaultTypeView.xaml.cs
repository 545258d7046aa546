/*
 * Reads the drive's three stored fault records on a button click and lists them in a data grid.
 * The click handler checks the connection, empties the shared collection and asks
 * LoadFaultTypeInfo for records 3, 2 and 1 in that order, adding only the ones that come back.
 * LoadFaultTypeInfo reads a fault code register and looks the code up in ParameterManager's fault
 * descriptions for type, cause and treatment. It then reads eight consecutive detail registers for
 * that record. A full record costs nine synchronous reads on the UI thread.
 */
using MotionGO.ViewModel;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using MotionGO.Services;
using MotionGO.Enums;
using MotionGO.Models;

namespace MotionGO.Views
{
    /// <summary>
    /// 故障类型视图
    /// </summary>
    public partial class FaultTypeView : UserControl
    {
        private string prefix = "FaultTypeView_";
        /// <summary>
        /// One instance lives for the view's lifetime; each click clears and refills it, so the
        /// grid never mixes in records from an earlier read.
        /// </summary>
        private  ObservableCollection<FaultRecordViewModel> faultRecordViewModels = new ObservableCollection<FaultRecordViewModel>();
        public FaultTypeView()
        {
            InitializeComponent();
        }

        
        /// <summary>
        /// 故障读取事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void faultRead_Click(object sender, RoutedEventArgs e)
        {
            if (!CanReadParam())
            {
                MessageTip.MessageBoxOkInfo(
                        Untils.ChangeLanguageUtil.GetLanguageName(prefix + "faultRead_Click_Megs0_Tip", "通信未连接"),
                        Untils.ChangeLanguageUtil.GetLanguageName(prefix + "faultRead_Click_Megs0_Til", "故障读取提示"));
                return;
            }
            //读取故障记录
            faultRecordViewModels.Clear();
            faultRecordDg.ItemsSource = faultRecordViewModels;

            // The call order sets the row order: record 3 comes first and record 1, the latest
            // fault by the parameter doc, ends up last.
            var viewModel = LoadFaultTypeInfo(3);
            // Null stands for an empty slot, a failed read or an unknown code, and that record is
            // simply left out.
            if (viewModel != null)
            {
                faultRecordViewModels.Add(viewModel);
            }


            viewModel = LoadFaultTypeInfo(2);
            if (viewModel != null)
            {
                faultRecordViewModels.Add(viewModel);
            }


            viewModel = LoadFaultTypeInfo(1);
            if (viewModel != null)
            {
                faultRecordViewModels.Add(viewModel);
            }

            faultRecordDg.ItemsSource = faultRecordViewModels;

        }

        /// <summary>
        /// 加载故障类型
        /// </summary>
        /// <param name="type">1：最新故障，2：上一次故障，3：第二次之前的故障</param>
        private FaultRecordViewModel LoadFaultTypeInfo(int type)
        {
            FaultRecordViewModel viewModel = null;

            UInt16 address = 0;
            // The type selects the code register: 3 gives 3600, 2 gives 3599 and 1 gives 3598.
            switch (type)
            {
                case 3:
                    address = 3600;
                    break;
                case 2:
                    address = 3599;
                    break;
                case 1:
                    address = 3598;
                    break;
            }
            var rd = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<UInt16>(address, 1);
            if (rd.Status == Status.Success)
            {
                // A code of 0 is treated as no stored fault and returns null without any detail
                // reads.
                if (rd.Result == 0)
                {
                    return viewModel;
                }
                viewModel = new FaultRecordViewModel();
                viewModel.FaultVal = rd.Result;
                var faultTypeInfo = ParameterManager.Instance.FaultTypeDescs.FirstOrDefault(x => x.FaultVal == viewModel.FaultVal);
                // A code not listed in FaultTypeDescs also yields null, so such a record is hidden
                // rather than shown with blank texts.
                if (faultTypeInfo == null)
                {
                    return null;
                }
                viewModel.Id = faultTypeInfo.Id;
                viewModel.FaultType = faultTypeInfo.FaultType;
                viewModel.FaultCause = faultTypeInfo.FaultCause;
                viewModel.TreatmentMeasure = faultTypeInfo.TreatmentMeasure;
            }
            else
            {
                // viewModel is still null here, so a failed code read drops the record.
                return viewModel;
            }


            // Detail blocks start 10 registers apart: 3601, 3611 and 3621 for types 3, 2 and 1.
            switch (type)
            {
                case 3:
                    address = 3601;
                    break;
                case 2:
                    address = 3611;
                    break;
                case 1:
                    address = 3621;
                    break;
            }
            
            // Post-increment hands the current address to addr and then advances it by one, so the
            // eight reads walk consecutive registers. For type 2 they run from 3611 (frequency) to
            // 3618 (run time).
            var addr = address++;
            rd = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<UInt16>(addr, 1);
            // Each detail read is independent: a failed one leaves that property at its default
            // and the remaining reads still happen.
            if (rd.Status == Status.Success)
            {
                // Frequency, current and bus voltage are shown as the raw register value turned
                // into a string, with no scaling here.
                viewModel.FailureFrequency = rd.Result.ToString();
            }

            var addr1 = address++;
            rd = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<UInt16>(addr1, 1);
            if (rd.Status == Status.Success)
            {
                viewModel.FaultCurrent = rd.Result.ToString();
            }

            var addr2 = address++;
            rd = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<UInt16>(addr2, 1);
            if (rd.Status == Status.Success)
            {
                viewModel.FaultBusVoltage = rd.Result.ToString();
            }

            var addr3 = address++;
            rd = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<UInt16>(addr3, 1);
            if (rd.Status == Status.Success)
            {
                viewModel.FaultInterminalStatus = rd.Result;
            }

            var addr4 = address++;
            rd = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<UInt16>(addr4, 1);
            if (rd.Status == Status.Success)
            {
                viewModel.FaultOutterminalStatus = rd.Result;
            }

            var addr5 = address++;
            rd = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<UInt16>(addr5, 1);
            if (rd.Status == Status.Success)
            {
                viewModel.FaultInverterStatus = rd.Result;
            }

            var addr6 = address++;
            rd = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<UInt16>(addr6, 1);
            if (rd.Status == Status.Success)
            {
                // The cast widens the 16-bit value to Int32, so it cannot overflow.
                viewModel.FaultPoweronTime = (Int32)rd.Result;
            }

            var addr7 = address++;
            rd = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<UInt16>(addr7, 1);
            if (rd.Status == Status.Success)
            {
                viewModel.FaultRunTime = rd.Result;
            }
            return viewModel;
        }

        private bool CanReadParam()
        {
            // Guards faultRead_Click. LoadFaultTypeInfo dereferences CurrentEquipment without its
            // own check, so it relies on this test running first.
            return EquipmentManage.Instance.CurrentEquipment != null && EquipmentManage.Instance.CurrentEquipment.CanReadParam();
        }

        private void faultRecordDg_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            FaultRecordViewModel viewModel = (FaultRecordViewModel)e.Row.DataContext;
        }
    }
}
