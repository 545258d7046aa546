/*
 * Bindable record for one alarm entry: its code, the fault class it belongs to, possible causes
 * and the suggested treatment. Each setter goes through SetProperty, so a bound grid or form
 * refreshes on change. The class holds no loading or saving logic.
 */
using MotionGO.Binds;
using MotionGO.Commands;
using MotionGO.DB;
using MotionGO.Logs;
using MotionGO.Services;
using System.Windows;

namespace MotionGO.ViewModel
{
    public class FaultClassificationViewMode : BindableBase
    {
        #region 属性
        /// <summary>
        /// ID1 is an int kept separately from the string Id; setting one never updates the other.
        /// </summary>
        private int iD1;

        public int ID1
        {
            get { return iD1; }
            set { SetProperty(ref iD1, value); }
        }

        private string id;

        public string Id
        {
            get { return id; }
            set { SetProperty(ref id, value); }
        }

        private string alarmCode;

        public string AlarmCode
        {
            get { return alarmCode; }
            set { SetProperty(ref alarmCode, value); }
        }

        private string faultClassification;

        public string FaultClassification
        {
            get { return faultClassification; }
            set { SetProperty(ref faultClassification, value); }
        }

        private string possibleCause;

        public string PossibleCause
        {
            get { return possibleCause; }
            set { SetProperty(ref possibleCause, value); }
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
