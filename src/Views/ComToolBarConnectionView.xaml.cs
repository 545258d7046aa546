/*
 * Loads the control's XAML and forwards a drop-down opening in its markup to a command on the view
 * model.
 */
using HandyControl.Tools.Extension;
using System.Windows;
using System.Windows.Controls;

namespace MotionGO.Views
{
    /// <summary>
    /// ComToolBarConnectionView.xaml 的交互逻辑
    /// </summary>
    public partial class ComToolBarConnectionView : System.Windows.Controls.UserControl
    {
        public ComToolBarConnectionView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes the sending control as the command parameter; nothing runs when DataContext is
        /// another type or the command is null.
        /// </summary>
        private void cbSeriPortName_DropDownOpened(object sender, System.EventArgs e)
        {
            ((System.Windows.Input.ICommand)(DataContext as ViewModel.ComToolBarConnectionViewModel)?.DropDownOpenedCmd)?.Execute(sender);
        }
    }
}
