/*
 * Implements IHelpLineGenerator by forwarding each request to
 * HelpLineForOverlapping.GenerateNewHelpLine, so callers that accept any generator can create
 * overlapping help lines.
 */
using System.Runtime.CompilerServices;
using lib.SD.LineAlgorithm.Data;
using lib.SD.LineAlgorithm.HelperCommon;

namespace lib.SD.LineAlgorithm.HelpLines
{
    class HelpLineForOverlappingGenerator : IHelpLineGenerator
    {
        public IHelpLine GenerateNewHelpLine(HashSetWhereAddReturnsContaining<IHelpLine> lineSet, EHelpLineDirectionType directionType, int linePos)
        {
           return HelpLineForOverlapping.GenerateNewHelpLine(lineSet, directionType, linePos);
        }
    }
}
