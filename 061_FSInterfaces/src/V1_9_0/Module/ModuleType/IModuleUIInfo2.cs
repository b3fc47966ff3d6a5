using System;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.Module.ModuleType;

namespace FSInterfaces.V1_9_0.Module.ModuleType
{
    /// <summary>
    /// Info regarding UI properties of module type. This is a clone of the UI info and should not be used for caching!
    /// Make a copy of this property and use this instead!
    /// </summary>
    public interface IModuleUIInfo2 : IModuleUIInfo, ICloneable
    {
        /// <summary>
        /// Works on the clone, so the module type's own UI info stays unchanged.
        /// </summary>
        void SetTypeCode(string typeCode);

        void SetDescription(Localizable<string> description);
    }
}
