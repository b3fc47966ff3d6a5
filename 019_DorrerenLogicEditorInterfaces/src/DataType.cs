/*
 * Lists value data types; UShort, Short, UInt and Int are aliases of Word through SDWord.
 */
namespace Dorreren.LogicEditor.Interfaces
{
    public enum DataType
    {
        Bool, Byte, SByte, Word, SWord, DWord, SDWord,
        UShort = Word, Short = SWord, UInt = DWord, Int = SDWord,
    }
}
