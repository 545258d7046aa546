/*
 * Code-behind for a WPF user control that has no logic beyond building the layout declared in its
 * XAML.
 */
using HandyControl.Tools.Extension;
using System.Windows;
using System.Windows.Controls;

namespace MotionGO.Views
{
    /// <summary>
    /// ComTcpConnectionView.xaml 的交互逻辑
    /// </summary>
    public partial class ComTcpConnectionView : System.Windows.Controls.UserControl
    {
        public ComTcpConnectionView()
        {
            InitializeComponent();
        }
    }
}
