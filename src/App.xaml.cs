/*
 * Runs Bootstrapper's startup after WPF's base startup, and runs Bootstrapper's shutdown before
 * the base exit handling.
 */
using MotionGO.Bootstrappers;
using System.Windows;

namespace MotionGO
{
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            Bootstrapper.Run(this);
        }

        protected override void OnExit(ExitEventArgs e)
        {
            Bootstrapper.Exit();
            base.OnExit(e);
        }
    }
}
