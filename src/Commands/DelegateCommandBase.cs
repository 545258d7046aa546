/*
 * Base for commands that hand Execute and CanExecute to protected overrides and can raise
 * CanExecuteChanged from any thread. The constructor captures the creating thread's
 * SynchronizationContext, and OnCanExecuteChanged posts the event back to it when called from
 * another thread.
 */
using MotionGO.Binds;
using System;
using System.Threading;
using System.Windows.Input;

namespace MotionGO.Commands
{
    public abstract class DelegateCommandBase : BindableBase, ICommand
    {
        private bool _isActive;
        private SynchronizationContext _synchronizationContext;

        protected abstract void Execute(object parameter);
        protected abstract bool CanExecute(object parameter);

        protected DelegateCommandBase()
        {
            // This is null when the command is built on a thread with no context, and the event is
            // then always raised inline.
            _synchronizationContext = SynchronizationContext.Current;
        }

        public virtual event EventHandler CanExecuteChanged;

        protected virtual void OnCanExecuteChanged()
        {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot cause a null reference.
            var handler = CanExecuteChanged;
            if (handler != null)
            {
                //hides the complexity of raising the CanExecuteChanged event from a non-UI thread by
                //synchronizing to the UI thread (the dispatcher) if one is available.
                if (_synchronizationContext != null && _synchronizationContext != SynchronizationContext.Current)
                    _synchronizationContext.Post((o) => handler(this, EventArgs.Empty), null);
                else
                    handler(this, EventArgs.Empty);
            }
        }

        public void RaiseCanExecuteChanged() => OnCanExecuteChanged();

        void ICommand.Execute(object parameter) => Execute(parameter);
        bool ICommand.CanExecute(object parameter) => CanExecute(parameter);
    }
}
