/*
 * Builds the toolbar's module tree for one device from the Access database Data\Module.mdb and
 * keeps it in MainModules on a single shared instance. Either LoadModule overload first reads the
 * device's link tables, DeviceMainModule and DeviceChildModule, to collect the allowed ids. It
 * then walks the MainModule table in Id order and keeps only linked rows. For each kept main
 * module, LoadChildModule attaches its first-level children from the ChildModule table and
 * recurses through the ChildModule overload for deeper levels, applying the same id filter at
 * every level. Display text goes through ChangeLanguageUtil with keys built from prefix, and any
 * failure is logged and shown in a message box.
 */
using AuthorityManagement.Enums;
using AuthorityManagement.Interface;
using AuthorityManagement.Modules;
using MotionGO.DB;
using MotionGO.Enums;
using MotionGO.Logs;
using MotionGO.Services;
using MotionGO.Untils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace MotionGO.AuthorityManagement.Business
{
    /// <summary>
    /// 工具栏管理类
    /// </summary>
    public class ModuleManage
    {
        /// <summary>
        /// 单例模式
        /// </summary>
        private static object locker = new object();

        /// <summary>
        /// Created lazily by Instance; it stays null until the first access.
        /// </summary>
        private static ModuleManage moduleManage = null;
        /// <summary>
        /// Start of every language key passed to ChangeLanguageUtil, e.g. prefix +
        /// "MainModule_Header" gives "ModuleManage_MainModule_Header".
        /// </summary>
        private string prefix = "ModuleManage_";

        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the instance exists, and
        /// the inner test stops two threads that both saw null from each creating an instance.
        /// </summary>
        public static ModuleManage Instance
        {
            get
            {
                if (moduleManage == null)
                {
                    lock (locker)
                    {
                        if (moduleManage == null)
                        {
                            moduleManage = new ModuleManage();
                        }
                    }
                }
                return moduleManage;
            }
        }

        /// <summary>
        /// Filled by LoadModule; a successful load ends by assigning a new sorted list, so a
        /// reference taken before the load keeps the older list object.
        /// </summary>
        public List<MainModule> MainModules { get; set; }

        /// <summary>
        /// Selects modules by device type: the link tables are matched on DeviceId equal to the
        /// enum's integer, and the module tables are also limited to rows whose ChDriveType equals
        /// it.
        /// </summary>
        public void LoadModule(DeviceType chDriveType)
        {
            if (MainModules == null)
                MainModules = new List<MainModule>();
            // Clear empties the current list object in place, so a list a caller got from an
            // earlier load is emptied too; if the load then fails, MainModules holds only the
            // modules added before the exception.
            MainModules.Clear();
            try
            {
                string strDriveSql = "SELECT * FROM {0} WHERE DeviceId={1}";
                // For a device type whose integer is 3 this yields SELECT * FROM MainModule WHERE
                // ChDriveType=3 ORDER BY Id ASC, so rows arrive in Id order before the final sort.
                string strModuleSql = "SELECT * FROM {0} WHERE ChDriveType={1} ORDER BY {2} ASC";
                DbOperatorInstantane dbOperator = new DbOperatorInstantane(@".\Data\Module.mdb");

                DataTable dbrvieMainModule = dbOperator.ExecuteCommand(string.Format(strDriveSql, "DeviceMainModule", (int)chDriveType, "Id"));
                DataTable dbrvieChildModule = dbOperator.ExecuteCommand(string.Format(strDriveSql, "DeviceChildModule", (int)chDriveType, "Id"));

                // Ids are kept as strings because the filters below compare them against
                // dr["Id"].ToString().
                List<string> mainModuleIds = new List<string>();
                List<string> childModuleIds = new List<string>();

                DataTable mainModuleDB = dbOperator.ExecuteCommand(string.Format(strModuleSql, "MainModule", (int)chDriveType, "Id"));
                DataTable childModuleDB = dbOperator.ExecuteCommand(string.Format(strModuleSql, "ChildModule", (int)chDriveType, "Id"));
                foreach (DataRow item in dbrvieMainModule.Rows)
                {
                    mainModuleIds.Add(item["MainModuleId"].ToString());
                }
                foreach (DataRow item in dbrvieChildModule.Rows)
                {
                    childModuleIds.Add(item["ChildModuleId"].ToString());
                }

                MainModule mainMoudle = null;
                string id = string.Empty;
                foreach (DataRow dr in mainModuleDB.Rows)
                {
                    id = dr["Id"].ToString();
                    // Main modules not linked to this device in DeviceMainModule are skipped.
                    if (mainModuleIds.Contains(id) == false)
                        continue;

                    mainMoudle = new MainModule();
                    mainMoudle.Id = id;
                    // The row's Name text is passed together with a key and the id; this overload
                    // localizes Name, while the string overload copies it as stored.
                    mainMoudle.Name = ChangeLanguageUtil.GetLanguageName(prefix + "MainModule_Name", mainMoudle.Id, dr["Name"].ToString());
                    // Enum.Parse throws on a value that names no member, which ends the whole load
                    // in the catch below.
                    mainMoudle.BelongType = (BelongType)Enum.Parse(typeof(BelongType), dr["BelongType"].ToString());
                    mainMoudle.ChDriveType = (DeviceType)Enum.Parse(typeof(DeviceType), dr["ChDriveType"].ToString());
                    mainMoudle.ModuleType = (ModuleType)Enum.Parse(typeof(ModuleType), dr["ModuleType"].ToString());
                    mainMoudle.Header = ChangeLanguageUtil.GetLanguageName(prefix + "MainModule_Header", mainMoudle.Id, dr["Header"].ToString());
                    mainMoudle.ToolTip = ChangeLanguageUtil.GetLanguageName(prefix + "MainModule_ToolTip", mainMoudle.Id, dr["ToolTip"].ToString());
                    mainMoudle.KeyTip = dr["KeyTip"].ToString();
                    mainMoudle.Group = dr["Group"].ToString();
                    // Children are attached before the module is added, so an exception while
                    // loading them leaves this module out.
                    LoadChildModule(mainMoudle, childModuleDB, childModuleIds);
                    MainModules.Add(mainMoudle);
                }
                // OrderBy is stable, so modules of the same ModuleType keep their Id order; e.g.
                // Ids 1, 2, 3 with types 2, 1, 2 come out as 2, 1, 3.
                MainModules = MainModules.OrderBy(x => (int)x.ModuleType).ToList();
            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown: the caller gets no signal beyond the log entry and
                // the message box.
                Log.Error("模块加载", ex);
                MessageTip.MessageBoxOkInfo(ex.Message, ChangeLanguageUtil.GetLanguageName(prefix + "LoadModule_Ex", "1", "驱动加载"));
            }
        }

        /// <summary>
        /// Selects modules by a device id string; unlike the enum overload, the module tables are
        /// read whole with no ChDriveType filter, and only the link tables limit which rows are
        /// used.
        /// </summary>
        public void LoadModule(string deviceId)
        {
            if (MainModules == null)
                MainModules = new List<MainModule>();
            MainModules.Clear();
            try
            {
                string strDriveSql = "SELECT * FROM {0} WHERE DeviceId='{1}'";
                string strModuleSql = "SELECT * FROM {0} ORDER BY {1} ASC";
                DbOperatorInstantane dbOperator = new DbOperatorInstantane(@".\Data\Module.mdb");

                // Doubling single quotes keeps the id inside the quoted SQL literal, e.g. a'b
                // becomes a''b; a null id is searched as an empty string.
                string safeDeviceId = (deviceId ?? string.Empty).Replace("'", "''");
                DataTable dbrvieMainModule = dbOperator.ExecuteCommand(string.Format(strDriveSql, "DeviceMainModule", safeDeviceId));
                DataTable dbrvieChildModule = dbOperator.ExecuteCommand(string.Format(strDriveSql, "DeviceChildModule", safeDeviceId));

                List<string> mainModuleIds = new List<string>();
                List<string> childModuleIds = new List<string>();

                DataTable mainModuleDB = dbOperator.ExecuteCommand(string.Format(strModuleSql, "MainModule", "Id"));
                DataTable childModuleDB = dbOperator.ExecuteCommand(string.Format(strModuleSql, "ChildModule", "Id"));
                foreach (DataRow item in dbrvieMainModule.Rows)
                {
                    mainModuleIds.Add(item["MainModuleId"].ToString());
                }
                foreach (DataRow item in dbrvieChildModule.Rows)
                {
                    childModuleIds.Add(item["ChildModuleId"].ToString());
                }

                MainModule mainMoudle = null;
                string id = string.Empty;
                foreach (DataRow dr in mainModuleDB.Rows)
                {
                    id = dr["Id"].ToString();
                    if (mainModuleIds.Contains(id) == false)
                        continue;

                    mainMoudle = new MainModule();
                    mainMoudle.Id = id;
                    // Name is copied as stored, without going through ChangeLanguageUtil.
                    mainMoudle.Name = dr["Name"].ToString();
                    mainMoudle.BelongType = (BelongType)Enum.Parse(typeof(BelongType), dr["BelongType"].ToString());
                    mainMoudle.ChDriveType = (DeviceType)Enum.Parse(typeof(DeviceType), dr["ChDriveType"].ToString());
                    mainMoudle.ModuleType = (ModuleType)Enum.Parse(typeof(ModuleType), dr["ModuleType"].ToString());
                    mainMoudle.Header = ChangeLanguageUtil.GetLanguageName(prefix + "MainModule_Header", mainMoudle.Id, dr["Header"].ToString());
                    mainMoudle.ToolTip = ChangeLanguageUtil.GetLanguageName(prefix + "MainModule_ToolTip", mainMoudle.Id, dr["ToolTip"].ToString());
                    mainMoudle.KeyTip = dr["KeyTip"].ToString();
                    mainMoudle.Group = dr["Group"].ToString();
                    LoadChildModule(mainMoudle, childModuleDB, childModuleIds);
                    MainModules.Add(mainMoudle);
                }
                MainModules = MainModules.OrderBy(x => (int)x.ModuleType).ToList();
            }
            catch (Exception ex)
            {
                Log.Error("模块加载", ex);
                MessageTip.MessageBoxOkInfo(ex.Message, ChangeLanguageUtil.GetLanguageName(prefix + "LoadModule_Ex", "1", "驱动加载"));
            }
        }

        /// <summary>
        /// Attaches the first level of children: rows of the ChildModule table whose MainModuleId
        /// equals the main module's Id and whose own Id is linked to the device.
        /// </summary>
        private void LoadChildModule(MainModule mainModule, DataTable childDb, List<string> devicechildIds)
        {
            // The id goes unquoted into the DataTable filter, so it is compared as a value of the
            // MainModuleId column's type; an Id that is not a valid filter literal makes Select
            // throw.
            DataRow[] mainChildArr = childDb.Select("MainModuleId=" + mainModule.Id);
            // When no rows match, ChildModules is not assigned; when rows match but all are
            // filtered out, it becomes an empty list.
            if (mainChildArr.Length > 0)
            {
                List<ChildModule> childModules = new List<ChildModule>();

                ChildModule chidModule = null;
                string id = string.Empty;
                foreach (DataRow dr in mainChildArr)
                {
                    id = dr["Id"].ToString();
                    if (devicechildIds.Contains(id) == false)
                        continue;

                    chidModule = new ChildModule();
                    chidModule.Id = id;
                    chidModule.Name = dr["Name"].ToString();
                    chidModule.BelongType = (BelongType)Enum.Parse(typeof(BelongType), dr["BelongType"].ToString());
                    chidModule.ChDriveType = (DeviceType)Enum.Parse(typeof(DeviceType), dr["ChDriveType"].ToString());
                    chidModule.ModuleType = (ModuleType)Enum.Parse(typeof(ModuleType), dr["ModuleType"].ToString());
                    chidModule.Header = ChangeLanguageUtil.GetLanguageName(prefix + "ChildModule_Header", chidModule.Id, dr["Header"].ToString());
                    chidModule.ToolTip = ChangeLanguageUtil.GetLanguageName(prefix + "ChildModule_ToolTip", chidModule.Id, dr["ToolTip"].ToString());
                    chidModule.KeyTip = dr["KeyTip"].ToString();
                    chidModule.MainModuleId = dr["MainModuleId"].ToString();
                    chidModule.ChildModuleId = dr["ChildModuleId"].ToString();
                    chidModule.Command = dr["Command"].ToString();
                    chidModule.CommandParam = dr["CommandParam"].ToString();
                    chidModule.ImageSource = dr["ImageSource"].ToString();
                    chidModule.Group = dr["Group"].ToString();
                    chidModule.OperType = Convert.ToInt32(dr["OperType"]);
                    // Descends into rows whose ChildModuleId points at this child's Id; these
                    // links must form a tree, since a row leading back to an ancestor would
                    // recurse without end.
                    LoadChildModule(chidModule, childDb, devicechildIds);

                    childModules.Add(chidModule);
                }
                // Sorts numerically, so Ids 10, 2, 9 order as 2, 9, 10; a non-numeric Id throws
                // FormatException, which ends the load in LoadModule's catch.
                mainModule.ChildModules = childModules.OrderBy(x => Convert.ToInt32(x.Id)).ToList();
            }
        }

        /// <summary>
        /// Handles deeper levels: a child's own children are the rows whose ChildModuleId equals
        /// its Id, found with a quoted filter, then filtered by the device's linked ids and sorted
        /// the same way.
        /// </summary>
        private void LoadChildModule(ChildModule childmodule, DataTable childDb, List<string> devicechildIds)
        {
            // A null or empty Id ends the recursion here, before any filter is built.
            if (string.IsNullOrEmpty(childmodule.Id))
                return;

            DataRow[] mainChildArr = childDb.Select("ChildModuleId='" + childmodule.Id + "'");
            if (mainChildArr.Length > 0)
            {
                List<ChildModule> childModules = new List<ChildModule>();

                ChildModule chidModule = null;
                string id = string.Empty;
                foreach (DataRow dr in mainChildArr)
                {
                    id = dr["Id"].ToString();
                    if (devicechildIds.Contains(id) == false)
                        continue;

                    chidModule = new ChildModule();
                    chidModule.Id = dr["Id"].ToString();
                    // Unlike the first level, Name here is passed through ChangeLanguageUtil, and
                    // Group is not copied.
                    chidModule.Name = ChangeLanguageUtil.GetLanguageName(prefix + "ChildModule_Name", chidModule.Id, dr["Name"].ToString());
                    chidModule.BelongType = (BelongType)Enum.Parse(typeof(BelongType), dr["BelongType"].ToString());
                    chidModule.ChDriveType = (DeviceType)Enum.Parse(typeof(DeviceType), dr["ChDriveType"].ToString());
                    chidModule.ModuleType = (ModuleType)Enum.Parse(typeof(ModuleType), dr["ModuleType"].ToString());
                    chidModule.Header = ChangeLanguageUtil.GetLanguageName(prefix + "ChildModule_Header", chidModule.Id, dr["Header"].ToString());
                    chidModule.ToolTip = ChangeLanguageUtil.GetLanguageName(prefix + "ChildModule_ToolTip", chidModule.Id, dr["ToolTip"].ToString());
                    chidModule.KeyTip = dr["KeyTip"].ToString();
                    chidModule.MainModuleId = dr["MainModuleId"].ToString();
                    chidModule.ChildModuleId = dr["ChildModuleId"].ToString();
                    chidModule.Command = dr["Command"].ToString();
                    chidModule.CommandParam = dr["CommandParam"].ToString();
                    chidModule.ImageSource = dr["ImageSource"].ToString();
                    chidModule.OperType = Convert.ToInt32(dr["OperType"]);
                    LoadChildModule(chidModule, childDb, devicechildIds);
                    childModules.Add(chidModule);
                }
                childmodule.ChildModules = childModules.OrderBy(x => Convert.ToInt32(x.Id)).ToList();
            }
        }
    }
}
