/*
 * Generator for the non-overlapping mode that forwards each request to the static factory of
 * HelpLineForNonOverlapping.
 */
using lib.SD.LineAlgorithm.HelperCommon;
using lib.SD.LineAlgorithm.Data;

namespace lib.SD.LineAlgorithm.HelpLines
{
    class HelpLineForNonOverlappingGenerator : IHelpLineGenerator
    {
        public IHelpLine GenerateNewHelpLine(HashSetWhereAddReturnsContaining<IHelpLine> lineSet, EHelpLineDirectionType directionType, int linePos)
        {
            return HelpLines.HelpLineForNonOverlapping.GenerateNewHelpLine(lineSet, directionType, linePos);
        }
    }
}
