/*
 * Compares servo drive parameter values in two modes and can narrow the displayed lists to the
 * entries that differ. In the first mode, changed parameters in the shared ParametersServos list
 * are read from the connected device, and each entry is flagged where its current value differs
 * from its default. In the second mode, the servo-side list is compared entry by entry against the
 * file-side list, and either side can be replaced by a CSV file chosen through one of two buttons.
 * Every path ends with CompareParameter setting IsDifferent flags and ShowDiffData swapping the
 * bound lists for filtered copies, with the unfiltered lists kept in the origin fields so they can
 * be restored.
 */
using MotionGO.Binds;
using MotionGO.Commands.CommandParams;
using MotionGO.CustomUserControl;
using MotionGO.Databases;
using MotionGO.Enums;
using MotionGO.Models.Communication;
using MotionGO.Services;
using MotionGO.Untils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Controls;

namespace MotionGO.ViewModel
{
    public class ParameterCompareViewModel : BindableBase
    {
        /// <summary>
        /// Modal progress dialog shown while mode 1 reads from the device; UpdateOnlineData closes
        /// it when done.
        /// </summary>
        LoadingBar loadingBar;
        /// <summary>
        /// Master parameter list, not assigned in this class. RefreshParam reads device values into
        /// it, mode 2 shows it directly, and file loads start from a clone of it.
        /// </summary>
        public ObservableCollection<UserParmSourceViewModel> ParametersServos;
        /// <summary>
        /// 加载参数
        /// </summary>
        public CusDelegateCommand LoadParameter { get; set; }
        private bool compareMode1Checked;

        public bool CompareMode1Checked
        {
            get { return compareMode1Checked; }
            set 
            { 
                bool old = compareMode1Checked;
                SetProperty(ref compareMode1Checked, value); 
                
                // Only a change to true triggers a reload. The other mode is cleared through its
                // field, so its setter and its reload do not run. The device read runs on a
                // background task while ShowDialog blocks here until UpdateOnlineData closes the
                // bar, so loadingBar must be assigned before the task starts.
                if(old !=value && value )
                {
                    compareMode2Checked = !value;
                    loadingBar = new LoadingBar();
                    Task.Factory.StartNew(() =>
                    {
                        UpdateOnlineData();
                    });
                    loadingBar.ShowDialog();
                }
            }
        }
        private bool compareMode2Checked;

        public bool CompareMode2Checked
        {
            get { return compareMode2Checked; }
            set 
            { 
                bool old = compareMode2Checked;
                SetProperty(ref compareMode2Checked, value); 
				
				// Unlike mode 1, the reload here runs synchronously on the calling thread without
				// a loading bar, and it takes ParametersServos as it is rather than reading the
				// device.
				if(value && old != value)
                {
                    compareMode1Checked = !value;
                    UpdateOnlineData();
                }
            }
        }
        private bool showDiffChecked;

        /// <summary>
        /// Unfiltered lists saved while the difference filter is on, so that turning it off can
        /// restore them. Each is set back to null whenever a file replaces its list.
        /// </summary>
        ObservableCollection<UserParmSourceViewModel> originParametersFromServo;
        ObservableCollection<UserParmSourceViewModel> originParametersFromFile;
        public bool ShowDiffChecked
        {
            get { return showDiffChecked; }
            set 
            { 
                SetProperty(ref showDiffChecked, value);
                // Applies or removes the difference filter as soon as the checkbox changes.
                ShowDiffData(value);
            }
        }

        /// <summary>
        /// With value true, replaces the bound lists with new collections that hold only
        /// IsDifferent entries. The entry objects are shared with the saved originals, so flags set
        /// later by CompareParameter reach both. With value false, puts the saved originals back.
        /// </summary>
        private void ShowDiffData(bool value)
        {
            if (value)
            {
                if(CompareMode1Checked && ParametersFromServo != null)
                {
                    if (ParametersFromServo != null)
                    {
                        // Mode 1 overwrites the saved list on each call, so it holds whatever list
                        // was bound at that moment.
                        originParametersFromServo = ParametersFromServo;
                        ParametersFromServo = new ObservableCollection<UserParmSourceViewModel>(ParametersFromServo.Where(x => x.IsDifferent).ToList());
                    }
                }
                else if (ParametersFromServo != null && ParametersFromFile != null)
                {
                    if (ParametersFromServo != null)
                    {
                        // ??= keeps the first unfiltered list across repeated calls, so filtering
                        // always starts from the full set rather than from an already filtered
                        // view.
                        originParametersFromServo ??= ParametersFromServo;
                        ParametersFromServo = new ObservableCollection<UserParmSourceViewModel>(originParametersFromServo.Where(x => x.IsDifferent).ToList());
                    }
                    if (ParametersFromFile != null)
                    {
                        originParametersFromFile ??= ParametersFromFile;
                        ParametersFromFile = new ObservableCollection<UserParmSourceViewModel>(originParametersFromFile.Where(x => x.IsDifferent).ToList());
                    }
                }
            }
            else
            {             
                // The origin fields are kept after restoring, so a later filter reuses them unless
                // a file load has cleared them.
                if (originParametersFromServo != null)
                {
                   ParametersFromServo = originParametersFromServo;
                }
                if (originParametersFromFile != null)
                {
                   ParametersFromFile = originParametersFromFile;
                }
            }
        }

        private ObservableCollection<UserParmSourceViewModel> parametersFromServo;

        public ObservableCollection<UserParmSourceViewModel> ParametersFromServo
        {
            get { return parametersFromServo; }
            set { SetProperty(ref parametersFromServo, value); }
        }

        private ObservableCollection<UserParmSourceViewModel> parametersFromFile;

        public ObservableCollection<UserParmSourceViewModel> ParametersFromFile
        {
            get { return parametersFromFile; }
            set { SetProperty(ref parametersFromFile, value); }
        }
        /// <summary>
        /// Lists handed to LoadParameterFromTxt; while null, each load works on a fresh clone of
        /// ParametersServos instead.
        /// </summary>
        ObservableCollection<UserParmSourceViewModel> midParameterList1;

        public ObservableCollection<UserParmSourceViewModel> MidParameterList1
        {
            get { return midParameterList1; }
            set 
            { 
               SetProperty(ref midParameterList1, value);
            }
        }

        ObservableCollection<UserParmSourceViewModel> midParameterList2;

        public ObservableCollection<UserParmSourceViewModel> MidParameterList2
        {
            get { return midParameterList2; }
            set 
            { 
                SetProperty(ref midParameterList2, value);
            }
        }


        private string fileName;

        private string filePath1;

        public string FilePath1
        {
            get { return filePath1; }
            set { SetProperty(ref filePath1, value); }
        }

        private string filePath2;

        public string FilePath2
        {
            get { return filePath2; }
            set { SetProperty(ref filePath2, value); }
        }



        /// <summary>
        /// Field separator within each CSV line.
        /// </summary>
        char splitStr = '[';
        /// <summary>
        /// Key prefix for localized message and name lookups.
        /// </summary>
        string prefix = "ParameterCompareViewModel_";
        public ParameterCompareViewModel()
        {
            // The command is always enabled; the clicked Button arrives as the command parameter.
            LoadParameter = new CusDelegateCommand(x => true, LoadParameterFromeFile);
        }

        /// <summary>
        /// The button's Name decides the side: OpenFilePath1 fills the servo-side list and
        /// OpenFilePath2 fills the file-side list. Cancelling the dialog returns with nothing
        /// changed.
        /// </summary>
        private void LoadParameterFromeFile(object parameter)
        {
            Button btn = parameter as Button;
            Microsoft.Win32.OpenFileDialog openFileDialog = new()
            {
                Filter = "CSV files (*.csv)|*.csv"
            };
            if (openFileDialog.ShowDialog() == true)
            {
                this.fileName = openFileDialog.FileName;
            }
            else
            {
                return;
            }
            if (btn.Name == "OpenFilePath1")
            {
                FilePath1 = fileName;
                ParametersFromServo = LoadParameterFromTxt(fileName, midParameterList1);
                // Cleared so that ShowDiffData takes the freshly loaded list as the new unfiltered
                // original.
                originParametersFromServo = null;
            }
            else if (btn.Name == "OpenFilePath2")
            {
                FilePath2 = fileName;
                ParametersFromFile = LoadParameterFromTxt(fileName, midParameterList2);
                originParametersFromFile = null;
            }
            // Re-flags differences and reapplies the current filter state to the new data.
            CompareParameter();
            ShowDiffData(showDiffChecked);
        }


        /// <summary>
        /// Writes values from the file into the given list and returns it. On an empty file name
        /// the list is returned untouched, even if null. On any exception a warning is shown and
        /// the list is returned as far as it was updated.
        /// </summary>
        ObservableCollection<UserParmSourceViewModel> LoadParameterFromTxt(string fileName, ObservableCollection<UserParmSourceViewModel> userEditParmViews)
        {
            try
            {
                if (string.IsNullOrEmpty(fileName))
                {
                    return userEditParmViews;
                }

                if (userEditParmViews == null)
                {
                    // Only this local reference changes, so the caller's field stays null and the
                    // next load clones again.
                    userEditParmViews = ObjectClone.ObservableCollectionClone(ParametersServos);
                }

                // FileShare.ReadWrite lets the file be opened while another process holds it open
                // for writing.
                FileStream fs = new(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                StreamReader sr = new(fs);
                // Line endings of any style are normalized to '\r' before splitting, and blank
                // lines are dropped.
                var strs = sr.ReadToEnd().Replace("\r\n", "\r").Replace("\n", "\r").Split(new char[] { '\r' }, StringSplitOptions.RemoveEmptyEntries);
                List<string[]> strlist = new List<string[]>();
                for (int i = 0; i < strs.Length; i++)
                {
                    // Empty fields are dropped, so consecutive separators count as one.
                    strlist.Add(strs[i].Split(new char[] { splitStr }, StringSplitOptions.RemoveEmptyEntries));
                }
                foreach (var param in userEditParmViews)
                {
                    // Flags are reset here, so only the next CompareParameter call decides them.
                    param.IsDifferent = false;
                    // A line counts only if it splits into exactly three fields and the first
                    // field equals the parameter's Number. For example, a line "A[B[C" sets the
                    // CurrentValue of the parameter numbered "A" to "B". Parameters with no
                    // matching line keep their previous value.
                    var str = strlist.Where(x => x.Length == 3 && x[0] == param.Number).FirstOrDefault();
                    if (str != null)
                    {
                        param.CurrentValue = str[1];
                    }
                }
                sr.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                MessageTip.MessageBoxOkWarning(ex.Message, ChangeLanguageUtil.GetLanguageName(prefix + "LoadParameterFromTxt_Ex", "0", "驱动参数加载"));
            }
            return userEditParmViews;
        }

        /// <summary>
        /// Reloads the servo-side list for the active mode, re-flags the entries, reapplies the
        /// filter, and closes the loading bar if there is one; in mode 1 it runs on a background
        /// task.
        /// </summary>
        public void UpdateOnlineData()
        {
            InitialParameterFromServo();
            CompareParameter();
            ShowDiffData(showDiffChecked);
            loadingBar?.Close(true);
        }

        /// <summary>
        /// With neither mode checked, the servo-side list is left as it is.
        /// </summary>
        private void InitialParameterFromServo()
        {
            if (CompareMode1Checked)
            {
                ParametersFromServo = LoadFromServo();
            }
            else if (CompareMode2Checked)
            {
                ParametersFromServo = ParametersServos;
            }
        }

        private ObservableCollection<UserParmSourceViewModel> LoadFromServo()
        {
            return RefreshParam();
        }

        /// <summary>
        /// Returns an empty collection when the device cannot be read. Otherwise it reads into
        /// ParametersServos in place and returns that same instance.
        /// </summary>
        private ObservableCollection<UserParmSourceViewModel> RefreshParam()
        {
            if (!CanReadParam())
            {
                return new ObservableCollection<UserParmSourceViewModel>();
            }
            UserParmSourceViewModel param = null;

            ushort num = 1;
            for (int i = 0; i < ParametersServos.Count; i++)
            {
                param = ParametersServos[i];
                param.IsDifferent = false;
                // Only entries with IsChanged set are read; the others keep their stored values.
                if (param.IsChanged)//网络参数
                {
                    bool isError = false;
                    ushort address = param.Address;

                    // Reserved parameters, recognized by name, are never read. num is 1 for 16-bit
                    // parameters and 2 for 32-bit and f32 ones, and Sign equal to the string
                    // "False" selects the unsigned type.
                    if (param.ByteSize == "16" && !IsReserveParam(param.Name))
                    {
                        num = 1;
                        if (param.Sign == "False")
                        {
                            CommunicationInfo<ushort> returnInfo = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<ushort>(address, num, 1);
                            if (returnInfo.Status == Status.Success)
                            {
                                // On success the read value becomes the current value and the
                                // OriginCurrentValue baseline, and the change markers are cleared.
                                // On failure the entry keeps IsChanged, so the next refresh reads
                                // it again.
                                param.CurrentValue = returnInfo.Result.ToString();

                                param.IsChanged = false;
                                if (param.IsCellStyleChanged)
                                {
                                    param.IsCellStyleChanged = false;
                                }
                                param.OriginCurrentValue = param.CurrentValue;
                            
                            }
                            else
                            {
                                isError = true;
                            }
                        }
                        else
                        {
                            CommunicationInfo<short> returnInfo = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<short>(address, num, 1);
                            if (returnInfo.Status == Status.Success)
                            {
                                param.CurrentValue = returnInfo.Result.ToString();
                                param.IsChanged = false;
                                if (param.IsCellStyleChanged)
                                {
                                    param.IsCellStyleChanged = false;
                                }
                                param.OriginCurrentValue = param.CurrentValue;
                           
                            }
                            else
                            {
                                isError = true;
                            }
                        }
                    }
                    else if (param.ByteSize == "32" && !IsReserveParam(param.Name))
                    {
                        num = 2;
                        if (param.Sign == "False")
                        {
                            CommunicationInfo<uint> returnInfo = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<uint>(address, num, 1);
                            if (returnInfo.Status == Status.Success)
                            {
                                param.CurrentValue = returnInfo.Result.ToString();
                                param.IsChanged = false;
                                if (param.IsCellStyleChanged)
                                {
                                    param.IsCellStyleChanged = false;
                                }
                                param.OriginCurrentValue = param.CurrentValue;
                          
                            }
                            else
                            {
                                isError = true;
                            }
                        }
                        else
                        {
                            CommunicationInfo<int> returnInfo = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<int>(address, num, 1);
                            if (returnInfo.Status == Status.Success)
                            {
                                param.CurrentValue = returnInfo.Result.ToString();
                                param.IsChanged = false;
                                if (param.IsCellStyleChanged)
                                {
                                    param.IsCellStyleChanged = false;
                                }
                            }
                            else
                            {
                                isError = true;
                            }
                        }
                    }
                    else if (param.ByteSize == "f32" && !IsReserveParam(param.Name))
                    {
                        num = 2;
                        CommunicationInfo<float> returnInfo = EquipmentManage.Instance.CurrentEquipment.ParameterCommunManager.ReadValue<float>(address, num, 1);
                        if (returnInfo.Status == Status.Success)
                        {
                            // Floats are formatted with six decimals in the current culture, so
                            // 1.5 becomes "1.500000"; this matters because comparisons in this
                            // class are plain string equality.
                            param.CurrentValue = returnInfo.Result.ToString("F6");
                            param.IsChanged = false;
                            if (param.IsCellStyleChanged)
                            {
                                param.IsCellStyleChanged = false;
                            }
                            param.OriginCurrentValue = param.CurrentValue;
                          
                        }
                        else
                        {
                            isError = true;
                        }
                    }   
                }
            }
            return ParametersServos;
        }

        /// <summary>
        /// True when the name equals any of three localized reserved-parameter names looked up
        /// under the same key with indices 1 to 3.
        /// </summary>
        private bool IsReserveParam(string name)
        {
            string name1 = ChangeLanguageUtil.GetLanguageName(prefix + "ReserveParam_Name", "1", "保留");
            string name2 = ChangeLanguageUtil.GetLanguageName(prefix + "ReserveParam_Name", "2", "预留参数");
            string name3 = ChangeLanguageUtil.GetLanguageName(prefix + "ReserveParam_Name", "3", "保留参数");
            if (name == name1 || name == name2 || name == name3)
            {
                return true;
            }
            return false;
        }

        private bool CanReadParam()
        {
            return EquipmentManage.Instance.CurrentEquipment.CanReadParam();
        }
        /// <summary>
        /// Sets IsDifferent by string equality, so "10" and "10.0" count as different.
        /// </summary>
        private void CompareParameter()
        {
            // Mode 1 compares each current value with its default and only ever sets flags to
            // true, never back to false.
            if (CompareMode1Checked && parametersFromServo != null)
            {
                for (int i = 0; i < parametersFromServo.Count; i++)
                {
                    if (parametersFromServo[i].CurrentValue != parametersFromServo[i].DefaultValue)
                    {
                        parametersFromServo[i].IsDifferent = true;
                    }
                }
            }
            else if (parametersFromServo != null && parametersFromFile != null)
            {
                // The saved originals are compared when a filter is active, so flags cover every
                // entry and not just the visible ones. Entries are paired by index, so both lists
                // must share their order, and the file-side list needs at least as many entries as
                // the servo side.
                var servoList = originParametersFromServo ?? parametersFromServo;
                var fileList = originParametersFromFile ?? parametersFromFile;
                for (int i = 0; i < servoList.Count; i++)
                {
                    if (servoList[i].CurrentValue != fileList[i].CurrentValue)
                    {
                        servoList[i].IsDifferent = true;
                        fileList[i].IsDifferent = true;
                    }
                    else if (servoList[i].CurrentValue == fileList[i].CurrentValue)
                    {
                        servoList[i].IsDifferent = false;
                        fileList[i].IsDifferent = false;
                    }
                }
            }
        }
    }
}
