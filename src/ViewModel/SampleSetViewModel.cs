/*
 * Holds sampling settings bound to text and checkbox inputs. The two text counts, SampleNum and
 * FaultNum, are mirrored into integer properties on each set, and -1 stands for an empty entry.
 */
using MotionGO.Binds;
using MotionGO.Databases;
using System.Collections.Generic;

namespace MotionGO.ViewModel
{
    /// <summary>
    /// 葆瑚瘯鍙傛暟
    /// </summary>
    public class SampleSetViewModel : BindableBase
    {
        private string sampleNum;

        /// <summary>
        /// 閲囨牱娆℃暟
        /// </summary>
        public int SampleCount { get; set; }=-1;
        /// <summary>
        /// 閲囨牱娆℃暟
        /// </summary>
        public string SampleNum
        {
            get { return sampleNum; }
            set
            {
                SetProperty(ref sampleNum, value);
                // Empty or null text gives -1. Otherwise TryParse decides: "25" gives 25, while
                // text that fails to parse, such as "abc", gives 0 because TryParse writes 0 on
                // failure.
                if (string.IsNullOrEmpty(value))
                {
                    SampleCount = -1;
                    return;
                }
                int tempsampleCount = -1;
                int.TryParse(value, out tempsampleCount);
                SampleCount = tempsampleCount;
            }
        }

        private List<string> sampleTimeCmbSource = new List<string>();

        public List<string> SampleTimeCmbSource
        {
            get { return sampleTimeCmbSource; }
            set
            {
                SetProperty(ref sampleTimeCmbSource, value);

            }
        }
        private string sampleTime;

        /// <summary>
        /// 閲囨牱鏃堕棿
        /// </summary>
        public string SampleTime
        {
            get { return sampleTime; }
            set { SetProperty(ref sampleTime, value); }
        }

        /// <summary>
        /// Defaults to "60", held as text.
        /// </summary>
        private string sampleInterval = "60";

        /// <summary>
        /// 閲囨牱闂撮殧
        /// </summary>
        public string SampleInterval
        {
            get { return sampleInterval; }
            set { SetProperty(ref sampleInterval, value); }
        }


        private bool falultStrategy;

        /// <summary>
        /// 鏁呴殰閲囨牱绛栫暐
        /// </summary>
        public bool FalultStrategy
        {
            get { return falultStrategy; }
            set { SetProperty(ref falultStrategy, value); }
        }


        private string faultNum;

        /// <summary>
        /// 閲囨牱娆℃暟
        /// </summary>
        public string FaultNum
        {
            get { return faultNum; }
            set
            {
                SetProperty(ref faultNum, value);
                // Same mapping as SampleNum: empty gives -1, "3" gives 3, and text that fails to
                // parse gives 0.
                if (string.IsNullOrEmpty(value))
                {
                    FaultCount = -1;
                    return;
                }
                int tempsampleCount = -1;
                int.TryParse(value, out tempsampleCount);
                FaultCount = tempsampleCount;
            }
        }
        /// <summary>
        /// Derived from FaultNum; it stays at -1 until text is entered.
        /// </summary>
        public int FaultCount { get; set; } = -1;
    }

   
}
