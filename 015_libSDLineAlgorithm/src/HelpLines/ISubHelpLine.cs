/*
 * Describes one piece of a help line over a range of array coordinates: its bounds, the source
 * lines it records, and coverage queries. It can also split or narrow itself around a blocking
 * range, with SplitRespAdaptRange handing any newly made piece back through its out parameter.
 */
using lib.SD.LineAlgorithm.Data;
using lib.SD.LineAlgorithm.Helper;
using lib.SD.LineAlgorithm.HelperCommon;

namespace lib.SD.LineAlgorithm.HelpLines
{
  interface ISubHelpLine
  {
    int GetOutermostArrayCoordinate(bool inHigherDirection);
    int LowerArrayRange { get;  }
    int UpperArrayRange { get;  }
    void AddSource(IHelpLine lowerLineSource, IHelpLine upperLineSource);
    void SetMaxArrayCoordinate(int maxArrayCoordinateForSubLines);
    bool SplitRespAdaptRange(int lowerBlockArrayCoordinate, int higherBlockArrayCoordinate, out ISubHelpLine newlyGeneratedSubLine);
    bool CoordinateExists(int arrayCoordinate);
    bool LineIsCovered(int lowerArrayCoordinate, int higherArrayCoordinate);
    bool ContainsSource(IHelpLine uniquePortLineSource);
  }
}
