/*
 * Handles application start, shutdown and device switching. Run sets the working folder, logging
 * and UI culture before any window exists. It routes both unhandled-exception paths to one handler
 * that logs and shows a message, then starts the timers and shows the main window.
 * LoadRibbonTabItems points the database at the selected drive's source, may add an equipment,
 * loads that device type's modules, replaces the main content and turns the timers on. Exit raises
 * the app-exit delegate, turns the timers off and clears the equipments.
 */
using MotionGO.AuthorityManagement.Business;
using MotionGO.Content;
using MotionGO.DB;
using MotionGO.Deletegates;
using MotionGO.Logs;
using MotionGO.Services;
using MotionGO.Timers;
using MotionGO.Untils;
using MotionGO.ViewModel;
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows;

namespace MotionGO.Bootstrappers
{
    /// <summary>
    /// 程序启动、退出与设备功能区加载
    /// </summary>
    public static class Bootstrapper
    {
        /// <summary>
        /// Prefix for this class's resource keys, as in
        /// "Bootstrapper_OnUnhandledException_Ex0_Til".
        /// </summary>
        private static string prefix = "Bootstrapper_";

        public static void Run(Application app)
        {
            // 数据文件路径均为相对路径
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Log.SetConfig();

            // 上次选择的语言，在读取任何文字之前生效
            CultureInfo culture = IsoStoreInfoUtil.GetPrefsForUser();
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            Properties.Resources.Culture = culture;

            app.DispatcherUnhandledException += (sender, e) =>
            {
                // Marking the exception handled stops WPF's default processing, which would end
                // the application after a UI-thread exception.
                e.Handled = true;
                OnUnhandledException(e.Exception);
            };
            // Exceptions from other threads cannot be marked handled here. A non-Exception
            // ExceptionObject becomes null, so the handler logs null and shows a null message.
            AppDomain.CurrentDomain.UnhandledException += (sender, e) => OnUnhandledException(e.ExceptionObject as Exception);

            TimerManager.Init();

            MainWindow mainWindow = new MainWindow();
            app.MainWindow = mainWindow;
            mainWindow.Show();
        }

        public static void OnUnhandledException(Exception ex)
        {
            Log.Fatal("未处理的异常", ex);
            MessageTip.MessageBoxOkError(ex?.Message, ChangeLanguageUtil.GetLanguageName(prefix + "OnUnhandledException_Ex0_Til", "错误"));
        }

        public static void Exit()
        {
            EventDeletegate.AppExit?.Invoke();
            TimerManager.ChangeAllTimer(false);
            EquipmentManage.Instance.ClearEquipments();
        }

        /// <summary>
        /// 按选择的设备加载参数数据库与模块，重建主界面的功能区
        /// </summary>
        public static void LoadRibbonTabItems(DriveSelectionViewModel driveSelectionViewModel, MainWindow mainWindow)
        {
            if (driveSelectionViewModel?.SelDrive == null)
            {
                return;
            }
            DbOperator.Connect_Str = driveSelectionViewModel.SelDrive.DBSource;
            // 打开的工程尚无设备：按保存的通讯配置添加，由重连定时器连接
            if (EquipmentManage.Instance.CurrentEquipment == null && driveSelectionViewModel.SelCommunication != null)
            {
                EquipmentManage.Instance.AddEquipment(driveSelectionViewModel);
            }
            ModuleManage.Instance.LoadModule(driveSelectionViewModel.SelDrive.DeviceType);
            mainWindow.Content = new MainContent();
            TimerManager.ChangeAllTimer(true);
        }
    }
}
