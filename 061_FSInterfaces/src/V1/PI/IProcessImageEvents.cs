using System;

namespace FSInterfaces.V1.PI
{
    /// <summary>
    /// Changes of the process image. Changes made inside a transaction are sent as one event when the transaction is disposed.
    /// </summary>
    public interface IProcessImageEvents
    {
        event EventHandler<PIChangedEventArgs> Changed;

        IDisposable BeginChangeTransaction();
    }
}
