/*
 * Bindable row describing one motor self-learning option: its text and number, when it can be
 * used, its tuning effect and the current tuning status. All properties raise change notification
 * through SetProperty.
 */
using MotionGO.Binds;
using MotionGO.Commands;
using MotionGO.DB;
using MotionGO.Enums;
using MotionGO.Logs;
using MotionGO.Services;
using System.Windows;

namespace MotionGO.ViewModel
{
    public class MotorSelfLearnViewModel :BindableBase
    {
        /// <summary>
        /// Initial values: IsEnable starts true and Sign starts 1, so a new row is enabled before
        /// anything assigns them.
        /// </summary>
        private bool isEnable=true;
        private int sign=1;
        #region 属性

        private string method;

        public string Method
        {
            get { return method; }
            set { SetProperty(ref method, value); }
        }
        /// <summary>
        /// MethodNum is a separate ushort beside the Method text; nothing here keeps the two in
        /// step.
        /// </summary>
        private ushort methodNum;

        public ushort MethodNum
        {
            get { return methodNum; }
            set { SetProperty(ref methodNum, value); }
        }
        private string useConditions;

        public string UseConditions
        {
            get { return useConditions; }
            set { SetProperty(ref useConditions, value); }
        }

        private string tuningEffect;

        public string TuningEffect
        {
            get { return tuningEffect; }
            set { SetProperty(ref tuningEffect, value); }
        }
        public bool IsEnable
        {
            get { return isEnable; }
            set { SetProperty(ref isEnable, value); }
        }
        public int Sign
        {
            get { return sign; }
            set { SetProperty(ref sign, value); }
        }
        private string tuneStatus;

        public string TuneStatus
        {
            get { return tuneStatus; }
            set { SetProperty(ref tuneStatus, value); }
        }
        #endregion
    }
}
