/*
 * Joins an editable process image byte with the sort index of IPIByte2, and tells whether its tag
 * name is editable.
 */
using FSInterfaces.V1.PI;

namespace FSInterfaces.V1_3_2.PI
{
    public interface IEditablePIByte2 : IEditablePIByte, IPIByte2
    {
        bool IsTagNameEditable { get; }
    }
}
