namespace Dorreren.FE.Common.BL;

/// <summary>
/// called if a position was deleted 
/// </summary>
/// <param name="id">the id of the deleted position</param>
public delegate void OnDeletePositionEvent(int id);

/// <summary>
/// called if the user has changed the selected unit for the position
/// </summary>
/// <param name="sender">Sender.</param>
public delegate void OnSelectedPositionUnitChangedEvent(object sender);

/// <summary>
/// called if the user has changed the selected unit for the speed
/// </summary>
/// <param name="sender">Sender.</param>
public delegate void OnSelectedSpeedUnitChangedEvent(object sender);

/// <summary>
/// Raised when the wrap-around offset changes; it carries no arguments, so handlers read the new
/// offset from the source itself.
/// </summary>
public delegate void OnWrapAroundOffsetChangedEvent();

/// <summary>
/// Raised when the wrap-around period changes; handlers must query the current period themselves.
/// </summary>
public delegate void OnWrapAroundPeriodChangedEvent();
