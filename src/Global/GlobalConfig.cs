/*
 * Keeps process-wide state behind a lazily created singleton: two string-keyed dictionaries for
 * view models and their saved settings, the connection status and an error counter. Keys are a
 * type's assembly-qualified name or a caller-supplied string. Every Set adds or overwrites, and
 * every Get returns null for a missing key. InitGlobalViewModelConfig snapshots the live view
 * models into the settings dictionary and turns the oscilloscope entry into plain
 * OscilloscopeViewModelConfig objects. InitGlobalViewModel copies the other entries back.
 * InitOscilloscopeViewModel writes the oscilloscope snapshot into the live view model that is
 * already registered. The classes at the end give the shape of that snapshot.
 */
using MotionGO.ViewModel;
using MotionGO.Views;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace MotionGO.Global
{
    public class GlobalConfig
    {
        #region ViewModel
        /// <summary>
        /// Live view models, keyed by the assembly-qualified name of a view type or by a raw
        /// string. Both kinds of overload share this one dictionary, so a string equal to a type's
        /// qualified name reaches the same entry.
        /// </summary>
        Dictionary<string, Object> viewModel = new Dictionary<string, object>();
        public Dictionary<string, Object> ViewModel
        {
            get
            {
                return viewModel;
            }
            // Replacing the whole dictionary drops every registration made before.
            set
            {
                viewModel = value;
            }
        }
        #endregion

        #region ViewModelConfig
        /// <summary>
        /// Saved view settings under the same keys as viewModel. InitGlobalViewModelConfig fills
        /// it, and the two restore methods read it back.
        /// </summary>
        Dictionary<string, Object> viewModelConfig = new Dictionary<string, object>();
        public Dictionary<string, object> ViewModelConfig
        {
            get
            {
                return viewModelConfig;
            }

            set
            {
                viewModelConfig = value;
            }
        }

        #endregion

        /// <summary>
        /// Captured once when the type is initialized. Later changes to the thread culture do not
        /// show here unless this field is assigned again.
        /// </summary>
        public static CultureInfo CurrentCulture = CultureInfo.CurrentCulture;

        #region Singleton
        private static object locker = new object();
        private static GlobalConfig globalConfig = null;

        /// <summary>
        /// Double-checked locking. The outer null test skips the lock once the instance exists. The
        /// inner test stops two threads that both saw null from each creating an instance.
        /// </summary>
        public static GlobalConfig Instance
        {
            get
            {
                if (globalConfig == null)
                {
                    lock (locker)
                    {
                        if (globalConfig == null)
                        {
                            globalConfig = new GlobalConfig();
                        }
                    }
                }
                return globalConfig;
            }
        }
        #endregion

        #region 连接中状态
        /// <summary>
        /// Starts at 2, the not-connected state.
        /// </summary>
        private int connectStatus = 2;

        /// <summary>
        /// 连接状态 0：正在连接 1：连接成功 2：未连接
        /// </summary>
        public int ConnectStatus
        {
            get
            {
                return connectStatus;
            }

            set
            {
                connectStatus = value;
                // Only the connected state (1) clears IsDisConnect; any other value leaves it as
                // it was.
                if (value == 1)
                {
                    IsDisConnect = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// 是否正常中断 unuse
        /// </summary>
        public bool IsDisConnect { get; set; } = false;

        /// <summary>
        /// 错误次数
        /// </summary>
        public int ErrorCount { get; set; } = 0;

        /// <summary>
        /// 错误次数限制 unuse
        /// </summary>
        public int ErrorCountLimit { get; set; } = 10;

        /// <summary>
        /// Replaces the singleton outright and bypasses lazy creation. A reference taken from
        /// Instance earlier still points at the old object.
        /// </summary>
        public static void Init(GlobalConfig globalConfigInstance)
        {
            globalConfig = globalConfigInstance;
        }

        /// <summary>
        /// Adds the model under the type's assembly-qualified name, or overwrites an existing
        /// entry. A null key throws when its name is read.
        /// </summary>
        public void SetviewModel(Type key, Object model)
        {
            if (!viewModel.ContainsKey(key.AssemblyQualifiedName))
            {
                viewModel.Add(key.AssemblyQualifiedName, model);
            }
            else
            {
                viewModel[key.AssemblyQualifiedName] = model;
            }
        }

        public void SetviewModel(String key, Object model)
        {
            if (!viewModel.ContainsKey(key))
            {
                viewModel.Add(key, model);
            }
            else
            {
                viewModel[key] = model;
            }
        }


        /// <summary>
        /// Returns null both for a missing key and for a key stored with a null model.
        /// </summary>
        public Object GetviewModel(Type key)
        {
            if (viewModel.ContainsKey(key.AssemblyQualifiedName))
            {
                return viewModel[key.AssemblyQualifiedName];
            }
            return null;
        }

        public Object GetviewModel(String key)
        {
            if (viewModel.ContainsKey(key))
            {
                return viewModel[key];
            }
            return null;
        }

        /// <summary>
        /// Uses an as-cast, so an entry of another type also yields null instead of throwing.
        /// </summary>
        public T GetviewModel<T>(Type key) where T : class
        {
            if (viewModel.ContainsKey(key.AssemblyQualifiedName))
            {
                return viewModel[key.AssemblyQualifiedName] as T;
            }
            return null;
        }


        /// <summary>
        /// Follows the same add-or-overwrite rule as SetviewModel, applied to the settings
        /// dictionary.
        /// </summary>
        public void SetviewModelConfig(Type key, Object model)
        {
            if (!viewModelConfig.ContainsKey(key.AssemblyQualifiedName))
            {
                viewModelConfig.Add(key.AssemblyQualifiedName, model);
            }
            else
            {
                viewModelConfig[key.AssemblyQualifiedName] = model;
            }
        }

        public void SetviewModelConfig(String key, Object model)
        {
            if (!viewModelConfig.ContainsKey(key))
            {
                viewModelConfig.Add(key, model);
            }
            else
            {
                viewModelConfig[key] = model;
            }
        }

        public Object GetviewModelConfig(Type key)
        {
            if (viewModelConfig.ContainsKey(key.AssemblyQualifiedName))
            {
                return viewModelConfig[key.AssemblyQualifiedName];
            }
            return null;
        }

        public Object GetviewModelConfig(String key)
        {
            if (viewModelConfig.ContainsKey(key))
            {
                return viewModelConfig[key];
            }
            return null;
        }

        public T GetviewModelConfig<T>(Type key) where T : class
        {
            if (viewModelConfig.ContainsKey(key.AssemblyQualifiedName))
            {
                return viewModelConfig[key.AssemblyQualifiedName] as T;
            }
            return null;
        }

        /// <summary>
        /// Empties both dictionaries and leaves the connection fields alone.
        /// </summary>
        public void Clear()
        {
            viewModel.Clear();
            viewModelConfig.Clear();
        }

        /// <summary>
        /// 初始化ViewModelConfig（视图参数）
        /// </summary>
        public void InitGlobalViewModelConfig()
        {
            // Writes go only to viewModelConfig, so enumerating viewModel's keys is not disturbed.
            foreach (var key in this.viewModel.Keys)
            {
                if (key != typeof(OscilloscopeView).AssemblyQualifiedName)
                {
                    // Stores the same object reference, not a copy, so later edits to the live
                    // view model also show in the saved settings.
                    SetviewModelConfig(key, viewModel[key]);
                }
                else if (key == typeof(OscilloscopeView).AssemblyQualifiedName)
                {
                    // The entry under the oscilloscope view's key must hold an
                    // OscilloscopeViewModel. Otherwise the as-cast yields null and the loop below
                    // throws.
                    OscilloscopeViewModel oscilloscopeViewModelOld = viewModel[key] as OscilloscopeViewModel;
                    OscilloscopeViewModelConfig oscilloscopeViewModelConfigNew = new OscilloscopeViewModelConfig();
                    // Each channel is flattened into a new OscilloscopeVMsConfig. ScichartLabel
                    // and DataType are copied as references to the current combo items.
                    foreach (var item in oscilloscopeViewModelOld.OscilloscopeConfigViewModels)
                    {
                        OscilloscopeVMsConfig oscilloscopeVMsConfig = new OscilloscopeVMsConfig();
                        oscilloscopeVMsConfig.Id = item.Id;
                        oscilloscopeVMsConfig.Name = item.Name;
                        oscilloscopeVMsConfig.ChannelAddress = item.ChannelAddress;
                        oscilloscopeVMsConfig.Brush = item.Brush;
                        oscilloscopeVMsConfig.IsBit = item.IsBit;
                        oscilloscopeVMsConfig.IsShowSeries = item.IsShowSeries;
                        oscilloscopeVMsConfig.ChannelScaleCmbOneSelectValue = item.ChannelScaleCmbOneSelectValue;
                        oscilloscopeVMsConfig.YVisiblity = item.YVisiblity;
                        oscilloscopeVMsConfig.BitPositonNum = item.BitPositonNum;
                        oscilloscopeVMsConfig.BitPositon = item.BitPositon;
                        oscilloscopeVMsConfig.BitPositonIsEnable = item.BitPositonIsEnable;
                        oscilloscopeVMsConfig.DecimalPlace = item.DecimalPlace;
                        oscilloscopeVMsConfig.ScichartLabel = item.ScichartLabel;
                        oscilloscopeVMsConfig.DataType = item.DataType;
                        oscilloscopeVMsConfig.IsSample = item.IsSample;
                        oscilloscopeVMsConfig.DecimalPlace = item.DecimalPlace;
                        oscilloscopeViewModelConfigNew.OscilloscopeConfigViewModels.Add(oscilloscopeVMsConfig);
                    }
                    SampleSetViewModel sampleSetOld = oscilloscopeViewModelOld.SampleSetViewModel;
                    // A new SampleSetViewModel is created only when the live one exists; a null
                    // one stays null.
                    oscilloscopeViewModelConfigNew.SampleSetViewModel = sampleSetOld == null ? null : new SampleSetViewModel
                    {
                        SampleNum = sampleSetOld.SampleNum,
                        SampleTimeCmbSource = sampleSetOld.SampleTimeCmbSource,
                        SampleTime = sampleSetOld.SampleTime,
                        SampleInterval = sampleSetOld.SampleInterval,
                        FalultStrategy = sampleSetOld.FalultStrategy,
                        FaultNum = sampleSetOld.FaultNum
                    };
                    // Only the X axis tick selection and brush are saved. The new config's
                    // OscilloscopeXaxisViewModel is already allocated by its property initializer,
                    // so it can be written directly.
                    oscilloscopeViewModelConfigNew.OscilloscopeXaxisViewModel.XMajTickCmbSelectedValue = oscilloscopeViewModelOld.OscilloscopeXaxisViewModel.XMajTickCmbSelectedValue;
                    oscilloscopeViewModelConfigNew.OscilloscopeXaxisViewModel.Brush = oscilloscopeViewModelOld.OscilloscopeXaxisViewModel.Brush;
                    SetviewModelConfig(key, oscilloscopeViewModelConfigNew);
                }
            }
        }


        /// <summary>
        /// 初始化ViewModel（视图参数）
        /// </summary>
        public void InitGlobalViewModel()
        {
            foreach (var key in this.viewModelConfig.Keys)
            {
                // Skips the oscilloscope entry because its saved value has a different type.
                // InitOscilloscopeViewModel applies it into the existing view model instead.
                if (key != typeof(OscilloscopeView).AssemblyQualifiedName)
                {
                    SetviewModel(key, viewModelConfig[key]);
                }
            }
        }


        public void InitOscilloscopeViewModel()
        {
            // Both lookups use the view type as key, which matches where InitGlobalViewModelConfig
            // saved the snapshot.
            OscilloscopeViewModel oscilloscopeViewModel = GetviewModel(typeof(OscilloscopeView)) as OscilloscopeViewModel;

            OscilloscopeViewModelConfig oscilloscopeViewModelConfig = GetviewModelConfig(typeof(OscilloscopeView)) as OscilloscopeViewModelConfig;

            // If nothing has been saved yet, the live view model keeps its current values.
            if (oscilloscopeViewModelConfig == null)
            {
                return;
            }

            foreach (var item in oscilloscopeViewModel.OscilloscopeConfigViewModels)
            {
                // Channels are matched by Id. A live channel with no saved twin is left unchanged,
                // and a saved channel with no live twin is ignored. When Ids repeat, the first
                // saved match wins.
                var oscilloscopeVMsConfig = oscilloscopeViewModelConfig.OscilloscopeConfigViewModels.Where(x => x.Id == item.Id).FirstOrDefault();
                if (oscilloscopeVMsConfig != null)
                {
                    item.Id = oscilloscopeVMsConfig.Id;
                    item.Name = oscilloscopeVMsConfig.Name;
                    item.ChannelAddress = oscilloscopeVMsConfig.ChannelAddress;
                    item.Brush = oscilloscopeVMsConfig.Brush;
                    item.IsBit = oscilloscopeVMsConfig.IsBit;
                    item.IsShowSeries = oscilloscopeVMsConfig.IsShowSeries;
                    item.ChannelScaleCmbOneSelectValue = oscilloscopeVMsConfig.ChannelScaleCmbOneSelectValue;
                    item.YVisiblity = oscilloscopeVMsConfig.YVisiblity;
                    item.BitPositonNum = oscilloscopeVMsConfig.BitPositonNum;
                    item.BitPositon = oscilloscopeVMsConfig.BitPositon;
                    item.BitPositonIsEnable = oscilloscopeVMsConfig.BitPositonIsEnable;
                    item.DecimalPlace = oscilloscopeVMsConfig.DecimalPlace;
                    // Picks the item again from this channel's own combo source by Value, so the
                    // property holds an instance from that list. If no item has that Value, the
                    // property becomes null.
                    item.ScichartLabel = item.ScichartLabelCmbSource.Where(x => x.Value == oscilloscopeVMsConfig.ScichartLabel.Value).FirstOrDefault();
                    item.DataType = item.DataTypeCmbSource.Where(x => x.Value == oscilloscopeVMsConfig.DataType.Value).FirstOrDefault();
                    item.IsSample = oscilloscopeVMsConfig.IsSample;
                    item.DecimalPlace = oscilloscopeVMsConfig.DecimalPlace;
                }
            }
            // Sample and X axis settings are applied after the channel loop, and they need the
            // saved SampleSetViewModel to be non-null. SampleTimeCmbSource is not restored here.
            oscilloscopeViewModel.SampleSetViewModel.SampleNum = oscilloscopeViewModelConfig.SampleSetViewModel.SampleNum;
            oscilloscopeViewModel.SampleSetViewModel.SampleTime = oscilloscopeViewModelConfig.SampleSetViewModel.SampleTime;
            oscilloscopeViewModel.SampleSetViewModel.SampleInterval = oscilloscopeViewModelConfig.SampleSetViewModel.SampleInterval;
            oscilloscopeViewModel.SampleSetViewModel.FalultStrategy = oscilloscopeViewModelConfig.SampleSetViewModel.FalultStrategy;
            oscilloscopeViewModel.SampleSetViewModel.FaultNum = oscilloscopeViewModelConfig.SampleSetViewModel.FaultNum;
            oscilloscopeViewModel.OscilloscopeXaxisViewModel.XMajTickCmbSelectedValue = oscilloscopeViewModelConfig.OscilloscopeXaxisViewModel.XMajTickCmbSelectedValue;
            oscilloscopeViewModel.OscilloscopeXaxisViewModel.Brush = oscilloscopeViewModelConfig.OscilloscopeXaxisViewModel.Brush;
        }
    }

    #region  oscilloscopeViewModel保存参数
    /// <summary>
    /// Snapshot of an oscilloscope view model: sample settings, X axis settings and one entry per
    /// channel. The axis object and the channel list start non-null; SampleSetViewModel may be
    /// null.
    /// </summary>
    public class OscilloscopeViewModelConfig
    {
        public SampleSetViewModel SampleSetViewModel { get; set; }
        public OscilloscopeXaxisConfig OscilloscopeXaxisViewModel { get; set; } = new OscilloscopeXaxisConfig();
        public List<OscilloscopeVMsConfig> OscilloscopeConfigViewModels { get; set; } = new List<OscilloscopeVMsConfig>();
    }

    /// <summary>
    /// Saved fields for one channel, mirroring the channel view model property by property.
    /// ScichartLabel and DataType keep whole combo items, which are matched back by Value on
    /// restore.
    /// </summary>
    public class OscilloscopeVMsConfig
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public UInt16 ChannelAddress { get; set; }

        public string Brush { get; set; }

        public bool IsBit { get; set; }

        public bool IsShowSeries { get; set; }

        public string ChannelScaleCmbOneSelectValue { get; set; }

        public bool YVisiblity { get; set; }

        public int BitPositonNum { get; set; }

        public string BitPositon { get; set; }

        public bool BitPositonIsEnable { get; set; }

        public string DecimalPlace { get; set; }

        public CmbViewModel ScichartLabel { get; set; }

        public CmbViewModel DataType { get; set; }

        public bool IsSample { get; set; }
    }

    /// <summary>
    /// Saved X axis tick selection and brush.
    /// </summary>
    public class OscilloscopeXaxisConfig
    {
        public string XMajTickCmbSelectedValue { get; set; }

        public string Brush { get; set; }
    }
    #endregion
}
