using System;
using FSInterfaces.V1.Module.Module;

namespace FSInterfaces.V1.Station.Cml
{
    /// <summary>
    /// <para>
    /// Holds information about a module that was moved from one position to another within a specific station.
    /// </para>
    /// <para>
    /// Note: Instances of this type are immutable.
    /// </para>
    /// </summary>
    public class ModuleMovedEventArgs : EventArgs
    {
        private readonly IBackplaneModule _movedModule;
        private readonly int _newPosition;
        private readonly int _previousPosition;

        public IBackplaneModule MovedModule { get { return _movedModule; } }
        public int NewPosition { get { return _newPosition; } }
        public int PreviousPosition { get { return _previousPosition; } }

        /// <summary>
        /// Both positions are stored without range checks. The module is held by reference, so only
        /// the reference is fixed, not the module's state.
        /// </summary>
        public ModuleMovedEventArgs(int previousPosition, int newPosition, IBackplaneModule movedModule)
        {
            _previousPosition = previousPosition;
            _newPosition = newPosition;
            _movedModule = movedModule;
        }

        public override string ToString()
        {
            // The module is left out of the text; only the two positions are shown.
            return string.Format("PreviousPosition = {0}, NewPosition = {1}", PreviousPosition, NewPosition);
        }
    }
}
