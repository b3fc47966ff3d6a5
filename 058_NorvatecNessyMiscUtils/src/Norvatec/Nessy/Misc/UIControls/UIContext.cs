using System;
using System.Windows.Forms;
using System.Threading;
using Dorreren.ResourceManagement;
using Norvatec.Nessy.Misc.Utils;

namespace Norvatec.Nessy.Misc.UIControls
{
    /// <summary>
    /// Provides thread-safe access to UI components, or a thread-safe
    /// shared memory location for coordinating UI interface.
    /// </summary>
    public static class UIContext
    {
        /// <summary>
        /// Shared by every member of this static class; all failures to reach the UI thread are
        /// logged through it.
        /// </summary>
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(UIContext));
        
        private const string InvokeNotPossible = "The handle for the window must be created, else it's not possible to safely invoke the function in the UI thread. If it's not possible to create the window before, use UIContext.Send() instead.";
        private const string SendNotPossible = "No SynchronizationContext found, therefore it's not possible to safely invoke the function in the UI thread. It's very likely that the application is no .NET-application, therefore no synchronization context is available.";


        /// <summary>
        /// Note: Tries to find any Control whose window is created
        /// in order to be able to return the synchronization context
        /// (e.g opened lib.UIControls.ComponentConfigUI window)
        /// </summary>
        private static SynchronizationContext _applicationSynchronizationContext;
        /// <summary>
        /// Found once from the first open form with a created handle whose UI thread reports a
        /// context, then cached; stays null while no such form exists, so the search repeats on
        /// later calls.
        /// </summary>
        public static SynchronizationContext ApplicationSynchronizationContext
        {
            get 
            {
                if (_applicationSynchronizationContext == null)
                {
                    foreach (var openForm in Application.OpenForms)
                    {
                        var form = (Form)openForm;

                        if (form.IsHandleCreated)
                        {
                            // SynchronizationContext.Current is per-thread, so it must be read on
                            // the form's own UI thread rather than on the calling thread.
                            _applicationSynchronizationContext = InvokeControl<SynchronizationContext>(form, delegate
                            {
                                return SynchronizationContext.Current;
                            });

                            if (_applicationSynchronizationContext != null)
                            {
                                break;
                            }
                        }
                    }
                }

                return _applicationSynchronizationContext;
            }
        }

        /// <summary>
        /// Note: Returns the thread a station is running in
        /// (silverlightcontrols and station when silverlight browser control is used),
        /// else ApplicationSynchronizationContext is returned
        /// </summary>
        public static SynchronizationContext SynchronizationContext
        {
            // A station context set through StationSynchronizationContext takes precedence over
            // the context found from open forms.
            [System.Diagnostics.DebuggerStepThrough]
            get { return StationSynchronizationContext ?? ApplicationSynchronizationContext; }
        }

        private static SynchronizationContext _stationSynchronizationContext;
        /// <summary>
        /// Write-once: only the first non-null value sticks, and later assignments are ignored, so
        /// it cannot be reset or replaced.
        /// </summary>
        public static SynchronizationContext StationSynchronizationContext
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _stationSynchronizationContext; }
            set
            {
                if (_stationSynchronizationContext == null)
                {
                    _stationSynchronizationContext = value;
                }
            }
        }

        /// <summary>
        /// For code called from a host without a .NET message loop (e.g. a DTM called by an FDT
        /// frame): the calling UI thread then has no WinForms SynchronizationContext, or loses it
        /// when the first WinForms message loop ends, so Send/Post could not reach it. Installs one
        /// on the calling thread if needed and keeps it as the station context.
        /// </summary>
        public static void FixMessageLoopProblem()
        {
            var current = SynchronizationContext.Current;
            if (current == null || current.GetType() == typeof(SynchronizationContext))
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            }

            StationSynchronizationContext = SynchronizationContext.Current;
        }

        private static Form _mainWindow;

        /// <summary>
        /// Note: Retrives the main window, through iterating over all open forms
        /// and finding a form which is not owned. 
        /// If no HWND of a ContextControl is available _mainWindow should be initialized
        /// with a concrete ermes station window, so that it's not possible that the main
        /// window of an other RXP program is returned (e.g ErmesUIApplicationContext 
        /// shows a ermes application window while the main GC-window still lives and is
        /// returned when searching over all open forms)
        /// </summary>
        public static Form MainWindow
        {
            get
            {
                // Cached after the first hit, so a form closed later is still returned; only forms
                // with a created handle are considered.
                if (_mainWindow == null)
                {
                    foreach (var openForm in Application.OpenForms)
                    {
                        var form = (Form)openForm;
                        if (!form.IsHandleCreated)
                            continue;

                        // Use a delegate since the call to form.Owner may throw an exception
                        // when the form is in the process of destruction.
                        var localForm = form;
                        // Send runs on the form's thread when no context is available and through
                        // the shared context otherwise.
                        var isMain = Send(form, delegate
                        {
                            // A main window has neither a parent form nor an owner.
                            return (localForm.ParentForm == null) && (localForm.Owner == null);
                        });

                        if (isMain)
                        {
                            _mainWindow = form;
                            break;
                        }
                    }
                }

                return _mainWindow;
            }
        }

        /// <summary>
        /// Exceptions are logged and asserted, then rethrown unchanged so the caller still sees the
        /// failure.
        /// </summary>
        private static void CallMethod(MethodInvoker method)
        {
            try
            {
                method();
            }
            catch (Exception err)
            {
                HandleExceptionDuringCallMethod(method, err);
                throw;
            }
        }

        private static T CallMethod<T>(MethodInvoker<T> method)
        {
            try
            {
                return method();
            }
            catch (Exception err)
            {
                HandleExceptionDuringCallMethod(method, err);
                throw;
            }
        }

        /// <summary>
        /// Delegate a method to the SynchronizationContext.
        /// When no SynchronizationContext is available a
        /// assert is thrown and the method is ignored.
        /// </summary>
        public static void Post(MethodInvoker method)
        {
            if (method == null)
                return;

            // No SynchronizationContext is available
            if (SynchronizationContext == null)
            {
                LogCantCallMethod(method, SendNotPossible);
                return;
            }

            // Asynchronous: the call returns before the method runs, and an exception thrown
            // inside the method surfaces on the UI thread, not on the caller.
            SynchronizationContext.Post(delegate(object o)
            {
                CallMethod(method);
            }, null);
        }

        /// <summary>
        /// Post the callback in the UI-thread of the control. When the UI handle hasn't been
        /// created this method doesn't support this situation like <see cref="Post"/>.
        /// </summary>
        public static void Post(Control control, MethodInvoker method)
        {
            // With no shared context the control's own thread is used; with a context the control
            // is ignored.
            if (SynchronizationContext == null)
            {
                // For Station: Special case whereby mylogic is running in decoupled mode.
                // If runmode_Closing is called in the main (mylogic) thread a DiagnosticModeForm is shown
                // which was created in ErmesUIApplicationContext (ermes-islands) thread.
                // In that case that UIContext.SynchronizationContext is null, therefore we
                // must use BeginInvokeControl but not Post because otherwise posting/invoking will fail.
                // Note: As soon as the DiagnosticModeForm is closed we go back to the mylogic thread and can be sure
                // that the change of the progressbar within the setter through UIContext.Post is done in the right thread.
                // I see no way to intercept the disappearing of the DiagnosticModeForm otherwise UIContext.SynchronizationContext
                // could be used.
                BeginInvokeControl(control, method);
            }
            else
            {
                Post(method);
            }
        }

        /// <summary>
        /// Delegate a method to the SynchronizationContext.
        /// When no SynchronizationContext is available a
        /// assert is thrown and the method is ignored.
        /// </summary>
        public static void Send(MethodInvoker method)
        {
            if (method == null)
                return;

            // No SynchronizationContext is available
            if (SynchronizationContext == null)
            {
                LogCantCallMethod(method, SendNotPossible);
                return;
            }

            // Blocks until the method has run on the context's thread.
            SynchronizationContext.Send(delegate(object o)
            {
                CallMethod(method);
            }, null);
        }

        /// <summary>
        /// Send the callback in the UI-thread of the control. When the UI handle hasn't been
        /// created this method doesn't support this situation like <see cref="Send"/>.
        /// </summary>
        public static void Send(this Control control, MethodInvoker method)
        {
            if (SynchronizationContext == null)
            {
                InvokeControl(control, method);
            }
            else
            {
                Send(method);
            }
        }

        /// <summary>
        /// Delegate a method to the SynchronizationContext.
        /// When no SynchronizationContext is available a
        /// assert is thrown and the method is ignored.
        /// </summary>
        public static T Send<T>(MethodInvoker<T> method)
        {
            // A null method or a missing context both yield default(T), which cannot be told apart
            // from a real default result.
            if (method == null)
                return default(T);

            var result = default(T);

            // SendMethod calls the SynchronizationContext.Send function.
            // However it delegates the value of the function call to the
            // passed MethodInvoker - this is needed to get work propertly with the
            // call of a SynchronizationContext at all.
            // The return value is then saved in the (unassigned) variable result
            Send(delegate
            {
                result = CallMethod(method);
            });

            return result;
        }

        /// <summary>
        /// Send the callback in the UI-thread of the control. When the UI handle hasn't been
        /// created this method doesn't support this situation like <see cref="Send"/>.
        /// </summary>
        public static T Send<T>(Control control, MethodInvoker<T> method)
        {
            if (SynchronizationContext == null)
            {
                return InvokeControl(control, method);
            }
            else
            {
                return Send(method);
            }
        }
        
        
        /// <summary>
        /// Note: Checks passed control if we only can invoke control
        /// </summary>
        public static bool CanSynchronize(Control control)
        {
            // Invoke and BeginInvoke need a window handle, so a control without one cannot be
            // marshalled to.
            return (control != null) && control.IsHandleCreated;
        }

        /// <summary>
        /// If <paramref name="control"/> is <c>null</c> or <paramref name="method"/> is <c>null</c> nothing is done.
        /// This method catches exceptions which are raised during control.BeginInvoke(). This methods returns, as
        /// soon as an exception is thrown.
        /// </summary>
        public static void BeginInvokeControl(Control control, MethodInvoker method)
        {
            if ((control == null) || (method == null))
                return;

            // The window handle of the control is not created
            if (!CanSynchronize(control))
            {
                LogCantCallMethod(method, InvokeNotPossible);
                return;
            }

            // Marshal if necessary into the main thread
            if (control.InvokeRequired)
            {
                // Exceptions in the marshalled method are not wrapped by CallMethod here and
                // surface on the UI thread.
                control.BeginInvoke(method);
            }
            // We can call directly from the main thread.
            else
            {
                CallMethod(method);
            }
        }

        /// <summary>
        /// If <paramref name="control"/> is <c>null</c> or <paramref name="method"/> is <c>null</c> nothing is done.
        /// This method catches exceptions which are raised during control.Invoke().
        /// </summary>
        public static void InvokeControl(Control control, MethodInvoker method)
        {
            if ((control == null) || (method == null))
                return;

            // The window handle of the control is not created
            if (!CanSynchronize(control))
            {
                LogCantCallMethod(method, InvokeNotPossible);
                return;
            }

            // Marshal if necessary into the main thread
            if (control.InvokeRequired)
            {
                // Exceptions in the invoked method propagate back to the caller through
                // Control.Invoke.
                control.Invoke(method);
            }
            // We can call directly from the main thread.
            else
            {
                CallMethod(method);
            }
        }

        /// <summary>
        /// If <paramref name="control"/> is <c>null</c> or <paramref name="method"/> is <c>null</c> the default value of
        /// the return value is retuned. This method catches exceptions which are raised during control.Invoke().
        /// </summary>
        public static T InvokeControl<T>(Control control, MethodInvoker<T> method)
        {
            if ((control == null) || (method == null))
                return default(T);

            var result = default(T);

            // When the call is skipped because the handle is missing, result keeps default(T).
            InvokeControl(control, delegate
            {
                result = CallMethod(method);
            });

            return result;
        }

        private static void LogCantCallMethod(Delegate method, string  message)
        {
            // Debug.Fail only shows in debug builds; the log entry is written in every build.
            System.Diagnostics.Debug.Fail(message);
            _log.ErrorFormat("Can't call '{0}':\n{1}", method.Method, message);
        }

        private static void HandleExceptionDuringCallMethod(Delegate method, Exception err)
        {
            var emsg = StringHelper.Format(
                "Exception while calling the function '{0}' in the UI-thread", method.Method);
            _log.Error(emsg, err);

            var msg = StringHelper.Format("{0}: '{1}'", emsg, err.Message);
            System.Diagnostics.Debug.Fail(msg);
        }
    }
}
