/*
 * Returns the help line generator for an overlapping mode. Each of the two generator kinds is
 * created on first request and the same static instance is handed out afterwards; any other mode
 * throws ArgumentOutOfRangeException.
 */
using System;
using lib.SD.LineAlgorithm.Data;
using lib.SD.LineAlgorithm.Contracts;

namespace lib.SD.LineAlgorithm.HelpLines
{
    class HelpLineFactory
    {
        private static HelpLineForNonOverlappingGenerator _overlappingBlocksAreForbiddenGenerator;
        private static HelpLineForOverlappingGenerator _overlappingBlocksAreAllowedGenerator;

        public static IHelpLineGenerator GetHelpLineGenerator(ELogicLineOverlappingType overlappingType)
        {
            IHelpLineGenerator helpLineGenerator;
            switch (overlappingType)
            {
                case ELogicLineOverlappingType.OverlappingBlocksAreForbidden:
                    if (_overlappingBlocksAreForbiddenGenerator == null)
                    {
                        _overlappingBlocksAreForbiddenGenerator = new HelpLineForNonOverlappingGenerator();
                    }
                    helpLineGenerator = _overlappingBlocksAreForbiddenGenerator;
                    break;
                // This mode is served by the generator that allows overlapping blocks.
                case ELogicLineOverlappingType.NoSuccesfullConnectionDrawingReturnsNullAtConnection:
                    helpLineGenerator = GetHelpLineForOverlapping();
                    break;
                default:
                    throw new ArgumentOutOfRangeException("overlappingType");
            }
            return helpLineGenerator;
        }

        private static IHelpLineGenerator GetHelpLineForOverlapping()
        {
            if (_overlappingBlocksAreAllowedGenerator == null)
            {
                _overlappingBlocksAreAllowedGenerator = new HelpLineForOverlappingGenerator();
            }
            return _overlappingBlocksAreAllowedGenerator;
        }
    }
}
