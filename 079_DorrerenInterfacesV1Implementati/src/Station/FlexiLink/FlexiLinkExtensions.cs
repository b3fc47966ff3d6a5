/*
 * Extension methods that map a FlexiLink station letter to its compact or expanded cached image.
 * They also derive a FlexiLink id from default PI values by reducing a CRC-CCITT checksum into the
 * FlexiLink id range.
 */
using System.Drawing;
using FSInterfaces.V1.Station.FlexiLink;
using JetBrains.Annotations;
using Dorreren.Interfaces.V1.Implementations.Properties;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.Interfaces.V1.Implementations.Station.FlexiLink
{
    [PublicAPI]
    public static class FlexiLinkExtensions
    {
        public const int FlexiLinkIdMinValue = 0x4000;
        public const int FlexiLinkIdMaxValue = 0x7FFF;
        /// <summary>
        /// Both default ids lie just below FlexiLinkIdMinValue, so a value from
        /// CalculateFlexiLinkId never equals one of them.
        /// </summary>
        public const int DefaultFlexiLinkIdEfi1 = 0x3FFF;
        public const int DefaultFlexiLinkIdEfi2 = 0x3FFE;

        [CanBeNull]
        public static Image GetSmallImage(this FlexiLinkLetter letter, [NotNull] ImageResourceHelper images)
        {
            switch(letter)
            {
                case FlexiLinkLetter.A: return images.CachedStationACompact;
                case FlexiLinkLetter.B: return images.CachedStationBCompact;
                case FlexiLinkLetter.C: return images.CachedStationCCompact;
                case FlexiLinkLetter.D: return images.CachedStationDCompact;
            }
            // Letters other than A to D get no image, which is why the result is marked CanBeNull.
            return null;
        }

        [CanBeNull]
        public static Image GetLargeImage(this FlexiLinkLetter letter, [NotNull] ImageResourceHelper images)
        {
            switch(letter)
            {
                case FlexiLinkLetter.A: return images.CachedStationAExpanded;
                case FlexiLinkLetter.B: return images.CachedStationBExpanded;
                case FlexiLinkLetter.C: return images.CachedStationCExpanded;
                case FlexiLinkLetter.D: return images.CachedStationDExpanded;
            }
            return null;
        }

        public static int CalculateFlexiLinkId(this FlexiLinkMode mode, byte[] defaultPiValues)
        {
            // For a 16-bit CRC, the remainder lies in 0..0x3FFE, so the id lies in 0x4000..0x7FFE,
            // plus one outside NormalRun, which caps it at 0x7FFF. Example: CRC 0x8001 gives
            // 0x8001 % 0x3FFF = 3, so the id is 0x4003 in NormalRun and 0x4004 otherwise.
            return (CRC.CalcCrcCitt(defaultPiValues) % DefaultFlexiLinkIdEfi1) + FlexiLinkIdMinValue
                + (mode != FlexiLinkMode.NormalRun ? 1 : 0);

        }
    }
}
