/*
 * Immutable value describing one of three connection states (offline, head online, system online)
 * plus an online edit mode flag. Each transition method clones the current instance and changes
 * only the clone. Callers must therefore keep the returned object; the original never changes.
 * Equality compares the state and the edit flag, and == and != are overloaded to use it, so
 * instances act as values.
 */
using System;

namespace FSInterfaces.V1.Station.Online
{
    public class OnlineState : ICloneable, IEquatable<OnlineState>
    {
        #region Constants

        const int OfflineState = 0;
        const int HeadOnlineState = 1;
        const int SystemOnlineState = 2;

        #endregion

        #region Fields

        /// <summary>
        /// The three constants give the possible values of this field; it starts offline.
        /// </summary>
        int _state = OfflineState;
        bool _isOnlineEditMode;

        #endregion

        /// <summary>
        /// Returns a fresh instance on every read, so it must be compared with == or Equals, never
        /// by reference.
        /// </summary>
        public static OnlineState Offline { get { return new OnlineState(); } }

        #region Properties

        #region Online states

        public bool IsOffline { get { return _state == OfflineState; } }

        public bool IsHeadOrSystemOnline { get { return IsHeadOnline || IsSystemOnline; } }

        public bool IsSystemOnline { get { return _state == SystemOnlineState; } }

        public bool IsHeadOnline { get { return _state == HeadOnlineState; } }

        #endregion

        /// <summary>
        /// The stored flag counts only while online; an offline state always reports false.
        /// </summary>
        public bool IsOnlineEditMode { get { return IsHeadOrSystemOnline && _isOnlineEditMode; } }

        #endregion

        #region Operations

        public OnlineState EnterOnlineEditMode()
        {
            // Entering edit mode is refused when offline, while LeaveOnlineEditMode simply returns
            // the same instance in that case.
            if (IsOffline)
                throw new InvalidOperationException("It's not allowed to toggle the online edit mode when the online state is offline.");

            OnlineState newState = (OnlineState)Clone();
            newState._isOnlineEditMode = true;
            return newState;
        }

        public OnlineState LeaveOnlineEditMode()
        {
            if (IsOffline) return this;

            OnlineState newState = (OnlineState) Clone();
            newState._isOnlineEditMode = false;
            return newState;
        }

        public OnlineState SetOffline()
        {
            OnlineState newState = (OnlineState)Clone();
            // Clearing the flag here keeps the rule that an offline state never holds edit mode,
            // so a later SetHeadOnline starts with edit mode off.
            newState._state = OfflineState;
            newState._isOnlineEditMode = false;
            return newState;
        }

        public OnlineState SetHeadOnline()
        {
            OnlineState newState = (OnlineState)Clone();
            // The edit flag carries over, so switching between head and system online keeps edit
            // mode as it was.
            newState._state = HeadOnlineState;
            return newState;
        }

        public OnlineState SetSystemOnline()
        {
            OnlineState newState = (OnlineState)Clone();
            newState._state = SystemOnlineState;
            return newState;
        }

        #endregion

        #region ICloneable

        public object Clone()
        {
            // A shallow copy is enough because both fields are value types.
            return MemberwiseClone();
        }

        #endregion Interface: ICloneable

        #region Overrides

        public override string ToString()
        {
            string editModePart = IsOnlineEditMode ? "edit mode on" : "edit mode off";
            if (IsHeadOnline) return string.Format("Head online, {0}", editModePart);
            if (IsSystemOnline) return string.Format("System online, {0}", editModePart);
            return "Offline";
        }

        #endregion

        #region Equality members

        public bool Equals(OnlineState other)
        {
            if (ReferenceEquals(other, null))
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // The raw flag is compared directly. This gives the same result as comparing
            // IsOnlineEditMode, since no transition leaves an offline state with the flag set.
            return other._state == _state && other._isOnlineEditMode.Equals(_isOnlineEditMode);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) 
                return false;

            if (ReferenceEquals(this, obj)) 
                return true;

            // The type must match exactly, so an instance of a derived type never equals an
            // OnlineState.
            if (obj.GetType() != typeof(OnlineState)) 
                return false;

            return Equals((OnlineState)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // For example, head online in edit mode hashes to (1 * 397) ^ 1 = 396.
                return (_state * 397) ^ _isOnlineEditMode.GetHashCode();
            }
        }

        public static bool operator ==(OnlineState left, OnlineState right)
        {
            // The static object.Equals treats two nulls as equal and one null as unequal;
            // otherwise it calls the overridden Equals.
            return Equals(left, right);
        }

        public static bool operator !=(OnlineState left, OnlineState right)
        {
            return !Equals(left, right);
        }

        #endregion
    }
}
