/*
 * Code-behind for a WPF user control with no logic beyond building the layout declared in its
 * XAML.
 */
using HandyControl.Tools.Extension;
using System.Windows;
using System.Windows.Controls;

namespace MotionGO.Views
{
    /// <summary>
    /// ComToolBarTcpConnView.xaml 的交互逻辑
    /// </summary>
    public partial class ComToolBarTcpConnView : System.Windows.Controls.UserControl
    {
        public ComToolBarTcpConnView()
        {
            InitializeComponent();
        }
    }
}
