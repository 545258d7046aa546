/*
 * Opens the help location in the system shell. Init may replace the default relative Help folder
 * with the path from a CommandNormalParam; otherwise the default stays.
 */
using MotionGO.Commands.CommandInit;
using MotionGO.Commands.CommandParams;
using System;
using System.Diagnostics;
using System.IO;

namespace MotionGO.Commands.TFD610
{
    class HelpCommand : InitCommand
    {
        private string prefix = "HelpCommand_";
        private string helpPath = ".\\Help";
        CommandNormalParam CommandNormalParam;
        public override event EventHandler CanExecuteChanged;

        public override bool CanExecute(object parameter)
        {
            // Directory.Exists resolves the relative default against the working directory and is
            // false for a file path, so only an existing folder enables the command.
            return Directory.Exists(helpPath);
        }

        public override void Execute(object parameter)
        {
            Process.Start(new System.Diagnostics.ProcessStartInfo()
            {
                FileName = helpPath,
                UseShellExecute = true,
            });
        }

        public override void Init(object commandParams)
        {
            CommandNormalParam commandParam = commandParams as CommandNormalParam;
            CommandNormalParam = commandParam;
            if (commandParam != null)
            {
                helpPath = commandParam.ChildModule.CommandParam;
            }
        }
    }
}
