/*
 * Help line whose single initial sub line is built from the lower source only; instances come from
 * the static GenerateNewHelpLine, which passes each new line through the given set.
 */
using lib.SD.LineAlgorithm.HelperCommon;

namespace lib.SD.LineAlgorithm.HelpLines
{
    class HelpLineForNonOverlapping : HelpLineCommon
    {
        public static IHelpLine GenerateNewHelpLine(HashSetWhereAddReturnsContaining<IHelpLine> lineSet, EHelpLineDirectionType directionType, int linePos)
        {
            IHelpLine helpLine = new HelpLineForNonOverlapping(directionType, linePos);
            // The instance returned by the set's Add replaces the new one, so the caller receives
            // whatever the set yields for it.
            helpLine = lineSet.Add(helpLine);
            return helpLine;
        }

        private HelpLineForNonOverlapping(EHelpLineDirectionType direction, int coordinate)
            : base(direction, coordinate)
        {

        }

        protected override ISubHelpLine CreateNewSubHelpLine(IHelpLine lowerLineSource, IHelpLine upperLineSource)
        {
            // The upper source is not used by this kind of sub line.
            return new SubHelpLineForNonOverlapping(lowerLineSource);
        }
    }
}
