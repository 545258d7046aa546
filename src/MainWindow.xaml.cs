using MotionGO.Content;
using MotionGO.Untils;
using System.Windows;

namespace MotionGO
{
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
