/*
 * Classifies bus module addresses and translates between FlexiLink letters, EFI addresses and
 * display strings. Address 0 is the head, 1 to 12 are XT modules, and 13 and 14 are the two
 * gateways. Letters A, B, C and D map to EFI addresses 14, 13, 12 and 11, and the same table is
 * repeated in four switch statements, so they must be changed together. Unknown input gives -1,
 * None or null instead of throwing.
 */
using FSInterfaces.V1.Station.FlexiLink;
using System.Collections.Generic;

namespace Dorreren.Interfaces.V1.Implementations.Hardware
{
    public static class SbusInfo
    {
        /// <summary>
        /// Inclusive upper bound for IsXT, so 12 is the last XT address and 13 is already the first
        /// gateway.
        /// </summary>
        public static readonly int MaxNumberOfXTModules = 12;

        public static readonly byte HeadModuleAddress = 0;
        public static readonly byte FirstGatewayModuleAddress = 13;
        public static readonly byte SecondGatewayModuleAddress = 14;

        /// <summary>
        /// The EFI1 and EFI2 ranges are contiguous: EFI1 ends at 32768 and EFI2 starts at 32769.
        /// </summary>
        public static readonly int MinFlexiLinkIdEfi1 = 1;
        public static readonly int MaxFlexiLinkIdEfi1 = 32768;
        public static readonly int MinFlexiLinkIdEfi2 = 32769;
        public static readonly int MaxFlexiLinkIdEfi2 = 65520;

        public static bool IsHead(byte moduleAddress)
        {
            return moduleAddress == HeadModuleAddress;
        }

        public static bool IsFirstGateway(byte moduleAddress)
        {
            return moduleAddress == FirstGatewayModuleAddress;
        }

        public static bool IsSecondGateway(byte moduleAddress)
        {
            return moduleAddress == SecondGatewayModuleAddress;
        }

        public static bool IsXT(byte moduleAddress)
        {
            // For example, 0 (head) gives false, 12 gives true and 13 gives false.
            return moduleAddress >= 1 && moduleAddress <= MaxNumberOfXTModules;
        }

        /// <summary>
        /// As IsXT, and with includeHead also true for the head address 0.
        /// </summary>
        public static bool IsXT(byte moduleAddress, bool includeHead)
        {
            // With includeHead true, the accepted range widens to 0..12.
            return IsXT(moduleAddress) || (includeHead && IsHead(moduleAddress));
        }

        public static int GetDefaultEfiAddress(FlexiLinkLetter letter)
        {
            switch (letter)
            {
                case FlexiLinkLetter.A:
                    return 14;
                case FlexiLinkLetter.B:
                    return 13;
                case FlexiLinkLetter.C:
                    return 12;
                case FlexiLinkLetter.D:
                    return 11;
            }
            // Any letter outside A to D, such as None, falls through to -1, so callers must check
            // for it before using the result as an address.
            return -1;
        }

        public static FlexiLinkLetter GetLetter(int efiAddress)
        {
            // Inverse of GetDefaultEfiAddress: 12 gives C, and an address outside 11 to 14, such
            // as 10, gives None.
            switch (efiAddress)
            {
                case 14:
                    return FlexiLinkLetter.A;
                case 13:
                    return FlexiLinkLetter.B;
                case 12:
                    return FlexiLinkLetter.C;
                case 11:
                    return FlexiLinkLetter.D;
                default:
                    return FlexiLinkLetter.None;
            }
        }

        public static string FormatLetter(FlexiLinkLetter letter)
        {
            switch (letter)
            {
                case FlexiLinkLetter.A:
                    return "A";
                case FlexiLinkLetter.B:
                    return "B";
                case FlexiLinkLetter.C:
                    return "C";
                case FlexiLinkLetter.D:
                    return "D";
            }
            // Returns null for None or any other letter that has no display text.
            return null;
        }

        public static string FormatLetter(int efiAddress)
        {
            switch (efiAddress)
            {
                case 14:
                    return "A";
                case 13:
                    return "B";
                case 12:
                    return "C";
                case 11:
                    return "D";
            }
            return null;
        }

        public static int GetEfiAddress(string stationLetter)
        {
            // Matching is exact and case-sensitive, so "a" and a null string both return -1.
            switch (stationLetter)
            {
                case "A":
                    return 14;
                case "B":
                    return 13;
                case "C":
                    return 12;
                case "D":
                    return 11;
            }
            return -1;
        }

        public static IEnumerable<FlexiLinkLetter> ValidLetters
        {
            get
            {
                foreach (FlexiLinkLetter letter in System.Enum.GetValues(typeof(FlexiLinkLetter)))
                {
                    // None is skipped, so only real station letters are yielded.
                    if (letter == FlexiLinkLetter.None)
                        continue;
                    yield return letter;
                }
            }
        }

        public static int ValidLetterCount
        {
            // Subtracts one for None: an enum declaring None, A, B, C and D gives 5 - 1 = 4.
            get { return System.Enum.GetValues(typeof(FlexiLinkLetter)).Length - 1; }
        }
    }
}
