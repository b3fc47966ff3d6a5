using System;

namespace Dorreren.FE.Common.Annotations;

/// <summary>
/// Specify what is considered to be used implicitly during usage
/// marks. Apply this attribute to source of Implict.
/// </summary>
[Flags]
public enum ImplicitUseTargetFlags
{
    /// <summary>
    /// Indicates default behavior of Annotation-Controls, set for further finetuning by the user.
    /// </summary>
    Default = Itself,
    /// <summary>
    /// Itself as a target.
    /// </summary>
    Itself = 1,

    /// <summary>
    /// Members as a target.
    /// </summary>
    Members = 2,

    /// <summary>
    /// Targeted type itself and targeted type members.
    /// </summary>
    WithMembers = Itself | Members
}
