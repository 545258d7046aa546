/*
 * Holds the oscilloscope display settings for eight channels: one Channel object per trace, each
 * created with its own colour name, plus sampling and background settings kept as strings and a
 * decimal-place choice per channel. Each DecimalNPlace setter stores the chosen digit count and
 * then rebuilds the paired DecimalNTFmat format string, whose own setter goes through SetProperty,
 * so a view bound to the format follows the count. The combo-box list of digit counts is filled on
 * first read and skipped by Newtonsoft.Json. The Place and TFmat fields start as matching pairs,
 * so the formats are consistent before any setter runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using MotionGO.Binds;
namespace MotionGO.ViewModel
{
    public class BlackBoxConfigOscilloscopeViewModel : BindableBase
    {
        /// <summary>
        /// The eight channels are fixed properties rather than a collection; each starts with a
        /// distinct colour name in Brush and the Channel default TypeName.
        /// </summary>
        public Channel ChannelOne { get; set; } =new Channel() {Brush="Red"};
        public Channel ChannelTwo { get; set; } = new Channel() { Brush = "PaleGreen" };
        public Channel ChannelThree { get; set; } = new Channel() { Brush = "Yellow" };
        public Channel ChannelFour { get; set; } = new Channel() { Brush = "DodgerBlue" };
        public Channel ChannelFive { get; set; } = new Channel() { Brush = "PeachPuff" };
        public Channel ChannelSix { get; set; } = new Channel() { Brush = "DarkOrange" };
        public Channel ChannelSeven { get; set; } = new Channel() { Brush = "Cyan" };
        public Channel ChannelEight { get; set; } = new Channel() { Brush = "Fuchsia" };
        /// <summary>
        /// Plain auto-property: assigning it does not go through SetProperty, unlike
        /// SamplingInterval.
        /// </summary>
        public string ChannelMode { get; set; }                                                       //通道采样模式
        /// <summary>
        /// Public backing field of SamplingInterval; writing it directly skips SetProperty, so
        /// bound views are not told of the change.
        /// </summary>
        public string samplingInterval = "4";                                                        //采样间隔
        public string SamplingInterval
        {
            get
            {
                return samplingInterval;
            }
            set
            {
                this.SetProperty(ref samplingInterval, value);                
            }
        }               
        /// <summary>
        /// Stored as display text; no code in this class computes it from SamplingInterval.
        /// </summary>
        public string SamplingFrequency { get; set; } = "×125μs";                       //采样频率
        /// <summary>
        /// Colour name as a string, like the channel Brush values, not a Brush object.
        /// </summary>
        public string ScichartBackColor { get; set; } = "Black";                                     //scichart背景颜色
        /// <summary>
        /// Starts empty so the getter below can fill it on first read.
        /// </summary>
        private List<string> decimalPlaceCmbItems = new List<string>();
        /// <summary>
        /// Excluded from Newtonsoft.Json serialization and deserialization, so the choice list is
        /// never written or read back; the getter rebuilds it.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<string> DecimalPlaceCmbItems
        {
            get
            {
                // Lazy fill: while the list is empty, initially or after an empty list is assigned
                // through the setter, a read adds "0" to "5", six entries; a non-empty list is
                // returned unchanged.
                if (decimalPlaceCmbItems.Count <= 0)
                {
                    for (int i = 0; i <6; i++)
                    {
                        decimalPlaceCmbItems.Add(i.ToString());
                    }
                }
                return decimalPlaceCmbItems;
            }
            set
            {
                this.SetProperty(ref decimalPlaceCmbItems, value);
            }
        }//小数位数
        string decimal1Place = "0";
        /// <summary>
        /// Digit count for channel one, as text. The setter always rewrites Decimal1TFmat after
        /// storing the value: "0" maps to "0" (no decimals), any other count n to "0." followed by
        /// n zeros, so "3" gives "0.000". Text that int.Parse cannot read throws after
        /// decimal1Place has already been stored, leaving the previous format in place.
        /// </summary>
        public string Decimal1Place
        {
            get
            {
                return decimal1Place;
            }
            set
            {
                this.SetProperty(ref decimal1Place, value);
                if (value=="0")
                {
                    Decimal1TFmat = value;
                }
                else
                {
                    // int.Parse uses the current culture; the items built by DecimalPlaceCmbItems
                    // are the plain digits 0 to 5.
                    int nm = int.Parse(value);
                    string sm = "0.";
                    for (int i = 0; i < nm; i++)
                    {
                        sm = sm + "0";
                    }
                    Decimal1TFmat = sm;
                }
                
            }
        }
        string decimal2Place = "0";
        /// <summary>
        /// Same rule as Decimal1Place, driving Decimal2TFmat; channels three to eight repeat it
        /// with their own pair of fields.
        /// </summary>
        public string Decimal2Place
        {
            get
            {
                return decimal2Place;
            }
            set
            {
                this.SetProperty(ref decimal2Place, value);
                if (value == "0")
                {
                    Decimal2TFmat = value;
                }
                else
                {
                    int nm = int.Parse(value);
                    string sm = "0.";
                    for (int i = 0; i < nm; i++)
                    {
                        sm = sm + "0";
                    }
                    Decimal2TFmat = sm;
                }
            }
        }
        string decimal3Place = "0";
        public string Decimal3Place
        {
            get
            {
                return decimal3Place;
            }
            set
            {
                this.SetProperty(ref decimal3Place, value);
                if (value == "0")
                {
                    Decimal3TFmat = value;
                }
                else
                {
                    int nm = int.Parse(value);
                    string sm = "0.";
                    for (int i = 0; i < nm; i++)
                    {
                        sm = sm + "0";
                    }
                    Decimal3TFmat = sm;
                }
            }
        }
        /// <summary>
        /// Channel four alone starts with one decimal place, matched by the "0.0" default of
        /// decimal4TFmat.
        /// </summary>
        string decimal4Place = "1";
        public string Decimal4Place
        {
            get
            {
                return decimal4Place;
            }
            set
            {
                this.SetProperty(ref decimal4Place, value);
                if (value == "0")
                {
                    Decimal4TFmat = value;
                }
                else
                {
                    int nm = int.Parse(value);
                    string sm = "0.";
                    for (int i = 0; i < nm; i++)
                    {
                        sm = sm + "0";
                    }
                    Decimal4TFmat = sm;
                }
            }
        }
        string decimal5Place = "0";
        public string Decimal5Place
        {
            get
            {
                return decimal5Place;
            }
            set
            {
                this.SetProperty(ref decimal5Place, value);
                if (value == "0")
                {
                    Decimal5TFmat = value;
                }
                else
                {
                    int nm = int.Parse(value);
                    string sm = "0.";
                    for (int i = 0; i < nm; i++)
                    {
                        sm = sm + "0";
                    }
                    Decimal5TFmat = sm;
                }
            }
        }
        string decimal6Place = "0";
        public string Decimal6Place
        {
            get
            {
                return decimal6Place;
            }
            set
            {
                this.SetProperty(ref decimal6Place, value);
                if (value == "0")
                {
                    Decimal6TFmat = value;
                }
                else
                {
                    int nm = int.Parse(value);
                    string sm = "0.";
                    for (int i = 0; i < nm; i++)
                    {
                        sm = sm + "0";
                    }
                    Decimal6TFmat = sm;
                }
            }
        }
        string decimal7Place = "0";
        public string Decimal7Place
        {
            get
            {
                return decimal7Place;
            }
            set
            {
                this.SetProperty(ref decimal7Place, value);
                if (value == "0")
                {
                    Decimal7TFmat = value;
                }
                else
                {
                    int nm = int.Parse(value);
                    string sm = "0.";
                    for (int i = 0; i < nm; i++)
                    {
                        sm = sm + "0";
                    }
                    Decimal7TFmat = sm;
                }
            }
        }
        string decimal8Place = "0";
        public string Decimal8Place
        {
            get
            {
                return decimal8Place;
            }
            set
            {
                this.SetProperty(ref decimal8Place, value);
                if (value == "0")
                {
                    Decimal8TFmat = value;
                }
                else
                {
                    int nm = int.Parse(value);
                    string sm = "0.";
                    for (int i = 0; i < nm; i++)
                    {
                        sm = sm + "0";
                    }
                    Decimal8TFmat = sm;
                }
            }
        }
        //小数位数格式化
        string decimal1TFmat = "0";
        /// <summary>
        /// Numeric format string for channel one values, e.g. "0.00" shows 3.14159 as 3.14. It is
        /// set by Decimal1Place but can also be set directly, which leaves Decimal1Place unchanged.
        /// </summary>
        public string Decimal1TFmat
        {
            get
            {
                return decimal1TFmat;
            }
            set
            {
                this.SetProperty(ref decimal1TFmat, value);
            }
        }
        string decimal2TFmat = "0";
        public string Decimal2TFmat
        {
            get
            {
                return decimal2TFmat;
            }
            set
            {
                this.SetProperty(ref decimal2TFmat, value);
            }
        }
        string decimal3TFmat = "0";
        public string Decimal3TFmat
        {
            get
            {
                return decimal3TFmat;
            }
            set
            {
                this.SetProperty(ref decimal3TFmat, value);
            }
        }
        /// <summary>
        /// Must match decimal4Place = "1" by hand, because field initializers bypass the
        /// Decimal4Place setter that would otherwise derive it.
        /// </summary>
        string decimal4TFmat = "0.0";
        public string Decimal4TFmat
        {
            get
            {
                return decimal4TFmat;
            }
            set
            {
                this.SetProperty(ref decimal4TFmat, value);
            }
        }
        string decimal5TFmat = "0";
        public string Decimal5TFmat
        {
            get
            {
                return decimal5TFmat;
            }
            set
            {
                this.SetProperty(ref decimal5TFmat, value);
            }
        }
        string decimal6TFmat = "0";
        public string Decimal6TFmat
        {
            get
            {
                return decimal6TFmat;
            }
            set
            {
                this.SetProperty(ref decimal6TFmat, value);
            }
        }
        string decimal7TFmat = "0";
        public string Decimal7TFmat
        {
            get
            {
                return decimal7TFmat;
            }
            set
            {
                this.SetProperty(ref decimal7TFmat, value);
            }
        }
        string decimal8TFmat = "0";
        public string Decimal8TFmat
        {
            get
            {
                return decimal8TFmat;
            }
            set
            {
                this.SetProperty(ref decimal8TFmat, value);
            }
        }
    }
    /// <summary>
    /// One oscilloscope trace. Only TypeName goes through SetProperty; Name and Brush are plain
    /// auto-properties, so changes to them after binding raise no notification.
    /// </summary>
    public class Channel : BindableBase
    {
        public string Name { get; set; }
        /// <summary>
        /// Public backing field whose default is the text "NULL", not a null reference; writing the
        /// field directly bypasses SetProperty.
        /// </summary>
        public string typeName = "NULL";
        public string TypeName
        {
            get
            {
                return typeName;
            }
            set
            {
                this.SetProperty(ref typeName, value);
            }
        }
        /// <summary>
        /// Colour name as text, set per channel by the view model above; it is a string, not a
        /// Brush.
        /// </summary>
        public string Brush { get; set; }
    }
}
