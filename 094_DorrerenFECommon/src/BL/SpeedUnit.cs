/*
 * Pairs a speed unit ID with its display text; ToString returns the text, so a list showing these
 * items displays it.
 */
namespace Dorreren.FE.Common.BL
{
  public sealed class SpeedUnit
  {
    #region Public Properties

    public int UnitID { get; private set; }    

    public string UnitString { get; private set; }
    #endregion

    #region Constructors
    public SpeedUnit(int unitID, string unitString)
    {
      UnitID = unitID;
      UnitString = unitString;
    }
    #endregion
    public override string ToString()
    {
      return UnitString;
    }
  }
}
