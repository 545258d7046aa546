/*
 * Bindable record for one logged fault. It holds the fault type and value, current and bus-voltage
 * readings, the input, output and inverter status values, power-on and run times, and cause and
 * treatment text. Every property raises change notification through SetProperty, and the class
 * contains no other logic.
 */
using MotionGO.Binds;
using MotionGO.Commands;
using MotionGO.DB;
using MotionGO.Logs;
using MotionGO.Services;
using System.Windows;

namespace MotionGO.ViewModel
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal and only usable inside this
    /// assembly.
    /// </summary>
    class FaultRecordViewModel : BindableBase
    {
        #region 属性

      
        private string id;

        public string Id
        {
            get { return id; }
            set { SetProperty(ref id, value); }
        }

        private string faultType;

        public string FaultType
        {
            get { return faultType; }
            set { SetProperty(ref faultType, value); }
        }

        /// <summary>
        /// Types are mixed: FaultVal, the status values and the times are int, while
        /// FailureFrequency, FaultCurrent and FaultBusVoltage are string. Whatever fills this
        /// record must convert each source value to the matching type.
        /// </summary>
        private int faultVal;

        public int FaultVal
        {
            get { return faultVal; }
            set { SetProperty(ref faultVal, value); }
        }

        private string failureFrequency;

        public string FailureFrequency
        {
            get { return failureFrequency; }
            set { SetProperty(ref failureFrequency, value); }
        }

        private string faultCurrent;

        public string FaultCurrent
        {
            get { return faultCurrent; }
            set { SetProperty(ref faultCurrent, value); }
        }
        private string faultBusVoltage;

        public string FaultBusVoltage
        {
            get { return faultBusVoltage; }
            set { SetProperty(ref faultBusVoltage, value); }
        }

        /// <summary>
        /// The three status values are stored as plain ints; nothing here splits them into
        /// individual flags.
        /// </summary>
        private int faultInterminalStatus;

        public int FaultInterminalStatus
        {
            get { return faultInterminalStatus; }
            set { SetProperty(ref faultInterminalStatus, value); }
        }

        private int faultOutterminalStatus;

        public int FaultOutterminalStatus
        {
            get { return faultOutterminalStatus; }
            set { SetProperty(ref faultOutterminalStatus, value); }
        }

        private int faultInverterStatus;

        public int FaultInverterStatus
        {
            get { return faultInverterStatus; }
            set { SetProperty(ref faultInverterStatus, value); }
        }

        /// <summary>
        /// Both times are kept as ints with no unit conversion in this class.
        /// </summary>
        private int faultPoweronTime;

        public int FaultPoweronTime
        {
            get { return faultPoweronTime; }
            set { SetProperty(ref faultPoweronTime, value); }
        }

        private int faultRunTime;

        public int FaultRunTime
        {
            get { return faultRunTime; }
            set { SetProperty(ref faultRunTime, value); }
        }

        private string faultCause;

        public string FaultCause
        {
            get { return faultCause; }
            set { SetProperty(ref faultCause, value); }
        }

        private string treatmentMeasure;

        public string TreatmentMeasure
        {
            get { return treatmentMeasure; }
            set { SetProperty(ref treatmentMeasure, value); }
        }



        #endregion
    }
}
