/*
 * Holds the shared state and callback hooks for an oscilloscope screen with eight channels.
 * Instance properties hold combo box, text box and scale values and write through SetProperty from
 * BindableBase. The many static delegate properties are slots: one part of the program assigns a
 * handler and another invokes it, so the two sides share this class without referencing each
 * other. Static channel mode and type values are shared by the whole process. GetInstance lazily
 * creates one shared instance under a lock, so callers that use it all see the same instance
 * state.
 */
using MotionGO.Binds;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace MotionGO.ViewModel
{
    /// <summary>
    /// Mixes per-instance bindable values with static hooks, so static members keep their values
    /// whatever instance GetInstance returns.
    /// </summary>
    public class OscilloscopeDataViewModel : BindableBase
    {
        #region 参数

        /// <summary>
        /// These backing fields are public, so code that writes a field directly skips the
        /// SetProperty call in the matching property below.
        /// </summary>
        public object xMajTickCmbTag;
        private object xMajTickCmbSelectedValue;
        public bool xMajTickCmbIsEnabled;
        public bool timeTextBoxIsEnabled;
        public string timeTextBoxText;
        public string channelScaleCmbOneSelectValue;
        public string channelScaleCmbTwoSelectValue;
        public string channelScaleCmbThreeSelectValue;
        public string channelScaleCmbFourSelectValue;
        public string channelScaleCmbFiveSelectValue;
        public string channelScaleCmbSixSelectValue;
        public string channelScaleCmbSevenSelectValue;
        public string channelScaleCmbEightSelectValue;


        /// <summary>
        /// 通道模式下拉选项
        /// </summary>
        public static int ChannelModeComBoxSelectIndex { get; set; }

        /// <summary>
        /// Every static delegate slot starts as null, and invoking one before a handler is assigned
        /// throws NullReferenceException, so callers must check for null or use ?.Invoke.
        /// </summary>
        public static ComBox_SelectionChanged ChannelModeComBox_SelectionChanged { get; set; }

        public static Action<bool> ChnannelModeSingleSampleEnable { get; set; }

        public static Action<bool> ChnannelModeTimeEnable { get; set; }

        public static Action<bool> ChanneColorCmbThreeEnable { get; set; }

        public static Action<bool> ChanneColorCmbFourEnable { get; set; }

        public static Action<bool> ChnannelModeContinueControlEnable { get; set; }

        /// <summary>
        /// Takes an int that callers pass for the channel mode selection, while
        /// ChannelModeComBoxSelectIndex above stores a value without invoking anything.
        /// </summary>
        public static Action<int> SetChannelModeSelectIndex { get; set; }

        public static Action<bool> TriggerConditionSingleSampleEnable { get; set; }


        /// <summary>
        /// 通道类型下拉选项
        /// </summary>
        public static ushort ChannelType { get; set; } = 0;

        /// <summary>
        /// Each of the eight channels gets the same text, selected item and index triple. Changing
        /// how a channel is stored means editing all eight blocks in the same way.
        /// </summary>
        public static string ChannelTypeCmbOneText { get; set; }

        public static object ChannelTypeCmbOneSelectItem { get; set; }

        public static int ChannelTypeCmbOneSelectIndex { get; set; }


        public static string ChannelTypeCmbTwoText { get; set; }

        public static object ChannelTypeCmbTwoSelectItem { get; set; }

        public static int ChannelTypeCmbTwoSelectIndex { get; set; }

  
        public static string ChannelTypeCmbThreeText { get; set; }

        public static object ChannelTypeCmbThreeSelectItem { get; set; }

        public static int ChannelTypeCmbThreeSelectIndex { get; set; }


        public static string ChannelTypeCmbFourText { get; set; }

        public static object ChannelTypeCmbFourSelectItem { get; set; }

        public static int ChannelTypeCmbFourSelectIndex { get; set; }


        public static string ChannelTypeCmbFiveText { get; set; }

        public static object ChannelTypeCmbFiveSelectItem { get; set; }

        public static int ChannelTypeCmbFiveSelectIndex { get; set; }


        public static string ChannelTypeCmbSixText { get; set; }

        public static object ChannelTypeCmbSixSelectItem { get; set; }

        public static int ChannelTypeCmbSixSelectIndex { get; set; }


        public static string ChannelTypeCmbSevenText { get; set; }

        public static object ChannelTypeCmbSevenSelectItem { get; set; }

        public static int ChannelTypeCmbSevenSelectIndex { get; set; }


        public static string ChannelTypeCmbEightText { get; set; }

        public static object ChannelTypeCmbEightSelectItem { get; set; }

        public static int ChannelTypeCmbEightSelectIndex { get; set; }


        //存储下拉选项框的数据
        public static List<string> ComBoxItemTransfer { get; set; } = new List<string>();

        /// <summary>
        /// Receives two ints from callers. Their order is fixed by whatever handler is assigned, so
        /// callers and handler must agree on it.
        /// </summary>
        public static Action<int, int> SetChannelTypeSelectIndex { get; set; }

        public static Action<int, string> SetChannelTypeText {  get; set; }

        /// <summary>
        /// 位状态显示树下拉选项
        /// </summary>
        public static Action<string> CheckedTreeItem { get; set; } 

        public static Action ClearTreeItem { get; set; } 


        /// <summary>
        /// Starts as an empty collection rather than null. Assigning a new collection goes through
        /// SetProperty, while adding to the existing one changes the collection in place.
        /// </summary>
        public ObservableCollection<string> XMajTickCmbSource { get => xMajTickCmbSource; set => SetProperty(ref xMajTickCmbSource, value); }
        private ObservableCollection<string> xMajTickCmbSource = new ObservableCollection<string>();

        public static ComBox_SelectionChanged ChanneColorCmb_SelectionChanged { get; set; }

        public static Button_Click ShowHideLineButton_Click { get; set; }

        public static Action<int,bool> ShowHideLineFromOsillButton_Click { get; set; }

        public static ComBox_SelectionChanged ChartBack_SelectionChanged { get; set; }


        /// <summary>
        /// Passes a WPF ComboBox itself rather than a value, which ties this hook to the
        /// System.Windows.Controls UI layer.
        /// </summary>
        public static Action<System.Windows.Controls.ComboBox> UpdateNumericAxisTF { get; set; }


        /// <summary>
        /// These wrap the public fields above; only writes made through these setters reach
        /// SetProperty.
        /// </summary>
        public object XMajTickCmbTag { get => xMajTickCmbTag; set => SetProperty(ref xMajTickCmbTag, value); }

        public object XMajTickCmbSelectedValue { get => xMajTickCmbSelectedValue; set => SetProperty(ref xMajTickCmbSelectedValue, value); }

        public bool XMajTickCmbIsEnabled { get => xMajTickCmbIsEnabled; set => SetProperty(ref xMajTickCmbIsEnabled, value); }

        public bool TimeTextBoxIsEnabled { get => timeTextBoxIsEnabled; set => SetProperty(ref timeTextBoxIsEnabled, value); }

        public string TimeTextBoxText { get => timeTextBoxText; set => SetProperty(ref timeTextBoxText, value); }


        public static Action<int> SetXMajTickCmbChanged { get; set; }

        public static Action<string> SetIntervalLbContent { get; set; }

        public static Action<string> SetTimeTextBoxText { get; set; }

        public static ComBox_SelectionChanged XMajTickCmb_SelectionChanged { get; set; }

        public static ComBox_SelectionChanged CmbScale_SelectionChanged { get; set; }

        /// <summary>
        /// Two hooks with the same string and double signature, kept as separate slots so each can
        /// have its own handler.
        /// </summary>
        public static Action<string,double> UpdateCmbScale_Selection { get; set; }

        public static Action<string,double> UpdateCmbScaleValue { get; set; }

        public static Label_Click ChannelScaleLabel_Click { get; set; }

        public static Button_Click ChannelUpBtn { get; set; }

        public static Button_Click ChannelDownBtn { get; set; }

        public static Action<int, int> SetChannelScaleCmbSelectionChanged { get; set; }

        public static Action SetChannelScaleManualChang { get; set; }

        /// <summary>
        /// Plain auto-properties that do not call SetProperty, unlike the string and bool
        /// properties around them.
        /// </summary>
        public bool Channel32ChkOneIsChecked { get; set; } 

        public bool Channel32ChkThreeIsChecked { get; set; } 

        public bool Channel32ChkFiveIsChecked { get; set; } 

        public bool Channel32ChkSevenIsChecked { get; set; }

        /// <summary>
        /// Takes a System.Windows.Visibility value, so the handler decides how Visible, Hidden or
        /// Collapsed is applied.
        /// </summary>
        public static Action<System.Windows.Visibility> SetBitChannelLbxVis { get; set; }

        /// <summary>
        /// Scale selections are held as strings, one property per channel, each written through
        /// SetProperty.
        /// </summary>
        public string ChannelScaleCmbOneSelectValue { get => channelScaleCmbOneSelectValue; set => SetProperty(ref channelScaleCmbOneSelectValue, value); }

        public string ChannelScaleCmbTwoSelectValue { get => channelScaleCmbTwoSelectValue; set => SetProperty(ref channelScaleCmbTwoSelectValue, value); }

        public string ChannelScaleCmbThreeSelectValue { get => channelScaleCmbThreeSelectValue; set => SetProperty(ref channelScaleCmbThreeSelectValue, value); }

        public string ChannelScaleCmbFourSelectValue { get => channelScaleCmbFourSelectValue; set => SetProperty(ref channelScaleCmbFourSelectValue, value); }

        public string ChannelScaleCmbFiveSelectValue { get => channelScaleCmbFiveSelectValue; set => SetProperty(ref channelScaleCmbFiveSelectValue, value); }

        public string ChannelScaleCmbSixSelectValue { get => channelScaleCmbSixSelectValue; set => SetProperty(ref channelScaleCmbSixSelectValue, value); }

        public string ChannelScaleCmbSevenSelectValue { get => channelScaleCmbSevenSelectValue; set => SetProperty(ref channelScaleCmbSevenSelectValue, value); }

        public string ChannelScaleCmbEightSelectValue { get => channelScaleCmbEightSelectValue; set => SetProperty(ref channelScaleCmbEightSelectValue, value); }

        /// <summary>
        /// 多线程加载单例视图模型
        /// </summary>
        [JsonIgnore]
        static object locker = new object();

        /// <summary>
        /// Public and writable, so assigning it directly replaces the instance that GetInstance
        /// returns from then on.
        /// </summary>
        public static OscilloscopeDataViewModel infoCache = null;

        /// <summary>
        /// Creates the shared instance on first use by double-checked locking and returns the same
        /// object on later calls.
        /// </summary>
        public static OscilloscopeDataViewModel GetInstance()
        {
            // The unlocked first check lets calls made after creation return without taking the
            // lock.
            if (infoCache == null)
            {
                lock (locker)
                {
                    // A second thread that passed the first check while another thread held the
                    // lock sees the instance here, so only one instance is constructed.
                    if (infoCache == null)
                    {
                        infoCache = new OscilloscopeDataViewModel();
                    }
                }
            }

            // The result is not null after the lock block, unless another thread sets infoCache to
            // null in the meantime.
            return infoCache;
        }

        #endregion
    }

}
