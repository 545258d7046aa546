/*
 * Builds the list of selectable drives and their communication options from a local Access
 * database file, and tracks which drive and which communication setting the user has chosen. The
 * constructor wires the radio-button command and then calls LoadDriveTypeFromDb. That method reads
 * two tables, creates one DriveViewModel per DeviceCategory row and attaches the CommunType rows
 * whose device id matches. Setting SelDrive preselects that drive's checked communication entry,
 * and the radio-button command can then replace SelCommunication with the option clicked. Load
 * errors are logged and shown in a message box instead of being thrown.
 */
using MotionGO.Binds;
using MotionGO.Commands;
using MotionGO.DB;
using MotionGO.Enums;
using MotionGO.Logs;
using MotionGO.Services;
using MotionGO.Untils;
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Linq;

namespace MotionGO.ViewModel
{
    public class DriveSelectionViewModel: BindableBase
    {
        #region 属性 
        private ObservableCollection<DriveViewModel> drives;

        public ObservableCollection<DriveViewModel> Drives
        {
            get { return drives; }
            set { SetProperty(ref drives, value); }
        }


        private DriveViewModel selDrive;

        public DriveViewModel SelDrive
        {
            get { return selDrive; }
            set 
            {
                SetProperty(ref selDrive, value);
                // Runs after SetProperty, so SelDrive already holds the new drive.
                // SelCommunication is recomputed only when that drive has at least one
                // communication entry: it becomes the first entry with IsChecked true, or null if
                // none is checked. A null drive, or one with an empty list, leaves the previous
                // SelCommunication in place.
                if(SelDrive != null && SelDrive.CommunicationConfigViewModels!=null && SelDrive.CommunicationConfigViewModels.Count > 0)
                       SelCommunication = SelDrive.CommunicationConfigViewModels.Where(x => x.IsChecked == true).FirstOrDefault();
            }
        }

        private CommunicationConfigViewModel selCommunication;

        public CommunicationConfigViewModel SelCommunication
        {
            get { return selCommunication; }
            set { SetProperty(ref selCommunication, value); }
        }


       
        #endregion

        /// <summary>
        /// Start of every language-lookup key built here; joined with "CommunType_Name" it gives
        /// the key "DriveSelectionVM_CommunType_Name".
        /// </summary>
        private string prefix = "DriveSelectionVM_";

        public DriveSelectionViewModel()
        {
            // The command is assigned before loading, so it exists even when LoadDriveTypeFromDb
            // fails and only reports an error.
            RadioCommunTypeCmd = new DelegateParamCommand((x) => { CommunTypeChanged(x); });
            LoadDriveTypeFromDb();
        }

        #region Command
        public DelegateParamCommand RadioCommunTypeCmd { get; set; }


        #endregion


        #region 自定义方法
        private void LoadDriveTypeFromDb()
        {
            // Reuses an existing collection so bound views see a Clear rather than a new instance;
            // the first call creates it.
            if (Drives == null) { Drives = new ObservableCollection<DriveViewModel>(); } else { Drives.Clear(); }

            try
            {
               
                    // Table and column names are filled in with string.Format; the DeviceCategory
                    // query orders by Id ascending, so drives are added in Id order.
                    string sql = "SELECT * FROM {0} ORDER BY {1} ASC";
                    // The path is relative, so the file is resolved against the process's current
                    // directory.
                    DbOperatorInstantane dbOperator = new DbOperatorInstantane(".\\Data\\Module.mdb");
                    DataTable dt = dbOperator.ExecuteCommand(string.Format(sql, "DeviceCategory", "Id"));
                    DataTable dtCommunType = dbOperator.ExecuteCommand(string.Format(sql, "CommunType", "Id"));

                    DriveViewModel driveVM = null;
                    CommunicationConfigViewModel configVM = null;
                    ObservableCollection<CommunicationConfigViewModel> ConfigVMs = null;
                    foreach (DataRow drow in dt.Rows)
                    {
                       
                        driveVM = new DriveViewModel();
                        driveVM.Id = drow["Id"].ToString();
                        driveVM.Name = drow["Name"].ToString();
                        driveVM.Description =ChangeLanguageUtil.GetLanguageName(prefix + "DeviceCategory_Desc", driveVM.Id, drow["Description"].ToString());
                        // Enum.Parse throws for a text that is not a DeviceType member; that ends
                        // the whole loop, and drives added before it stay in Drives.
                        driveVM.DeviceType = (DeviceType)Enum.Parse(typeof(DeviceType), drow["DeviceType"].ToString());
                        driveVM.ImageSource = drow["ImageSource"].ToString();
                        driveVM.DBSource = drow["DBSource"].ToString();
                        ConfigVMs = new ObservableCollection<CommunicationConfigViewModel>();
                        // DataTable.Select takes a filter expression where ' delimits string
                        // literals, so single quotes in the Id are doubled: an Id of O'X becomes
                        // 'O''X'.
                        DataRow[] rows = dtCommunType.Select("DeveiceId='" + driveVM.Id.Replace("'", "''") + "'");
                        // Shared out variable for TryParse. A failed parse sets it to 0, but the
                        // guard skips the assignment, so SlaveAddress keeps the value the new
                        // CommunicationConfigViewModel starts with.
                        ushort slave = 1;
                        foreach (var row in rows)
                        {
                        
                            configVM = new CommunicationConfigViewModel();
                            configVM.Id = row["Id"].ToString();
                            configVM.Name =ChangeLanguageUtil.GetLanguageName(prefix+ "CommunType_Name", configVM.Id, row["Name"].ToString());
                            configVM.Description = ChangeLanguageUtil.GetLanguageName(prefix + "CommunType_Desc", configVM.Id, row["Description"].ToString());
                            configVM.CommunicationType = (CommunicationType)Enum.Parse(typeof(CommunicationType), row["CommunicationType"].ToString());
                            // The direct bool casts need the IsSelected and IsHandshake cells to
                            // hold booleans; a database null makes the cast throw, and the catch
                            // below stops loading.
                            configVM.IsChecked = (bool)row["IsSelected"];
                            configVM.ComConfig = row["ComConfig"].ToString();
                            configVM.Port = row["Port"].ToString();
                            configVM.Baudrate = row["Baudrate"].ToString();
                            configVM.IPAddress = row["IPAddress"].ToString();
                            configVM.IsHandshake = (bool)row["IsHandshake"];
                            if (ushort.TryParse(row["SlaveAddress"].ToString(), out slave))
                                        {
                                            configVM.SlaveAddress = slave;
                                        }
                            ConfigVMs.Add(configVM);
                    }
                    driveVM.CommunicationConfigViewModels = ConfigVMs;
                    Drives.Add(driveVM);
                }

            }
            catch (Exception ex)
            {
                Log.Error("驱动类型加载", ex);
                MessageTip.MessageBoxOkInfo(ex.Message,ChangeLanguageUtil.GetLanguageName(prefix + "LoadDriveTypeFromDb_Ex", "1", "驱动类型加载"));
            }
          
        }

        /// <summary>
        /// Handler for RadioCommunTypeCmd; it expects the clicked RadioButton with its
        /// CommunicationConfigViewModel in Tag. Only a checked button with such a Tag changes
        /// SelCommunication. Any other parameter, or an unchecked button, leaves the selection as
        /// it is.
        /// </summary>
        private void CommunTypeChanged(object param)
        {
          RadioButton button = param as RadioButton;
            if (button == null) return;
            CommunicationConfigViewModel model = button.Tag as CommunicationConfigViewModel;
            if (button.IsChecked == true && model != null)
            {
                SelCommunication = model;
            }
        }
        #endregion
    }
}
