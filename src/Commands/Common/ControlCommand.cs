/*
 * Opens the page a ribbon button names, keyed by the page type name in CommandParam. The
 * registered instance is looked up in PageManage.AllControlDic. Windows open as modal dialogs
 * owned by the main window. Other controls go into a new tab, or have their tab reselected when
 * OpendControlDic already lists them. Failures inside the try are logged and shown as a warning.
 */
using Dragablz;
using MotionGO.Commands.CommandInit;
using MotionGO.Commands.CommandParams;
using MotionGO.Logs;
using MotionGO.Services;
using MotionGO.Untils;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace MotionGO.Commands.Common
{
    /// <summary>
    /// 打开页面：功能区按钮的 CommandParam 为页面类型全名，页面在选项卡中打开（窗口以对话框打开）
    /// </summary>
    class ControlCommand : InitCommand
    {
        private string prefix = "ControlCommand_";
        private CommandNormalParam commandNormalParam;
        public override event EventHandler CanExecuteChanged;

        public override bool CanExecute(object parameter)
        {
            return true;
        }

        public override void Init(object commandParams)
        {
            commandNormalParam = commandParams as CommandNormalParam;
        }

        public override void Execute(object parameter)
        {
            // A CommandNormalParam passed at execution takes precedence over the one stored by
            // Init.
            CommandNormalParam param = parameter as CommandNormalParam ?? commandNormalParam;
            string key = param.ChildModule.CommandParam;
            try
            {
                if (!PageManage.Instance.AllControlDic.TryGetValue(key, out Control control))
                {
                    MessageTip.MessageBoxOkInfo(ChangeLanguageUtil.GetLanguageName(prefix + "Execute_MesTip", "页面不存在"), ChangeLanguageUtil.GetLanguageName(prefix + "Execute_MesTil", "提示"));
                    return;
                }
                if (control is Window)
                {
                    // A closed WPF Window cannot be shown again, so each click creates a new
                    // instance of the registered window's type.
                    Window window = (Window)Activator.CreateInstance(control.GetType());
                    window.Owner = Application.Current.MainWindow;
                    window.ShowDialog();
                    return;
                }
                TabablzControl tabControl = param.ContentControl;
                if (PageManage.Instance.OpendControlDic.ContainsKey(key))
                {
                    // OfType skips items that are not TabItem, and when no tab holds the control
                    // the selection becomes null.
                    tabControl.SelectedItem = tabControl.Items.OfType<TabItem>().FirstOrDefault(x => x.Content == control);
                    return;
                }
                // 关闭的选项卡仍持有页面，重新打开前先解除
                if (control.Parent is TabItem oldTabItem)
                {
                    // A WPF element can have only one logical parent, so it must be detached from
                    // the old tab before it is added to the new one.
                    oldTabItem.Content = null;
                }
                TabItem tabItem = new TabItem { Header = param.ChildModule.Header, Content = control, Tag = param.ChildModule };
                tabControl.Items.Add(tabItem);
                tabControl.SelectedItem = tabItem;
                PageManage.Instance.OpendControlDic.Add(key, control);
            }
            catch (Exception ex)
            {
                Log.Error("打开页面", ex);
                MessageTip.MessageBoxOkWarning(ex.Message, ChangeLanguageUtil.GetLanguageName(prefix + "Execute_Warn0Tip", "页面打开失败"));
            }
        }
    }
}
