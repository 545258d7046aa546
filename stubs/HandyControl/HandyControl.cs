// Stand-in for the HandyControl library (xmlns https://handyorg.github.io/handycontrol), which no
// package registry here serves. Only the members MotionGO calls: notifications become message
// boxes shown on the UI thread, so they may be raised from any thread.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("https://handyorg.github.io/handycontrol", "HandyControl.Controls")]

namespace HandyControl.Tools.Extension
{
    /// <summary>
    /// MotionGO imports this namespace and uses nothing of it; a namespace is only seen in
    /// another assembly through a type.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}

namespace HandyControl.Controls
{
    public static class Growl
    {
        public static void InfoGlobal(string message) => Show(message, MessageBoxImage.Information);

        public static void WarningGlobal(string message) => Show(message, MessageBoxImage.Warning);

        public static void ErrorGlobal(string message) => Show(message, MessageBoxImage.Error);

        public static void FatalGlobal(string message) => Show(message, MessageBoxImage.Stop);

        public static void AskGlobal(string message, Func<bool, bool> actionBeforeClose)
        {
            OnUiThread(() => actionBeforeClose(System.Windows.MessageBox.Show(message, "", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes));
        }

        /// <summary>
        /// The notifications are message boxes closed by the user: nothing stays to clear.
        /// </summary>
        public static void ClearGlobal()
        {
        }

        private static void Show(string message, MessageBoxImage image)
        {
            OnUiThread(() => System.Windows.MessageBox.Show(message, "", MessageBoxButton.OK, image));
        }

        private static void OnUiThread(Action action)
        {
            Application.Current?.Dispatcher.BeginInvoke(action);
        }
    }

    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText) => System.Windows.MessageBox.Show(messageBoxText);
    }

    public class Drawer : ContentControl
    {
        public Dock Dock { get; set; }
    }
}
