/*
 * Extends process image bits with a bit type; Diagnose is zero, so an unset type reads as
 * Diagnose.
 */
using FSInterfaces.V1.PI;
using FSInterfaces.V1_3_2.PI;

namespace FSInterfaces.V1_6_2.PI
{
    public interface IPIBit3 : IPIBit2
    {
        PIBitType BitType { get; }
    }


    public enum PIBitType
    {
        Diagnose = 0,
        Standard = 1,
        Safety = 2
    }
}
