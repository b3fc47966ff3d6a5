/*
 * Integer codes for an in/out's data size: 1 for byte, 2 for word.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    public class FunctionBlockInOutType
    {
        public const int ByteType = 1;
        public const int WordType = 2;
    }
}
