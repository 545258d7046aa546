/*
 * About box: on load it shows the publicversion value from the app config, opens hyperlinks with
 * the system handler and closes with a true dialog result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
namespace MotionGO.Windows
{
    /// <summary>
    /// VersionWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VersionWindow : Window
    {
        private string prefix = "VersionWindow_";
        public VersionWindow()
        {
            InitializeComponent();
            this.Loaded += VersionWindow_Loaded;
        }

        private void VersionWindow_Loaded(object sender, RoutedEventArgs e)
        {
            string versionnum = System.Configuration.ConfigurationManager.AppSettings["publicversion"];
            // A missing key yields null, so the label keeps its XAML content.
            if (!string.IsNullOrEmpty(versionnum))
            {
                versionLabel.Content = versionnum;
            }
        }

        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any failure to start the target, including a null NavigateUri, is caught and
                // ignored.
                System.Diagnostics.Process.Start(((Hyperlink)sender).NavigateUri.ToString());
            }
            catch (Exception)
            {                
            }

        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
