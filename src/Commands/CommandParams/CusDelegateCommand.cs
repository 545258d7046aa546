/*
 * Wraps two caller-supplied delegates as a WPF ICommand, and CanExecute and Execute pass the
 * command parameter straight to them. CanExecuteChanged is declared, but nothing in this class
 * raises it.
 */
using System;
using System.Windows.Input;

namespace MotionGO.Commands.CommandParams
{
    public class CusDelegateCommand : ICommand
    {
        private readonly Func<object, bool> _canExecute;
        private readonly Action<object> _execAction;

        public event EventHandler CanExecuteChanged;

        public CusDelegateCommand(Func<object, bool> canExecute, Action<object> execAction)
        {
            _canExecute = canExecute;
            _execAction = execAction;
        }

        public bool CanExecute(object parameter)
        {
            return _canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            _execAction(parameter);
        }
    }
}
