/*
 * Loads the control's XAML and forwards a drop-down opening in its markup to a command on its view
 * model.
 */
using HandyControl.Controls;
using System.Windows;
using System.Windows.Controls;

namespace MotionGO.Views
{
    /// <summary>
    /// CommunicationConnectionView.xaml 的交互逻辑
    /// </summary>
    public partial class CommunicationConnectionView : System.Windows.Controls.UserControl
    {
        public CommunicationConnectionView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes the sending control as the command parameter; nothing runs when DataContext is
        /// another type or the command is null.
        /// </summary>
        private void cbSeriPortName_DropDownOpened(object sender, System.EventArgs e)
        {
            ((System.Windows.Input.ICommand)(DataContext as ViewModel.CommunicationConnectionViewModel)?.DropDownOpenedCmd)?.Execute(sender);
        }
    }
}
