using System;

// ReSharper disable CheckNamespace 
// ReSharper disable InconsistentNaming

#pragma warning disable 1591


namespace NessyFE.EasyApps.Annotations

{
    /// <summary>
    /// Specify usage kind and complexity
    /// </summary>
    [Flags]
    public enum ImplicitUseKindFlags
    {
        /// <summary>
        /// Combines Access, Assign and InstantiatedWithFixedConstructorSignature, so its value is
        /// 7; InstantiatedNoFixedConstructorSignature is not included.
        /// </summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,

        /// <summary>
        /// Access of marked element should be considered
        /// </summary>
        Access = 1,

        /// <summary>
        /// Each member is a distinct power of two so kinds can be combined with bitwise OR.
        /// </summary>
        Assign = 2,

        InstantiatedWithFixedConstructorSignature = 4,

        InstantiatedNoFixedConstructorSignature = 8
    }

    /// <summary>
    /// Specify what is considered to be used implicitly
    /// </summary>
    [Flags]
    public enum ImplicitUseTargetFlags
    {
        /// <summary>
        /// Equals Itself (1), so by default members are not covered.
        /// </summary>
        Default = Itself,
        Itself = 1,
        Members = 2,
        /// <summary>
        /// Value 3, covering the element and its members together.
        /// </summary>
        WithMembers = Itself | Members
    }
}
