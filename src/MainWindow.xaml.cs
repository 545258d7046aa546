/*
 * Builds the main window with a localized title and a new MainContent, which LoadRibbonTabItems
 * later replaces for a chosen device.
 */
using MotionGO.Content;
using MotionGO.Untils;
using System.Windows;

namespace MotionGO
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            Title = ChangeLanguageUtil.GetLanguageName("MainWindow_Title", "MotionGO");
            Content = new MainContent();
        }
    }
}
