using System;

namespace FSInterfaces.V1.Misc
{
    /// <summary>
    /// A command handed out by the station or a module (edit element, show settings, ...).
    /// Callers check <see cref="CanExecute"/> before <see cref="Execute"/>, and dispose the command when done.
    /// </summary>
    public interface ICommand : IDisposable
    {
        bool CanExecute();

        void Execute();
    }
}
