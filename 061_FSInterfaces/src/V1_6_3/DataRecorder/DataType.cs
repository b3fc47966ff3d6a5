/*
 * Enumerates recorder data types: boolean, plus signed and unsigned byte, word and double word.
 */
namespace FSInterfaces.V1_6_3.DataRecorder
{
    public enum DataType
    {
        Bool,
        Byte,
        SByte,
        Word,
        SWord,
        DWord,
        SDWord
    }
}
