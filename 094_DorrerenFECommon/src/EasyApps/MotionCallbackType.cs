namespace Dorreren.FE.Common.EasyApps;

/// <summary>
/// Defines the motion callback type.
/// </summary>
public enum MotionCallbackType
{
    /// <summary>
    /// The speed.
    /// </summary>
    Speed,
    /// <summary>
    /// The position.
    /// </summary>
    Position
}
