/*
 * Declares the force states of a process image bit and a record for a forced input or output with
 * its PobNumber, InOutNumber, id, offset and force state.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.ProcessImage
{
    public static class ForceModeStates
    {
        public enum ForceState
        {
            NotForced,
            LowForced,
            HighForced,

            /// <summary>
            /// Only three distinct values exist, NotForced 0, LowForced 1 and HighForced 2; every
            /// other name is an alias, so Forced1 == HighForced is true and ToString may print any
            /// alias.
            /// </summary>
            Default = NotForced,
            ForcedLow = LowForced, ForcedOff = LowForced, Forced0 = LowForced,
            ForcedHigh = HighForced, ForcedOn = HighForced, Forced1 = HighForced,
        }
    }

    public interface IForcedImageBit
    {
        int PobNumber { get; set; }
        int InOutNumber { get; set; }
        int ID { get; set; }
        int Offset { get; set; }
        ForceModeStates.ForceState ForceMode { get; set; }
    }
}
