/*
 * Wraps delegates as a WPF ICommand: Execute and CanExecute forward to the stored actions, and a
 * null predicate means the command can always execute. The static New overloads adapt
 * parameterless or typed delegates, and the typed ones cast the command parameter through
 * CastParam. CanExecuteChanged subscribers are held only through weak references.
 * RaiseCanExecuteChanged raises them on the calling thread, or through a synchronous Invoke on the
 * dispatcher given to SetDispatcher.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Threading;

namespace lib.WpfExtensions.Core.Command
{
    public class DelegateCommand : ICommand
    {
        private readonly Predicate<object> _canExecute;
        private readonly Action<object> _execute;
        private Dispatcher _dispatcher;
        /// <summary>
        /// Created on the first subscription. Entries are WeakReferences to the handler delegates,
        /// so a handler is raised only while something else keeps its delegate alive.
        /// </summary>
        private List<WeakReference> _canExecuteChangedHandlers;

        /// <summary>
        /// Forwards to the wrapped command and re-raises its CanExecuteChanged as this command's
        /// own, passing on the wrapped command's sender and event args.
        /// </summary>
        public DelegateCommand(ICommand command)
            : this(command.Execute, command.CanExecute)
        {
            command.CanExecuteChanged += RaiseCanExecuteChanged;
        }

        public DelegateCommand(Action<object> execute,
                               Predicate<object> canExecute = null)
        {
            if (execute == null)
                throw new ArgumentNullException("execute");
            _execute = execute;
            _canExecute = canExecute;
        }

        public static DelegateCommand NotExecutable()
        {
            // Does nothing when executed and reports false from CanExecute for every parameter.
            return new DelegateCommand(obj => { }, obj => false);
        }

        public static DelegateCommand New(Action execute)
        {
            return new DelegateCommand(obj => execute(), null);
        }

        public static DelegateCommand New(Action execute,
                                          Func<bool> canExecute)
        {
            return new DelegateCommand(obj => execute(), obj => canExecute());
        }

        public static DelegateCommand New(Action<object> execute)
        {
            return new DelegateCommand(execute);
        }

        public static DelegateCommand New(Action<object> execute,
                                          Predicate<object> canExecute)
        {
            return new DelegateCommand(execute, canExecute);
        }

        /// <summary>
        /// The generic overloads cast the parameter to T on each call, so a parameter of the wrong
        /// type makes Execute or CanExecute throw InvalidCastException.
        /// </summary>
        public static DelegateCommand New<T>(Action<T> execute)
        {
            return new DelegateCommand(obj =>
                {
                    T arg = CastParam<T>(obj);
                    execute(arg);
                });
        }

        public static DelegateCommand New<T>(Action<T> execute,
                                             Predicate<T> canExecute)
        {
            return new DelegateCommand(obj =>
                {
                    T arg = CastParam<T>(obj);
                    execute(arg);
                }, obj =>
                    {
                        T arg = CastParam<T>(obj);
                        return canExecute(arg);
                    });
        }

        private static T CastParam<T>(object obj)
        {
            try
            {
                return (T)obj;
            }
            catch (InvalidCastException)
            {
                //type received by relay command wasn't the type that is expect by underlying action - so almost certainly invalid command definition, so rethrow
                throw;
            }
        }

        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            return _canExecute == null || _canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }

        public event EventHandler CanExecuteChanged
        {
            add
            {
                // Null subscriptions are ignored, so they never take a slot in the list.
                if (value == null) return;
                if (_canExecuteChangedHandlers == null)
                    _canExecuteChangedHandlers = new List<WeakReference>(2);
                _canExecuteChangedHandlers.Add(new WeakReference(value));
            }
            remove
            {
                if (_canExecuteChangedHandlers == null) return;
                // Walks backwards so that RemoveAt does not shift entries not yet visited. It
                // drops every entry equal to value, so a handler added twice goes in one call, and
                // it also prunes entries whose delegate was collected.
                for (int i = _canExecuteChangedHandlers.Count - 1; i >= 0; i--)
                {
                    WeakReference reference = _canExecuteChangedHandlers[i];
                    var handler = reference.Target as EventHandler;
                    if (handler == null || handler == value)
                        _canExecuteChangedHandlers.RemoveAt(i);
                }
            }
        }

        public void RaiseCanExecuteChanged()
        {
            RaiseCanExecuteChanged(this, EventArgs.Empty);
        }

        public void RaiseCanExecuteChanged(object sender, EventArgs e)
        {
            if (_canExecuteChangedHandlers != null)
            {
                // Marshals to the dispatcher's thread and waits for the raise to finish before
                // returning.
                if (_dispatcher != null)
                {
                    _dispatcher.Invoke(() => RaiseCanExecuteChangedCore(sender, e));
                    return;
                }

                RaiseCanExecuteChangedCore(sender, e);
            }
        }

        private void RaiseCanExecuteChangedCore(object sender, EventArgs e)
        {
            if (_canExecuteChangedHandlers == null) return;

            // Handlers are copied out before any of them is called, so one that subscribes or
            // unsubscribes during the raise cannot disturb the list walk. Example: the list [A,
            // collected, B] gives toRaise [B, A] with count 2 and leaves [A, B]. Handlers
            // therefore run in reverse subscription order.
            var toRaise = new EventHandler[_canExecuteChangedHandlers.Count];
            int count = 0;

            for (int i = _canExecuteChangedHandlers.Count - 1; i >= 0; i--)
            {
                WeakReference reference = _canExecuteChangedHandlers[i];
                var handler = reference.Target as EventHandler;
                if (handler == null)
                {
                    _canExecuteChangedHandlers.RemoveAt(i);
                }
                else
                {
                    toRaise[count] = handler;
                    count++;
                }
            }

            for (int i = 0; i < count; i++)
                toRaise[i](sender, e);
        }

        #endregion ICommand Members

        /// <summary>
        /// Affects only later raises; passing null returns to raising on the calling thread.
        /// </summary>
        public void SetDispatcher(Dispatcher dispatcher)
        {
            _dispatcher = dispatcher;
        }
    }
}
