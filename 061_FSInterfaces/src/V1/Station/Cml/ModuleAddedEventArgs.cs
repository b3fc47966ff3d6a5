using System;
using FSInterfaces.V1.Module.Module;

namespace FSInterfaces.V1.Station.Cml
{
    /// <summary>
    /// <para>
    /// Holds information about a module that just was inserted into the FB CML.
    /// </para>
    /// <para>
    /// Note: Instances of this type are immutable.
    /// </para>   
    /// </summary>
    public class ModuleAddedEventArgs : EventArgs
    {
        private readonly IModule _insertedModule;
        private readonly int _insertPosition;

        public IModule InsertedModule { get { return _insertedModule; } }
        public int InsertPosition { get { return _insertPosition; } }

        /// <summary>
        /// The position is stored without range checks. The module is held by reference, so
        /// immutability covers the reference only, not the module.
        /// </summary>
        public ModuleAddedEventArgs(int insertPosition, IModule insertedModule)
        {
            _insertPosition = insertPosition;
            _insertedModule = insertedModule;
        }

        public override string ToString()
        {
            return string.Format("InsertPosition = {0}", InsertPosition);
        }

    }
}
