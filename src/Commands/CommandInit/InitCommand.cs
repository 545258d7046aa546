/*
 * Base for commands that are set up after their control is created: Init receives the control's
 * parameters, which a subclass may keep for Execute.
 */
using System;
using System.Windows.Input;

namespace MotionGO.Commands.CommandInit
{
    /// <summary>
    /// 需初始化的命令：创建控件后以其参数调用 Init
    /// </summary>
    public abstract class InitCommand : ICommand
    {
        public abstract event EventHandler CanExecuteChanged;

        public abstract bool CanExecute(object parameter);

        public abstract void Execute(object parameter);

        public abstract void Init(object commandParams);
    }
}
