/*
 * Base event data for intercepting an online operation. It holds the operation type, the kind of
 * interception point and a failure flag, all fixed at construction. Subclasses pass fixed values
 * for the operation and the kind.
 */
using System;
using FSInterfaces.V1.Station.Fdt.Online;

namespace FSInterfaces.V1.Station.Online
{
    public class OnlineOperationInterceptorEventArgs : EventArgs
    {
        #region Fields

        readonly bool _failed;
        readonly OnlineOperationInterceptionKind _kind;
        readonly OnlineOperationType _onlineOperation;

        #endregion

        #region Properties

        public OnlineOperationInterceptionKind Kind { get { return _kind; } }
        public OnlineOperationType OnlineOperation { get { return _onlineOperation; } }
        public bool Failed { get { return _failed; } }

        #endregion

        public OnlineOperationInterceptorEventArgs(OnlineOperationType onlineOperation, OnlineOperationInterceptionKind kind,
            bool failed)
        {
            _onlineOperation = onlineOperation;
            _failed = failed;
            _kind = kind;
        }

        #region Overrides

        public override string ToString()
        {
            // Only the operation type is printed; Kind and Failed are left out.
            return string.Format("Phase of '{0}'-operation", OnlineOperation);
        }

        #endregion
    }
}
