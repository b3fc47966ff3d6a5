using lib.SD.LineAlgorithm.Helper;
using lib.SD.LineAlgorithm.HelpLines;

namespace lib.SD.LineAlgorithm.Data
{
  interface IHelpLineGenerator
  {
    /// <summary>
    /// lineSet lets equal help lines resolve to one shared instance through
    /// HashSetWhereAddReturnsContaining.Add.
    /// </summary>
    IHelpLine GenerateNewHelpLine(HelperCommon.HashSetWhereAddReturnsContaining<IHelpLine> lineSet,
      EHelpLineDirectionType directionType, int linePos);
  }
}
