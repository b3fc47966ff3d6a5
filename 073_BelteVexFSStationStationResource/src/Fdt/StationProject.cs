/*
 * Keeps an IsDirty flag and raises IsDirtyChanged with each new value. A change outside any
 * transaction marks the project dirty at once. Inside transactions the change is only noted;
 * transactions nest through a counter, and the disposal that closes the last one turns a noted
 * change into a dirty state.
 */
using System;
using FSInterfaces.V1_6_1.Station.Configuration;

namespace BelteVex.FSStation.Station.Fdt
{
    /// <summary>
    /// Whether the station has changes that are not saved yet. Changes made inside a change transaction are
    /// reported once, when the outermost transaction ends.
    /// </summary>
    internal sealed class StationProject : IStationProject
    {
        /// <summary>
        /// Number of transactions currently open.
        /// </summary>
        private int _transactions;
        /// <summary>
        /// Set by a change seen while transactions were open. ResetDirty does not clear it.
        /// </summary>
        private bool _changedInTransaction;

        public bool IsDirty { get; private set; }

        public event Action<bool> IsDirtyChanged;

        public void ResetDirty()
        {
            SetDirty(false);
        }

        /// <summary>Reports the current state again.</summary>
        public void UpdateIsDirty()
        {
            var handler = IsDirtyChanged;
            if (handler != null)
                handler(IsDirty);
        }

        public void OnProjectRelevantChange(ProjectChange change)
        {
            if (_transactions > 0)
                _changedInTransaction = true;
            else
                SetDirty(true);
        }

        public IDisposable BeginChangeTransaction()
        {
            _transactions++;
            return new Transaction(this);
        }

        private void SetDirty(bool isDirty)
        {
            // Only a redundant reset is suppressed. Two changes in a row raise
            // IsDirtyChanged(true) twice, while two resets raise false once.
            if (IsDirty == isDirty && !isDirty)
                return;
            IsDirty = isDirty;
            UpdateIsDirty();
        }

        private sealed class Transaction : IDisposable
        {
            private StationProject _project;

            public Transaction(StationProject project)
            {
                _project = project;
            }

            public void Dispose()
            {
                var project = _project;
                // Nulling the reference makes a second Dispose a no-op, so the counter is
                // decremented once per transaction.
                _project = null;
                // Example: begin, begin, change; the first dispose drops the counter to 1 and
                // returns, and the second drops it to 0 and marks the project dirty once.
                if (project == null || --project._transactions > 0 || !project._changedInTransaction)
                    return;
                project._changedInTransaction = false;
                project.SetDirty(true);
            }
        }
    }
}
