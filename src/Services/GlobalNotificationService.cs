/*
 * Thin static wrappers that show HandyControl global Growl notifications at info, warning, error,
 * fatal and ask levels, and that clear all of them.
 */
using HandyControl.Controls;
using System;

namespace MotionGO.Services
{
    public class GlobalNotificationService
    {
        public static void GlobalInfoNotify(string message)
        {
            Growl.InfoGlobal(message);
        }

        public static void GlobalWarnNotify(string message)
        {
            Growl.WarningGlobal(message);
        }

        public static void GlobalErrorNotify(string message)
        {
            Growl.ErrorGlobal(message);
        }

        public static void GlobalFatalNotify(string message)
        {
            Growl.FatalGlobal(message);
        }
        /// <summary>
        /// The callback is handed to Growl.AskGlobal unchanged, and Growl calls it with the user's
        /// choice before the notification closes.
        /// </summary>
        public static void GlobalAskNotify(string message, Func<bool, bool> actionBeforClose)
        {
            Growl.AskGlobal(message, actionBeforClose);
        }

        public static void GlobalClear()
        {
            Growl.ClearGlobal();
        }
    }
}
