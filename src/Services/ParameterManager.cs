/*
 * Reads servo parameter definitions, their option lists, fault descriptions and special in/out
 * mappings from database tables through DbOperator, and turns them into view-model collections for
 * data binding. Each collection sits in a field of the single instance and is built by its loader
 * the first time its property is read. UserParmGroupSourceViewModels builds the grouped
 * parameters, UserParmSourceViewModels flattens those same objects and then links special in/out
 * entries to them, and AllParamDic indexes the flat list by Address. Option lists are read once
 * into CmbViewModelDic by the first loader that needs them. On a database error some loaders show
 * a warning box and others stay silent, and either way they return whatever rows they had already
 * built.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows;
using MotionGO.DB;
using MotionGO.HWCommon;
using MotionGO.Models;
using MotionGO.Untils;
using MotionGO.ViewModel;

namespace MotionGO.Services
{
    public class ParameterManager
    {
        /// <summary>
        /// Cache for the grouped parameter tree. Setting any of these cache properties to null
        /// makes the next read call the loader again.
        /// </summary>
        private ObservableCollection<UserParmGroupSourceViewModel> userParmGroupSourceViewModels = null;
        public ObservableCollection<UserParmGroupSourceViewModel> UserParmGroupSourceViewModels
        {
            get
            {
                // No lock is taken here, so two threads reading at the same moment can both run
                // LoadParameterDb.
                if (userParmGroupSourceViewModels == null)
                    userParmGroupSourceViewModels = LoadParameterDb();
                return userParmGroupSourceViewModels;
            }
            set
            {
                userParmGroupSourceViewModels = value;
            }
        }
        private ObservableCollection<UserParmSourceViewModel> userParmSourceViewModels = null;
        public ObservableCollection<UserParmSourceViewModel> UserParmSourceViewModels
        {
            get
            {
                // Double-checked lock on locker1 so the flat list is built once even when threads
                // race on the first read.
                if (userParmSourceViewModels == null)
                {
                    lock (locker1)
                    {
                        if (userParmSourceViewModels == null)
                        {
                            // The field must be assigned before SpecialInOutParamViewModels is
                            // read on the next line. LoadSpecialParameterDb looks parameters up
                            // through this property, and with the field set that lookup returns
                            // the finished list instead of starting a second load.
                            userParmSourceViewModels = LoadSourceParam();
                            // Reading the property is what matters here. It forces the special
                            // in/out entries to load now, which sets SpecialInOutParamViewModel on
                            // each matching parameter as soon as the flat list exists.
                            var tmp = this.SpecialInOutParamViewModels;
                        }  
                    }
                }
               
                return userParmSourceViewModels;
            }
            set
            {
                userParmSourceViewModels = value;
            }
        }
        private ObservableCollection<UserParmSourceViewModel> userParmFrequentSourceViewModels = null;
        /// <summary>
        /// Flat list built from the UserParameter table. It is separate from the Parameter-based
        /// lists, so the objects are not shared with UserParmSourceViewModels.
        /// </summary>
        public ObservableCollection<UserParmSourceViewModel> UserParmFrequentSourceViewModels
        {
            get
            {
                if (userParmFrequentSourceViewModels == null)
                    userParmFrequentSourceViewModels = LoadUserParameterDb();
                return userParmFrequentSourceViewModels;
            }
            set
            {
                userParmFrequentSourceViewModels = value;
            }
        }
        private ObservableCollection<FaultClassificationViewMode> faultClassificationViewModes = null;
        public ObservableCollection<FaultClassificationViewMode> FaultClassificationViewModes
        {
            get
            {
                if (faultClassificationViewModes == null)
                    faultClassificationViewModes = LoadSourceFaultInfo();
                return faultClassificationViewModes;
            }
            set
            {
                faultClassificationViewModes = value;
            }
        }

        private ObservableCollection<FaultTypeDesc> faultTypeDescs = null;
        public ObservableCollection<FaultTypeDesc> FaultTypeDescs
        {
            get
            {
                if (faultTypeDescs == null)
                    faultTypeDescs = LoadSourcefaultTypeDescs();
                return faultTypeDescs;
            }
            set
            {
                faultTypeDescs = value;
            }
        }
        private ObservableCollection<UserParmSourceViewModel> u0UserParmSourceViewModels = null;
        /// <summary>
        /// Holds only rows of the Parameter table whose GroupNO is U0. These are built as new
        /// objects, so they are separate from the ones in the grouped tree.
        /// </summary>
        public ObservableCollection<UserParmSourceViewModel> U0UserParmSourceViewModels
        {
            get
            {
                if (u0UserParmSourceViewModels == null)
                    u0UserParmSourceViewModels = LoadU0Params();
                return u0UserParmSourceViewModels;
            }
            set
            {
                u0UserParmSourceViewModels = value;
            }
        }
        /// <summary>
        /// Lookup from register Address to parameter. It starts empty and is filled by the getter.
        /// </summary>
        private Dictionary<UInt16, UserParmSourceViewModel> allParamDic = new Dictionary<ushort, UserParmSourceViewModel>();
        public Dictionary<UInt16, UserParmSourceViewModel> AllParamDic
        {
            get
            {
                // The dictionary is filled lazily when it holds fewer entries than the flat list.
                // For example, 0 entries against 150 parameters adds all 150 in list order.
                // Dictionary.Add throws ArgumentException if two parameters share an Address.
                if (allParamDic.Count < this.UserParmSourceViewModels.Count) {

                    foreach (var userParm in this.UserParmSourceViewModels)
                    {
                        allParamDic.Add(userParm.Address, userParm);
                    }
                }
                return allParamDic;
            }
            set => allParamDic = value;
        }
        private ObservableCollection<UserParmSourceViewModel> userETuneParmSourceViewModels = null;
        /// <summary>
        /// E-tune parameters from the ETUNEParameter table. Their option lists come from the same
        /// CmbViewModelDic as the ordinary parameters.
        /// </summary>
        public ObservableCollection<UserParmSourceViewModel> UserETuneParmSourceViewModels
        {
            get
            {
                if (userETuneParmSourceViewModels == null)
                    userETuneParmSourceViewModels = LoadEtuneSourceDB();
                return userETuneParmSourceViewModels;
            }
            set
            {
                userETuneParmSourceViewModels = value;
            }
        }

        public static ParameterManager Instance
        {
            get
            {
                // Double-checked locking on the static locker. After Reset clears the static
                // field, the next read builds a new manager with empty caches.
                if (parameterManager == null)
                {
                    lock (locker)
                    {
                        if (parameterManager == null)
                        {
                            parameterManager = new ParameterManager();
                        }
                    }
                }
                return parameterManager;
            }
        }

        /// <summary>
        /// Parameter numbers (the NUM column) that LoadParameterDb and LoadUserParameterDb skip.
        /// The filter only applies while a load runs, so SetFilters has to be called before the
        /// first read of those collections.
        /// </summary>
        private List<string> paramFilters = new List<string>();
        /// <summary>
        /// Prefix for localization keys built from select rows and group rows.
        /// </summary>
        private string prefix = "ParameterManager_";


        /// <summary>
        /// Option lists for combo boxes, keyed by parameter number. Each list is sorted by Value.
        /// </summary>
        public  Dictionary<string ,List<CmbViewModel>> CmbViewModelDic = new Dictionary<string, List<CmbViewModel>>();
        private void LoadSelectsDb()
        {
            try
            {
                // Rows are first collected into a local dictionary and only copied into
                // CmbViewModelDic at the end. If an exception happens while rows are being read,
                // CmbViewModelDic stays empty and the exception is swallowed.
                Dictionary<string, List<CmbViewModel>> tmp = new Dictionary<string, List<CmbViewModel>>();
                DataTable data = DbOperator.ExecuteCommand(string.Format("SELECT * FROM {0};", "SELECTS"));
                String num = string.Empty;
                foreach (DataRow dataRow in data.Rows)
                {
                    num = dataRow["NUM"].ToString();
                    if (tmp.ContainsKey(num))
                    {
                        tmp[num].Add(new CmbViewModel
                        {
                            HostId = num,
                            Value = Convert.ToInt32(dataRow["VALUE"].ToString()),
                            Desc = ChangeLanguageUtil.GetLanguageName($"{prefix}Select_{num}_", dataRow["VALUE"].ToString(), dataRow["DESCRIPTION"].ToString())
                        });
                    }
                    else
                    {
                        tmp.Add(num, new List<CmbViewModel> { new CmbViewModel
                        {
                            HostId = num,
                            Value = Convert.ToInt32(dataRow["VALUE"].ToString()),
                            Desc = ChangeLanguageUtil.GetLanguageName($"{prefix}Select_{num}_", dataRow["VALUE"].ToString(), dataRow["DESCRIPTION"].ToString())
                        } });
                    }

                }

                foreach (var keyValuePair in tmp)
                {
                    CmbViewModelDic.Add(keyValuePair.Key, keyValuePair.Value.OrderBy(x => x.Value).ToList());
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// 加载 数据库的信息， 用于 绑定到 用户参数界面
        /// </summary>
        public ObservableCollection<UserParmGroupSourceViewModel> LoadParameterDb()
   {
   // Option lists are loaded only while the dictionary is empty. If the SELECTS table is empty,
   // every loader call queries it again.
   if (CmbViewModelDic.Count < 1)
   {
    LoadSelectsDb();
   }
   ObservableCollection<UserParmGroupSourceViewModel> USList = new ObservableCollection<UserParmGroupSourceViewModel>();
   try
   {
    string sql_parameter = "SELECT * FROM {0} ORDER BY {1} ASC";
    // Groups are read in ID order and parameters in NUM order, so each group's list ends up sorted
    // by NUM.
    DataTable groupTable = DbOperator.ExecuteCommand(string.Format(sql_parameter, "GROUPS", "ID"));
    DataTable parameterTable = DbOperator.ExecuteCommand(string.Format(sql_parameter, "Parameter", "NUM"));
    int i = 0;
    DataRow dr = null;
    foreach (DataRow row in groupTable.Rows)
    {
     UserParmGroupSourceViewModel userParm = new UserParmGroupSourceViewModel();

     userParm.GroupNumber = row["GroupNO"].ToString();
     // The header is localized with a key built from the prefix and the group's ID, along with the
     // stored GroupName.
     userParm.Header = ChangeLanguageUtil.GetLanguageName($"{prefix}Groups_GroupName", row["ID"].ToString(), row["GroupName"].ToString());
     // The group is added before its parameters are filled in. If an exception happens part way
     // through, the caller still gets this group with the parameters it had so far.
     USList.Add(userParm);

     // Every group scans the whole parameter table. Parameters whose GroupNO matches no group are
     // never added.
     for (int j = 0; j < parameterTable.Rows.Count; j++)
     {
      dr = parameterTable.Rows[j];
      // Rows are skipped when Name equals either of the two literal strings or when NUM is in
      // paramFilters.
      if (dr["Name"].ToString() == "保留参数" || dr["Name"].ToString() == "预留参数"||paramFilters.Contains(dr["NUM"].ToString()))
       continue;
      if (!(dr["GroupNO"].ToString() == row["GroupNO"].ToString()))
      {
       continue;
      }
      UserParmSourceViewModel temp = new UserParmSourceViewModel();
      temp.Number = dr["NUM"].ToString();
      temp.GroupNum = dr["GroupNO"].ToString();
      temp.Header = userParm.Header;
      // Group is the group number followed by the localized header, joined with no separator.
      temp.Group = temp.GroupNum + temp.Header;
      temp.Name = ChangeLanguageUtil.GetLanguageName(temp.Number, dr["Name"].ToString());
      temp.Address = Convert.ToUInt16(dr["Address"]);
      temp.CurrentValue = dr["CurValue"].ToString();
      // An empty ConvertType (DBNull also gives an empty string) becomes 0. Any other value must
      // parse as an Int32.
      temp.ConvertType = string.IsNullOrEmpty(dr["ConvertType"].ToString()) ? 0 : Convert.ToInt32(dr["ConvertType"]);
      temp.ConvertTypeParam = dr["ConvertTypeParam"].ToString();
      // OriginCurrentValue keeps the value as loaded, so the bound view model can later compare
      // the edited value against it.
      temp.OriginCurrentValue = temp.CurrentValue;
      temp.DefaultValue = dr["DefaultValue"].ToString();
      temp.MaxValue = dr["Max"].ToString();
      temp.MinValue = dr["Min"].ToString();
      temp.Uint = GetUnitShow(dr["Unit"].ToString());
      temp.Sign = dr["Sign"].ToString();
      temp.AltermodeValue = GetAltermodeValue(dr["RW"].ToString());
      temp.IsReadOnly = GetIsReadOnly(dr["RW"].ToString());
      // An Effect of "0" chooses the immediate-effect text. Every other value, including an empty
      // one, chooses the next-power-up text.
      temp.EffectiveWayValue = dr["Effect"].ToString() == "0" ? ChangeLanguageUtil.GetLanguageName("Param_Effect_Immedidately", "立即生效") : ChangeLanguageUtil.GetLanguageName("Param_Effect_NexttimeElectricity", "下次上电生效");
      temp.ByteSize = dr["Width"].ToString();
      temp.Described = dr["Described"].ToString();

      if (CmbViewModelDic.ContainsKey(temp.Number))
      {
       if (temp.CmbSourceOC == null)
       {
        // A new ObservableCollection is made for each parameter, but it holds the same
        // CmbViewModel objects that are stored in CmbViewModelDic.
        temp.CmbSourceOC = new ObservableCollection<CmbViewModel>(CmbViewModelDic[temp.Number]);
       }
       else
       {
        temp.CmbSourceOC = null;
        temp.CmbSourceOC = new ObservableCollection<CmbViewModel>(CmbViewModelDic[temp.Number]);
       }
      }
      i++;
      userParm.UserParmSourceViewModels.Add(temp);
     }
    }
   }

   catch (Exception ex)
   {
    // The exception message is shown in a warning box and the groups built so far are returned.
    MessageTip.MessageBoxOkWarning(ex.Message, ChangeLanguageUtil.GetLanguageName("ParameterManager_LoadParameterDb_Ex", "1", "数据库参数加载"));
   }
   return USList;
  }
  /// <summary>
  /// 加载 数据库的信息， 用于 绑定到 用户参数界面
  /// </summary>
  public ObservableCollection<UserParmSourceViewModel> LoadUserParameterDb()
        {
            if (CmbViewModelDic.Count < 1)
            {
                LoadSelectsDb();
            }

            ObservableCollection<UserParmSourceViewModel> USList = new ObservableCollection<UserParmSourceViewModel>();
            try
            {
                string sql_parameter = "SELECT * FROM {0} ORDER BY {1} ASC";
                // This reads the UserParameter table as one flat list with no group rows. The name
                // filters and paramFilters from LoadParameterDb still apply.
                DataTable parameterTable = DbOperator.ExecuteCommand(string.Format(sql_parameter, "UserParameter", "NUM"));
                int i = 0;
                DataRow dr = null;
                for (int j = 0; j < parameterTable.Rows.Count; j++)
                {
                    dr = parameterTable.Rows[j];
                    if (dr["Name"].ToString() == "保留参数" || dr["Name"].ToString() == "预留参数" || paramFilters.Contains(dr["NUM"].ToString()))
                        continue;
                    UserParmSourceViewModel temp = new UserParmSourceViewModel();
                    temp.Number = dr["NUM"].ToString();
                    temp.GroupNum = dr["GroupNO"].ToString();
                    // Header is never set in this method, so Group is GroupNum followed by
                    // whatever Header held when the object was created.
                    temp.Group = temp.GroupNum + temp.Header;
                    temp.Name = ChangeLanguageUtil.GetLanguageName(temp.Number, dr["Name"].ToString());
                    temp.Address = Convert.ToUInt16(dr["Address"]);
                    temp.CurrentValue = dr["CurValue"].ToString();
                    temp.ConvertType = string.IsNullOrEmpty(dr["ConvertType"].ToString()) ? 0 : Convert.ToInt32(dr["ConvertType"]);
                    temp.ConvertTypeParam = dr["ConvertTypeParam"].ToString();
                    temp.OriginCurrentValue = temp.CurrentValue;
                    temp.DefaultValue = dr["DefaultValue"].ToString();
                    temp.MaxValue = dr["Max"].ToString();
                    temp.MinValue = dr["Min"].ToString();
                    temp.Uint = GetUnitShow(dr["Unit"].ToString());
                    temp.Sign = dr["Sign"].ToString();
                    temp.AltermodeValue = GetAltermodeValue(dr["RW"].ToString());
                    temp.IsReadOnly = GetIsReadOnly(dr["RW"].ToString());
                    temp.EffectiveWayValue = dr["Effect"].ToString() == "0" ? ChangeLanguageUtil.GetLanguageName("Param_Effect_Immedidately", "立即生效") : ChangeLanguageUtil.GetLanguageName("Param_Effect_NexttimeElectricity", "下次上电生效");
                    temp.ByteSize = dr["Width"].ToString();
                    temp.Described = dr["Described"].ToString();
                    if (CmbViewModelDic.ContainsKey(temp.Number))
                    {
                        if (temp.CmbSourceOC == null)
                        {
                            temp.CmbSourceOC = new ObservableCollection<CmbViewModel>(CmbViewModelDic[temp.Number]);
                        }
                        else
                        {
                            temp.CmbSourceOC = null;
                            temp.CmbSourceOC = new ObservableCollection<CmbViewModel>(CmbViewModelDic[temp.Number]);
                        }
                    }
                    i++;
                    USList.Add(temp);
                }
            }

            catch (Exception ex)
            {
                // On failure a warning is shown and the rows built before the exception are
                // returned.
                MessageTip.MessageBoxOkWarning(ex.Message, ChangeLanguageUtil.GetLanguageName("ParameterManager_LoadParameterDb_Ex", "1", "数据库参数加载"));
            }
            return USList;
        }

        /// <summary>
        /// Only the character 度 inside the unit is replaced by its localized text. Other units are
        /// returned unchanged, and an empty unit stays empty.
        /// </summary>
        private string GetUnitShow(string unit)
        {
            string str = unit;
            if (unit.Contains("度")) str = unit.Replace("度",ChangeLanguageUtil.GetLanguageName("Param_Unit_Degree","度"));
            return str;

        }

        /// <summary>
        /// Maps the RW code to localized text describing when the parameter may be changed. Codes 2
        /// and 3 start from the same text but look up different keys. Codes outside 0–3 give an
        /// empty string.
        /// </summary>
        private string GetAltermodeValue(string val)
        {
            string retVal = string.Empty;
            switch (val)
            {
                case "0":
                    retVal = "随时设定";
                    retVal = ChangeLanguageUtil.GetLanguageName("Param_Altermode_0", retVal);
                    break;
                case "1":
                    retVal = "停机设定";
                    retVal = ChangeLanguageUtil.GetLanguageName("Param_Altermode_1", retVal);
                    break;
                case "2":
                    retVal = "只读";
                    retVal = ChangeLanguageUtil.GetLanguageName("Param_Altermode_2", retVal);
                    break;
                case "3":
                    retVal = "只读";
                    retVal = ChangeLanguageUtil.GetLanguageName("Param_Altermode_3", retVal);
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// RW codes 2 and 3 are read-only. Codes 0, 1 and any unknown code, including an empty one,
        /// are writable.
        /// </summary>
        private bool GetIsReadOnly( string val)
        {
            bool retVal = false;
            switch (val)
            {
                case "0":
                    retVal= false;
                    break;
                case "1":
                    retVal = false;
                    break;
                case "2":
                    retVal = true;
                    break;
                case "3":
                    retVal = true;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Flattens the grouped tree in group order, then parameter order. The same objects go into
        /// both collections, so a change made through one shows in the other. Reading
        /// UserParmGroupSourceViewModels here loads the groups if they are not loaded yet.
        /// </summary>
        private ObservableCollection<UserParmSourceViewModel> LoadSourceParam()
        {
            ObservableCollection<UserParmSourceViewModel> userParmSourceViewModels = new ObservableCollection<UserParmSourceViewModel>();
            foreach (var item in UserParmGroupSourceViewModels)
            {
                foreach (var item1 in item.UserParmSourceViewModels)
                {
                    userParmSourceViewModels.Add(item1);
                }
            }
            return userParmSourceViewModels;
        }

        private Int16 GetInt16Param()
        {
            return 0;
        }

        /// <summary>
        /// Rows from TroubleshootingMethod are copied without localization. Any exception is
        /// swallowed, and the rows read before it are returned.
        /// </summary>
        private ObservableCollection<FaultClassificationViewMode> LoadSourceFaultInfo()
        {
            var userParmSourceViewModels = new ObservableCollection<FaultClassificationViewMode>();
            try
            {

                DataTable scFile = DbOperator.ExecuteCommand(string.Format("SELECT * FROM {0}", "TroubleshootingMethod"));
                FaultClassificationViewMode UsPvm = null;
                foreach (DataRow dr in scFile.Rows)
                {
                    UsPvm = new FaultClassificationViewMode();
                    // This is an unboxing cast, so ID1 has to be stored as Int32. Any other column
                    // type throws InvalidCastException, which ends the loop.
                    UsPvm.ID1 = (int)dr["ID1"];
                    UsPvm.Id = dr["Id"].ToString();
                    UsPvm.AlarmCode = dr["AlarmCode"].ToString();
                    UsPvm.FaultClassification = dr["FaultClassification"].ToString();
                    UsPvm.PossibleCause = dr["PossibleCause"].ToString();
                    UsPvm.TreatmentMeasure = dr["TreatmentMeasure"].ToString();
                    userParmSourceViewModels.Add(UsPvm);
                }
            }
            catch (Exception e)
            {
            }
            return userParmSourceViewModels;
        }
        private ObservableCollection<FaultTypeDesc> LoadSourcefaultTypeDescs()
        {
            var userParmSourceViewModels = new ObservableCollection<FaultTypeDesc>();
            try
            {
                DataTable scFile = DbOperator.ExecuteCommand(string.Format("SELECT * FROM {0}", "FaultTypeDesc"));
                FaultTypeDesc UsPvm = null;
                string key = string.Empty;
                foreach (DataRow dr in scFile.Rows)
                {
                    // The Id forms the localization key base, and suffixes pick the FaultType,
                    // FaultCause or TreatmentMeasure text.
                    key = "FaultTypeDesc_" + dr["Id"].ToString();
                    UsPvm = new FaultTypeDesc();
                    UsPvm.Id = dr["Id"].ToString();
                    // An empty or non-numeric FaultVal throws FormatException. The exception is
                    // swallowed and the later rows are not read.
                    UsPvm.FaultVal = Convert.ToInt32(dr["FaultVal"].ToString());
                    UsPvm.FaultType = ChangeLanguageUtil.GetLanguageName(key+"_FaultType", dr["FaultType"].ToString());
                    UsPvm.FaultCause = ChangeLanguageUtil.GetLanguageName(key+ "_FaultCause", dr["FaultCause"].ToString());
                    UsPvm.TreatmentMeasure = ChangeLanguageUtil.GetLanguageName(key+"_TreatmentMeasure", dr["TreatmentMeasure"].ToString());
                    userParmSourceViewModels.Add(UsPvm);
                }
            }
            catch (Exception e)
            {
            }
            return userParmSourceViewModels;
        }
        private ObservableCollection<UserParmSourceViewModel> LoadU0Params()
        {
            ObservableCollection<UserParmSourceViewModel> USList = new ObservableCollection<UserParmSourceViewModel>();
            try
            {
                // The U0 filter is written directly into the SQL. Unlike the other loaders, this
                // one applies no name filters or paramFilters and assigns no option lists.
                DataTable parameterTable = DbOperator.ExecuteCommand(string.Format("SELECT * FROM {0} WHERE GroupNO='U0' ORDER BY {1} ASC", "Parameter", "NUM"));
                DataRow dr = null;

                for (int j = 0; j < parameterTable.Rows.Count; j++)
                {
                    dr = parameterTable.Rows[j];


                    UserParmSourceViewModel temp = new UserParmSourceViewModel();
                    temp.Number = dr["NUM"].ToString();
                    temp.GroupNum = dr["GroupNO"].ToString();

                    // Header is not set here either, so Group is GroupNum followed by Header's
                    // initial value.
                    temp.Group = temp.GroupNum + temp.Header;
                    temp.Name = ChangeLanguageUtil.GetLanguageName(temp.Number, dr["Name"].ToString());
                    temp.Address = Convert.ToUInt16(dr["Address"]);
                    temp.CurrentValue = dr["CurValue"].ToString();
                    temp.ConvertType = string.IsNullOrEmpty(dr["ConvertType"].ToString()) ? 0 : Convert.ToInt32(dr["ConvertType"]);
                    temp.ConvertTypeParam = dr["ConvertTypeParam"].ToString();
                    temp.OriginCurrentValue = temp.CurrentValue;
                    temp.DefaultValue = dr["DefaultValue"].ToString();
                    temp.MaxValue = dr["Max"].ToString();
                    temp.MinValue = dr["Min"].ToString();
                    temp.Uint = GetUnitShow(dr["Unit"].ToString());
                    temp.Sign = dr["Sign"].ToString();
                    temp.AltermodeValue = GetAltermodeValue(dr["RW"].ToString());
                    temp.IsReadOnly = GetIsReadOnly(dr["RW"].ToString());
                    temp.EffectiveWayValue = dr["Effect"].ToString() == "0" ? ChangeLanguageUtil.GetLanguageName("Param_Effect_Immedidately", "立即生效") : ChangeLanguageUtil.GetLanguageName("Param_Effect_NexttimeElectricity", "下次上电生效");
                    temp.ByteSize = dr["Width"].ToString();
                    temp.Described = dr["Described"].ToString();
                    USList.Add(temp);
                }
            }

            catch (Exception ex)
            {
                MessageTip.MessageBoxOkWarning(ex.Message, ChangeLanguageUtil.GetLanguageName("ParameterManager_LoadParameterDb_Ex", "1", "数据库参数加载"));
            }
            return USList;
        }

        private ObservableCollection<UserParmSourceViewModel> LoadEtuneSourceDB()
        {
            if (CmbViewModelDic.Count < 1)
            {
                LoadSelectsDb();
            }

            ObservableCollection<UserParmSourceViewModel> USList = new ObservableCollection<UserParmSourceViewModel>();
            try
            {
                string sql_parameter = "SELECT * FROM {0} ORDER BY {1} ASC";
                DataTable groupTable = DbOperator.ExecuteCommand(string.Format(sql_parameter, "GROUPS", "ID"));
                // Same group-by-group scan as LoadParameterDb, but over ETUNEParameter with no
                // name filters or paramFilters. Group objects are not kept.
                DataTable parameterTable = DbOperator.ExecuteCommand(string.Format(sql_parameter, "ETUNEParameter", "NUM"));
                int i = 0;
                DataRow dr = null;
                foreach (DataRow row in groupTable.Rows)
                {
                    for (int j = 0; j < parameterTable.Rows.Count; j++)
                    {
                        dr = parameterTable.Rows[j];
                       
                        if (!(dr["GroupNO"].ToString() == row["GroupNO"].ToString()))
                        {
                            continue;
                        }

                        UserParmSourceViewModel temp = new UserParmSourceViewModel();
                        temp.Number = dr["NUM"].ToString();
                        temp.GroupNum = dr["GroupNO"].ToString();

                        // Header copies the group number, so Group repeats it. For example, a
                        // GroupNO of X gives the Group XX.
                        temp.Header = temp.GroupNum;
                        temp.Group = temp.GroupNum + temp.Header;
                        // Name, Unit and the Effect texts are taken as stored with no
                        // localization, and Described is not read.
                        temp.Name = dr["Name"].ToString();
                        temp.Address = Convert.ToUInt16(dr["Address"]);
                        temp.CurrentValue = dr["CurValue"].ToString();
                        temp.OriginCurrentValue = temp.CurrentValue;
                        temp.DefaultValue = dr["DefaultValue"].ToString();
                        temp.ConvertType = string.IsNullOrEmpty(dr["ConvertType"].ToString()) ? 0 : Convert.ToInt32(dr["ConvertType"]);
                        temp.ConvertTypeParam = dr["ConvertTypeParam"].ToString();
                        temp.MaxValue = dr["Max"].ToString();
                        temp.MinValue = dr["Min"].ToString();
                        temp.Uint = dr["Unit"].ToString();
                        temp.Sign = dr["Sign"].ToString();
                        temp.AltermodeValue = GetAltermodeValue(dr["RW"].ToString());
                        temp.IsReadOnly = GetIsReadOnly(dr["RW"].ToString());
                        temp.EffectiveWayValue = dr["Effect"].ToString() == "0" ? "立即生效" : "下次上电生效";
                        temp.ByteSize = dr["Width"].ToString();
                        if (CmbViewModelDic.ContainsKey(temp.Number))
                        {
                            if (temp.CmbSourceOC == null)
                            {
                                temp.CmbSourceOC = new ObservableCollection<CmbViewModel>(CmbViewModelDic[temp.Number]);
                            }
                            else
                            {
                                temp.CmbSourceOC = null;
                                temp.CmbSourceOC = new ObservableCollection<CmbViewModel>(CmbViewModelDic[temp.Number]);
                            }
                        }
                        USList.Add(temp);
                        i++;
                    }
                }
            }

            catch (Exception ex)
            {
                // The warning title is a fixed string here rather than a localized key.
                MessageTip.MessageBoxOkWarning(ex.Message, "数据库参数加载");
            }
            return USList;
        }

        /// <summary>
        /// Only the static reference is cleared. Code that still holds the old instance keeps its
        /// cached collections, while Instance returns a new manager that reloads everything.
        /// </summary>
        public void Reset()
        {
            parameterManager = null;
        }

        public void SetFilters(List<string> filters)
        {
            // The list reference is stored as given, so changes the caller makes to that list
            // later are seen by loads that run after that.
            paramFilters = filters;
        }
        public void SetFilter(Func<UserParmSourceViewModel, bool> func)
        {
        }
        private ObservableCollection<SpecialInOutParamViewModel> specialInOutParamViewModels = null;
        public ObservableCollection<SpecialInOutParamViewModel> SpecialInOutParamViewModels
        {
            get
            {
                if (specialInOutParamViewModels == null)
                {
                    // Takes locker1 and then locker2. Monitor locks are reentrant, so a first read
                    // made from inside the UserParmSourceViewModels getter, which already holds
                    // locker1, does not block.
                    lock (locker1)
                    lock (locker2)
                    {
                        if (specialInOutParamViewModels == null)
                        {
                            specialInOutParamViewModels = LoadSpecialParameterDb();
                        }
                    }
                }
                return specialInOutParamViewModels;
            }
            set
            {
                specialInOutParamViewModels = value;
            }
        }


        /// <summary>
        /// 加载 数据库的信息， 用于 绑定到 用户参数界面
        /// </summary>
        public ObservableCollection<SpecialInOutParamViewModel> LoadSpecialParameterDb()
        {
            ObservableCollection<SpecialInOutParamViewModel> SPIMList = new ObservableCollection<SpecialInOutParamViewModel>();
            try
            {
                // Rows are read in Id order. The columns hold each entry's name, linked parameter
                // number, base and view.
                DataTable parameterTable = DbOperator.ExecuteCommand(string.Format("SELECT * FROM {0} ORDER BY {1} ASC", "SpecialInOutParams", "Id"));
                DataRow dr = null;
                UserParmSourceViewModel upm = null;
                SpecialInOutParamViewModel listViewSource = null;
                for (int j = 0; j < parameterTable.Rows.Count; j++)
                {
                    dr = parameterTable.Rows[j];
                    listViewSource = new SpecialInOutParamViewModel();
                    listViewSource.Id = dr["Id"].ToString();
                    listViewSource.Name = dr["_Name"].ToString();
                    listViewSource.ParamNum = dr["ParamNum"].ToString();
                    // ParamBase has to convert to an Int32. If it doesn't, the warning below is
                    // shown and the entries read so far are returned.
                    listViewSource.ParamBase = Convert.ToInt32(dr["ParamBase"]);
                    listViewSource.ParamView = dr["ParamView"].ToString();
                    // Reading UserParmSourceViewModels here can trigger the full parameter load if
                    // it has not run yet. The lookup is a linear search, and the first parameter
                    // whose Number equals ParamNum is used.
                    upm = UserParmSourceViewModels.Where(x => x.Number == listViewSource.ParamNum).FirstOrDefault();
                    if (upm != null)
                    {
                        // The link goes both ways: the parameter gets this entry, and the entry
                        // takes the parameter's localized name as ParamDesc. Entries with no
                        // matching parameter keep ParamDesc at its default.
                        upm.SpecialInOutParamViewModel = listViewSource;
                        listViewSource.ParamDesc = upm.Name;
                    }
                    SPIMList.Add(listViewSource);
                }
            }

            catch (Exception ex)
            {
                MessageTip.MessageBoxOkWarning(ex.Message, ChangeLanguageUtil.GetLanguageName("ParameterManager_LoadParameterDb_Ex", "1", "数据库参数加载"));
            }
            return SPIMList;
        }

        /// <summary>
        /// These lock objects are static, so all instances share them, including managers created
        /// after a Reset.
        /// </summary>
        private static object locker = new object();
        private static object locker1 = new object();
        private static object locker2 = new object();
        private static ParameterManager parameterManager = null;
    }
}
