namespace Dorreren.FE.Common.BL;

/// <summary>
///     Describes the type of an axis.
/// </summary>
public enum AxisType {
    /// <summary>
    ///     An axis that is only linear yields only linear units
    /// </summary>
    OnlyLinear,

    /// <summary>
    ///     An axis that is only rotatory yields only rotatory units
    /// </summary>
    OnlyRotatory,

    /// <summary>
    ///     An axis that is both linear and rotatory yields linear and rotatory units
    /// </summary>
    LinearAndRotatory
}
