using System;

namespace FSInterfaces.V1.Station.Cml
{
    /// <summary>
    /// <para>
    /// Holds information about a module that just was removed from the Function Block CML.
    /// </para>
    /// <para>
    /// Note: Instances of this type are immutable.
    /// </para>
    /// </summary>
    public class ModuleRemovedEventArgs : EventArgs
    {
        /// <summary>
        /// Only the former position is carried, with no reference to the removed module, so
        /// handlers work from the position alone.
        /// </summary>
        private readonly int _removePosition;

        public int RemovePosition { get { return _removePosition; } }

        public ModuleRemovedEventArgs(int removePosition)
        {
            _removePosition = removePosition;
        }

        public override string ToString()
        {
            return string.Format("RemovePosition = {0}", RemovePosition);
        }
    }
}
