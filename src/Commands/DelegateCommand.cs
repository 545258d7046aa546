/*
 * Adapts delegates to DelegateCommandBase's protected Execute and CanExecute hooks.
 * DelegateCommand calls a parameterless action and predicate. DelegateParamCommand passes the
 * command parameter to its action and is always executable.
 */
using System;

namespace MotionGO.Commands
{
    /// <summary>
    /// 无参数命令
    /// </summary>
    public class DelegateCommand : DelegateCommandBase
    {
        private readonly Action _executeMethod;
        private readonly Func<bool> _canExecuteMethod;

        /// <summary>
        /// Without a predicate, the command is always executable.
        /// </summary>
        public DelegateCommand(Action executeMethod) : this(executeMethod, () => true)
        {
        }

        public DelegateCommand(Action executeMethod, Func<bool> canExecuteMethod)
        {
            _executeMethod = executeMethod;
            _canExecuteMethod = canExecuteMethod;
        }

        protected override void Execute(object parameter)
        {
            _executeMethod();
        }

        protected override bool CanExecute(object parameter)
        {
            // The predicate runs on each query, so its result follows current state rather than a
            // value fixed at construction.
            return _canExecuteMethod();
        }
    }

    /// <summary>
    /// 带参数命令
    /// </summary>
    public class DelegateParamCommand : DelegateCommandBase
    {
        private readonly Action<object> _executeMethod;

        public DelegateParamCommand(Action<object> executeMethod)
        {
            _executeMethod = executeMethod;
        }

        protected override void Execute(object parameter)
        {
            // The parameter reaches the action unchanged, including null.
            _executeMethod(parameter);
        }

        protected override bool CanExecute(object parameter)
        {
            return true;
        }
    }
}
