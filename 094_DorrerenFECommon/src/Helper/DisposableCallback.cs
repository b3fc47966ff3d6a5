using System;

namespace Dorreren.FE.Common.Helper
{
    /// <summary>
    /// A handle that runs its callback when disposed (the motion adapters hand one out per registration, to
    /// unregister); with no callback it does nothing.
    /// </summary>
    public sealed class DisposableCallback : IDisposable
    {
        private readonly Action _disposeCallback;

        public DisposableCallback(Action disposeCallback)
        {
            _disposeCallback = disposeCallback;
        }

        public void Dispose()
        {
            _disposeCallback?.Invoke();
        }
    }
}
