/*
 * Dialog for picking one user parameter from U0UserParmSourceViewModels. The view model is static,
 * so every instance shares it, and each constructor re-points its list at ParameterManager's
 * current collection before binding it.
 */
using MotionGO.ViewModel;
using System.Windows;
using System.Windows.Controls;
using MotionGO.Services;
namespace MotionGO.Windows
{
    /// <summary>
    /// SelChannelWindow.xaml 的交互逻辑
    /// </summary>
    public partial class SelChannelWindow : Window
    {
        private string prefix = "SelChannelWindow_";
        public UserParmSourceViewModel SelUserParam { get; set; }
        static SelChannelWindowViewModel selChannelWindowViewModel = new SelChannelWindowViewModel();
        public SelChannelWindow()
        {
            InitializeComponent();          
            selChannelWindowViewModel.UserParmSourceViewModels = ParameterManager.Instance.U0UserParmSourceViewModels;
            this.DataContext = selChannelWindowViewModel;
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Null when nothing is selected; setting DialogResult to true then closes a window
            // opened with ShowDialog.
            SelUserParam = datagrid3.SelectedItem as UserParmSourceViewModel;
            DialogResult = true;
        }
    }
}
