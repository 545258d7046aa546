using System;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Media.Animation;

namespace MotionGO.CustomUserControl
{
    /// <summary>
    /// LoadingBar.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class LoadingBar : Window
    {
        public LoadingBar()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 로딩 바를 닫습니다.
        /// </summary>
        public void Close(bool isClose)
        {
            // Queued on the window's dispatcher so any thread may call this; returns before
            // closing.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                // Resolves to the parameterless Window.Close, not this overload.
                this.Close();
            }));
        }
    }
}
