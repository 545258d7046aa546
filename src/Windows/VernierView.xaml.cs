/*
 * Window for vernier options that does no work itself: it binds to a caller-supplied collection of
 * VernierViewModel and turns radio-button and check-box clicks into calls on the
 * VernierTypeChanged and FixedChecked delegates for the owner to handle. An optional Mutex passed
 * in is released and closed when the window closes, before VernierClosing is forwarded, so the
 * owner must have acquired it on the thread that closes the window.
 */
using MotionGO.ViewModel;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
namespace MotionGO.Windows
{
    /// <summary>
    /// VernierView.xaml 的交互逻辑
    /// </summary>
    public partial class VernierView : Window
    {
        private ObservableCollection<VernierViewModel> VernierViewModels;
        /// <summary>
        /// Optional; when null, closing skips the release. ReleaseMutex throws ApplicationException
        /// unless the calling thread owns the mutex.
        /// </summary>
        Mutex mutex;
        public VernierView()
        {
            InitializeComponent();
            Load();
        }
        public VernierView(ObservableCollection<VernierViewModel> VernierViews)
        {
            VernierViewModels = VernierViews;
            InitializeComponent();
            Load();
        }
        public VernierView(ObservableCollection<VernierViewModel> VernierViews,Mutex mutex)
        {
            VernierViewModels = VernierViews;
            this.mutex = mutex;
            InitializeComponent();
            Load();
        }
        /// <summary>
        /// Every constructor calls this after InitializeComponent; the parameterless one leaves
        /// VernierViewModels null, so DataContext becomes null on load.
        /// </summary>
        void Load()
        {
            this.Loaded += Vernier_Loaded;
            this.Closing += Vernier_Closing;
        }
        private void Vernier_Closing(object sender, CancelEventArgs e)
        {
            if (mutex != null)
            {
                mutex.ReleaseMutex();
                mutex.Close();
            }
            VernierClosing?.Invoke(sender, e);

        }

        // 游标类型修改事件
        public  Action<bool> VernierTypeChanged;

        // 选项框改变事件
        public  Action<bool, bool> FixedChecked;

        /// <summary>
        /// Receives the window's own Closing arguments, after the mutex has been released.
        /// </summary>
        public  Action<object, CancelEventArgs> VernierClosing;

        private void Vernier_Loaded(object sender, RoutedEventArgs e)
        {
            this.DataContext = VernierViewModels;
        }

        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            VernierTypeChanged?.Invoke(true);
        }

        private void RadioButton_Checked_1(object sender, RoutedEventArgs e)
        {           
            VernierTypeChanged?.Invoke(false);
        }
        /// <summary>
        /// 选项框选择时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // FixedChecked's first argument reports verVernier's state, the second whether this
            // box was just checked (true) or unchecked (false).
            if (verVernier.IsChecked==true)
            {                
                FixedChecked?.Invoke(true,true);
            }
            else
            {
                FixedChecked?.Invoke(false, true);
            }
        }
        /// <summary>
        /// 选项框不选择时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            if (verVernier.IsChecked == true)
            {
                FixedChecked?.Invoke(true, false);
            }
            else
            {
                FixedChecked?.Invoke(false, false);
            }
        }
    }
}
