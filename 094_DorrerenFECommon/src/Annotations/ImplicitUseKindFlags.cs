using System;

namespace Dorreren.FE.Common.Annotations;

/// <summary>
/// Specify kinds of symbol usage which should be marked as used.
/// </summary>
[Flags]
public enum ImplicitUseKindFlags
{
    /// <summary>
    /// Indicates default behavior of Annotation-Controls, set for further finetuning by the user.
    /// </summary>
    Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
    /// <summary>
    /// Indicates usage via access (read or write).
    /// </summary>
    Access = 1,

    /// <summary>
    /// Indicates implicit assignment or usage as a setter property.
    /// </summary>
    Assign = 2,

    /// <summary>
    /// Indicates implicit instantiation of a type with a fixed constructor signature.
    /// That means any unused constructor parameters won't be reported as such.
    /// </summary>
    InstantiatedWithFixedConstructorSignature = 4,

    /// <summary>
    /// Indicates implicit instantiation of a type.
    /// </summary>
    InstantiatedNoFixedConstructorSignature = 8,
}
