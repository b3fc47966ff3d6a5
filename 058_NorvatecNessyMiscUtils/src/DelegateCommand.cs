/*
 * Adapts delegates to the WPF ICommand interface. Execute passes the parameter straight to the
 * required action. CanExecute is true when no predicate was given and otherwise returns the
 * predicate's result. CanExecuteChanged is raised only when a caller invokes
 * RaiseCanExecuteChanged.
 */
using System;
using System.Windows.Input;

namespace Norvatec.Nessy.Misc.Utils
{
    public class DelegateCommand : ICommand
    {
        private readonly Action<object> _execute;
        private readonly Predicate<object> _canExecute;

        public DelegateCommand(Action<object> execute) : this(execute, null)
        {
        }

        public DelegateCommand(Action<object> execute, Predicate<object> canExecute)
        {
            if (execute == null)
                throw new ArgumentNullException("execute");

            _execute = execute;
            _canExecute = canExecute;
        }

        public bool CanExecute(object parameter)
        {
            return _canExecute == null || _canExecute(parameter);
        }

        public event EventHandler CanExecuteChanged;

        public void RaiseCanExecuteChanged()
        {
            // The handler is copied first, so an unsubscribe on another thread cannot null it
            // between the check and the call.
            var handler = CanExecuteChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }
}
