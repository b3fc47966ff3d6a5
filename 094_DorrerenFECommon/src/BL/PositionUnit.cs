/*
 * Immutable pair of a position ID and its display string; ToString returns the string, so a list
 * bound to these items shows it.
 */
namespace Dorreren.FE.Common.BL
{
  public sealed class PositionUnit
  {
    #region Public Properties

    public int PositionID { get; private set; }

    public string PositionString { get; private set; }
    #endregion

    #region Constructors
    public PositionUnit(int positionID, string positionString)
    {
      this.PositionID = positionID;
      this.PositionString = positionString;
    }
    #endregion
    public override string ToString()
    {
      return PositionString;
    }
  }
}
