/*
 * Immutable holder for the start index of a range of data bits. For example, index 5 renders as
 * "Data Bits, starting at index 5".
 */
using System.Reflection;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.EncoderUI.ViewModels
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    internal sealed class DataBitRange
    {
        public DataBitRange(int startBitIndex)
        {
            StartBitIndex = startBitIndex;
        }

        public int StartBitIndex { get; private set; }

        public override string ToString()
            => StringHelper.SafeFormat("Data Bits, starting at index {0}", StartBitIndex);
    }
}
