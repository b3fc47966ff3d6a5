/*
 * Carries one flag telling handlers whether the UI is being locked or unlocked; ToString prints
 * "Locked" or "Unlocked".
 */
using System;

namespace FSInterfaces.V1.Station.Cab
{
    public class LockUIEventArgs : EventArgs
    {

        private readonly bool _isLocked;

        public LockUIEventArgs(bool isLocked)
        {
            _isLocked = isLocked;
        }

        public bool IsLocked { get { return _isLocked; } }

        public override string ToString()
        {
            return IsLocked ? "Locked" : "Unlocked";
        }
    }
}
