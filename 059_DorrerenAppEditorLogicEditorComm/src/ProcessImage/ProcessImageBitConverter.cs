/*
 * Turns a process image offset into an SDL offset by dropping its lowest 20 bits.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.ProcessImage
{
    public static class ProcessImageBitConverter
    {
        public static long GetSdlOffsetFromProcessImageOffset(long piOffset)
        {
            return piOffset >> 20;
        }
    }
}
