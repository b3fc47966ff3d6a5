/*
 * Help line for the overlapping mode whose initial sub line receives both the lower and upper
 * source; creation goes through the static GenerateNewHelpLine and the given set.
 */
using lib.SD.LineAlgorithm.HelperCommon;

namespace lib.SD.LineAlgorithm.HelpLines
{
    class HelpLineForOverlapping : HelpLineCommon
    {
        public static IHelpLine GenerateNewHelpLine(HashSetWhereAddReturnsContaining<IHelpLine> lineSet, EHelpLineDirectionType directionType, int linePos)
        {
            IHelpLine helpLine = new HelpLineForOverlapping(directionType, linePos);
            // The set's Add result is used in place of the newly built line.
            helpLine = lineSet.Add(helpLine);
            return helpLine;
        }

        private HelpLineForOverlapping(EHelpLineDirectionType direction, int coordinate)
            : base(direction, coordinate)
        {

        }

        protected override ISubHelpLine CreateNewSubHelpLine(IHelpLine lowerLineSource, IHelpLine upperLineSource)
        {
            return new SubHelpLineForOverlapping(lowerLineSource, upperLineSource);
        }
    }
}
