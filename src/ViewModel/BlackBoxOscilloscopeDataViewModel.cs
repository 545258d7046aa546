/*
 * Holds one black-box oscilloscope capture: acquisition settings, eight raw integer sample lists
 * and eight SciChart XY series used to draw them. Every property is written through the inherited
 * SetProperty helper. Channels 1 to 4 have fixed series names. Channels 5 to 8 take their display
 * names from an integer definition code looked up in ChannelNameParse.ChannelNameDic, and each
 * definition setter pushes the resulting name into its series. The chart series carry JsonIgnore,
 * so Newtonsoft.Json serialization of the public properties writes the settings and raw lists but
 * leaves out the series. ClearData empties both the lists and the series in place.
 */
using MotionGO.Binds;
using MotionGO.Services;
using MotionGO.ViewModel;
using Newtonsoft.Json;
using SciChart.Charting.Model.DataSeries;
using System.Collections.Generic;

namespace MotionGO.ViewModel
{
    public class BlackBoxOscilloscopeDataViewModel : BindableBase
    {



        /// <summary>
        /// The starting values are 8 for GroupNum, 0x55aa for StartMark and 8000 for DataLength;
        /// nothing in this class reads them, so callers decide how they are used.
        /// </summary>
        private int groupNum = 8;
        public int GroupNum
        {
            get => groupNum;
            set => SetProperty(ref groupNum, value);
        }

        private ushort startMark = 0x55aa;
        public ushort StartMark
        {
            get => startMark;
            set => SetProperty(ref startMark, value);
        }
        private int dataLength = 8000;
        public int DataLength
        {
            get => dataLength;
            set => SetProperty(ref dataLength, value);
        }

        private int channel5Definition;
        public int Channel5Definition
        {
            get => channel5Definition;
            set
            {
                // The order matters: the new code is stored first because the Channel5Name getter
                // reads channel5Definition. Reading Channel5Name and assigning it back then passes
                // the freshly looked-up name to SetProperty, and the same name becomes the chart
                // series' legend name. For example, setting code 3 yields ChannelNameDic[3] if
                // that key exists, otherwise an empty string.
                SetProperty(ref channel5Definition, value);
                Channel5Name = Channel5Name;
                Channel5DataSeries.SeriesName = Channel5Name;
            }
        }

        private int channel6Definition;
        public int Channel6Definition
        {
            get => channel6Definition;
            set
            {
                // This follows the same sequence as Channel5Definition: store the code, refresh
                // the name from the dictionary, then rename the series.
                SetProperty(ref channel6Definition, value);
                Channel6Name = Channel6Name;
                Channel6DataSeries.SeriesName = Channel6Name;
            }
        }

        private int channel7Definition;
        public int Channel7Definition
        {
            get => channel7Definition;
            set
            {
                // This follows the same sequence as Channel5Definition; the code must be stored
                // before Channel7Name is read, or the old name would be kept.
                SetProperty(ref channel7Definition, value);
                Channel7Name = Channel7Name;
                Channel7DataSeries.SeriesName = Channel7Name;
            }
        }

        private int channel8Definition;
        public int Channel8Definition
        {
            get => channel8Definition;
            set
            {
                // This follows the same sequence as Channel5Definition: store the code, refresh
                // the name, then rename Channel8DataSeries.
                SetProperty(ref channel8Definition, value);
                Channel8Name = Channel8Name;
                Channel8DataSeries.SeriesName = Channel8Name;
            }
            
        }

        /// <summary>
        /// All four optional channels start as valid; this class only stores the flags and never
        /// reads them itself.
        /// </summary>
        private bool channel5IsValid = true;
        public bool Channel5IsValid
        {
            get => channel5IsValid;
            set => SetProperty(ref channel5IsValid, value);
        }

        private bool channel6IsValid = true;
        public bool Channel6IsValid
        {
            get=> channel6IsValid;
            set=> SetProperty(ref channel6IsValid, value);
        }

        private bool channel7IsValid = true;
        public bool Channel7IsValid
        {
            get=>channel7IsValid;
            
            set => SetProperty(ref channel7IsValid, value);
        }

        private bool channel8IsValid = true;
        public bool Channel8IsValid
        {
            get => channel8IsValid;
            set => SetProperty(ref channel8IsValid, value);
        }

        private string channel5Name = string.Empty;
        /// <summary>
        /// The getter ignores channel5Name and recomputes the name from channel5Definition on every
        /// read, returning an empty string when the code has no dictionary entry. The setter only
        /// feeds the backing field, which Channel5Definition uses to hand the current name to
        /// SetProperty.
        /// </summary>
        public string Channel5Name
        {
            get
            {
                if (ChannelNameParse.ChannelNameDic.ContainsKey(channel5Definition))
                    return ChannelNameParse.ChannelNameDic[channel5Definition];
                return string.Empty;
            }
            set => SetProperty(ref channel5Name, value);
        }

        private string channel6Name = string.Empty;
        /// <summary>
        /// The name is derived from channel6Definition on each read, with an empty string for
        /// unknown codes; the backing field is written only by the setter.
        /// </summary>
        public string Channel6Name
        {
            get
            {
                if (ChannelNameParse.ChannelNameDic.ContainsKey(channel6Definition))
                    return ChannelNameParse.ChannelNameDic[channel6Definition];
                return string.Empty;
            }
                
            set => SetProperty(ref channel6Name, value);
        }

        private string channel7Name = string.Empty;
        /// <summary>
        /// The name is derived from channel7Definition on each read, with an empty string when
        /// ChannelNameDic lacks the key.
        /// </summary>
        public string Channel7Name
        {
            get
            {
                if (ChannelNameParse.ChannelNameDic.ContainsKey(channel7Definition))
                    return ChannelNameParse.ChannelNameDic[channel7Definition];
                return string.Empty;
            }
           
            set => SetProperty(ref channel7Name, value);
        }

        private string channel8Name = string.Empty;
        /// <summary>
        /// The name is derived from channel8Definition on each read, with an empty string for codes
        /// missing from ChannelNameDic.
        /// </summary>
        public string Channel8Name
        {
            get
            {
                if (ChannelNameParse.ChannelNameDic.ContainsKey(channel8Definition))
                    return ChannelNameParse.ChannelNameDic[channel8Definition];
                return string.Empty;
            }
            set => SetProperty(ref channel8Name, value);
        }


        // 数据保存周期
        private int dataSaveInterval;
        public int DataSaveInterval
        {
            get => dataSaveInterval;
            set => SetProperty(ref dataSaveInterval, value);
        }

       

        // 载波频率（实际值）
        private int carrierFrequency;
        public int CarrierFrequency
        {
            get => carrierFrequency;
            set => SetProperty(ref carrierFrequency, value);
        }

        private int savedFaultCode;
        public int SavedFaultCode
        {
            get => savedFaultCode;
            set => SetProperty(ref savedFaultCode, value);
        }

        // 数据保存周期
        private int dataRetentionPeriodValue;
        public int DataRetentionPeriodValue
        {
            get => dataRetentionPeriodValue;
            set => SetProperty(ref dataRetentionPeriodValue, value);
        }

        private string dataRetentionPeriodDesc = string.Empty;
        /// <summary>
        /// The text is derived on each read from DataRetentionPeriodValue rather than from the
        /// backing field: 0 gives "0", 1 gives "0.5ms" and 2 gives "2ms". Any other value, such as
        /// 3 or -1, matches no case and returns an empty string.
        /// </summary>
        public string DataRetentionPeriodDesc
        {
            get 
            {
                string desc = string.Empty;
                switch (dataRetentionPeriodValue)
                {
                    case 0:
                        desc = "0";
                        break;
                    case 1:
                        desc = "0.5ms";
                        break;
                    case 2:
                        desc = "2ms";
                        break;
                }
                return desc;
            }
            set => SetProperty(ref dataRetentionPeriodDesc, value);
        }

        //记录最终数据结束的地方
        private int dataPointer;
        public int DataPointer
        {
            get => dataPointer;
            set=>SetProperty(ref dataPointer,value);
        }

       
        // 采样数据的总长度
        private int dataEffectiveLength;
        public int DataEffectiveLength { get => dataEffectiveLength;
            set => SetProperty(ref dataEffectiveLength , value);
        }

        
        private int d16thWord;
        public int D16thWord
        {
            get => d16thWord;
            set => SetProperty(ref d16thWord, value);
        }

        /// <summary>
        /// These are the raw integer samples for each channel, kept apart from the chart series.
        /// Because the series are ignored by JSON serialization, these lists carry the sample data
        /// when the object is serialized.
        /// </summary>
        private List<int> channel1 = new List<int>();
        public List<int> Channel1
        {
            get => channel1;
            set => SetProperty(ref channel1, value);
        }
        private List<int> channel2 = new List<int>();
        public List<int> Channel2
        {
            get => channel2;
            set => SetProperty(ref channel2, value);
        }
        private List<int> channel3 = new List<int>();
        public List<int> Channel3
        {
            get => channel3;
            set => SetProperty(ref channel3, value);
        }
        private List<int> channel4 = new List<int>();
        public List<int> Channel4
        {
            get => channel4;
            set => SetProperty(ref channel4,value);
        }

        private List<int> channel5 = new List<int>();
        public List<int> Channel5
        {
            get => channel5;
            set => SetProperty(ref channel5, value);
        }

        private List<int> channel6 = new List<int>();
        public List<int> Channel6
        {
            get => channel6;
            set => SetProperty(ref channel6,value);
        }
        
        private List<int> channel7 = new List<int>();
        public List<int> Channel7
        {
            get => channel7;
            set => SetProperty(ref channel7,value);
        }
        private List<int> channel8 = new List<int>();
        public List<int> Channel8
        {
            get =>channel8;
            set => SetProperty(ref channel8,value);
        }

        /// <summary>
        /// Channels 1 to 4 get fixed legend names at construction: U-phase current, V-phase
        /// current, W-phase current and bus voltage.
        /// </summary>
        [JsonIgnore]
        private XyDataSeries<double, double> _channel1DataSeries = new XyDataSeries<double, double>
        {
          SeriesName= "U相电流",
        };
        [JsonIgnore]
        public XyDataSeries<double, double> Channel1DataSeries
        {
            get => _channel1DataSeries;
            set => SetProperty(ref _channel1DataSeries, value);
        }

        [JsonIgnore]
        private XyDataSeries<double, double> _channel2DataSeries = new XyDataSeries<double, double>
        {
            SeriesName = "V相电流",
        };
        [JsonIgnore]
        public XyDataSeries<double,double> Channel2DataSeries
        {
            get=>_channel2DataSeries;
            set=>SetProperty(ref _channel2DataSeries,value);
        }

        [JsonIgnore]
        private XyDataSeries<double, double> _channel3DataSeries = new XyDataSeries<double, double>
        {
            SeriesName = "W相电流",
        };
        [JsonIgnore]
        public XyDataSeries<double, double> Channel3DataSeries 
        { 
            get => _channel3DataSeries; 
           set => SetProperty(ref _channel3DataSeries, value);
        }

        [JsonIgnore]
        private XyDataSeries<double, double> _channel4DataSeries = new XyDataSeries<double, double>
        {
            SeriesName = "母线电压",
        };
        [JsonIgnore]
        public XyDataSeries<double, double> Channel4DataSeries 
        { 
            get => _channel4DataSeries;
            set => SetProperty(ref _channel4DataSeries, value);
        }

        /// <summary>
        /// Channels 5 to 8 start without a name; their SeriesName is filled in by the matching
        /// ChannelNDefinition setter.
        /// </summary>
        [JsonIgnore]
        private XyDataSeries<double, double> _channel5DataSeries = new XyDataSeries<double, double>();
        [JsonIgnore]
        public XyDataSeries<double, double> Channel5DataSeries 
        { 
            get => _channel5DataSeries;
            set => SetProperty(ref _channel5DataSeries, value);
        }

        [JsonIgnore]
        private XyDataSeries<double, double> _channel6DataSeries = new XyDataSeries<double, double>();
        [JsonIgnore]
        public XyDataSeries<double, double> Channel6DataSeries 
        { 
            get => _channel6DataSeries;
            set => SetProperty(ref _channel6DataSeries, value);
        }

        [JsonIgnore]
        private XyDataSeries<double, double> _channel7DataSeries = new XyDataSeries<double, double>();
        [JsonIgnore]
        public XyDataSeries<double, double> Channel7DataSeries
        {
            get => _channel7DataSeries;
            set => SetProperty(ref _channel7DataSeries, value);
        }
        [JsonIgnore]
        private XyDataSeries<double, double> _channel8DataSeries = new XyDataSeries<double, double>();
        [JsonIgnore]
        public XyDataSeries<double, double> Channel8DataSeries
        {
            get => _channel8DataSeries;
            set => SetProperty(ref _channel8DataSeries, value);
        }


        /// <summary>
        /// The method empties the existing collections instead of replacing them, so anything
        /// already holding these lists or series keeps its reference. The raw lists are cleared
        /// with ?. because their setters accept null. The series are cleared without a null check,
        /// so they must not be set to null before this runs.
        /// </summary>
        public void ClearData()
        {
            Channel1?.Clear();
            Channel2?.Clear();
            Channel3?.Clear();
            Channel4?.Clear();
            Channel5?.Clear();
            Channel6?.Clear();
            Channel7?.Clear();
            Channel8?.Clear();

            Channel1DataSeries.Clear();
            Channel2DataSeries.Clear();
            Channel3DataSeries.Clear();
            Channel4DataSeries.Clear();
            Channel5DataSeries.Clear();
            Channel6DataSeries.Clear();
            Channel7DataSeries.Clear();
            Channel8DataSeries.Clear();
        }
    }
}
