namespace Dorreren.FE.Common.BL;

/// <summary>
/// Selects which of speed and position is updated to stay in sync.
/// </summary>
public enum SpeedPositionSync {
    None,
    UpdateSpeed,
    UpdatePosition,
    UpdateBoth
}

public enum UnitViewMode
{
    OnlySpeed,

    OnlyPositions,

    SpeedAndPositions,
    
    SpeedAndPosAndAbsoluteInfo,
    
    PosAndAbsoluteInfo,

    // The modes the unit page and its footer also test for: no position part, and no unit conversion.
    None,

    NoUnitConversion,
}
