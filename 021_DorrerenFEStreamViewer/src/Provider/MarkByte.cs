/*
 * Immutable pair of byte offset and byte length that the viewers pass to the stream view provider
 * to mark a range.
 */
namespace Dorreren.FE.StreamViewer.Provider
{
    public class MarkByte
    {
        private readonly int _byteOffset;
        private readonly int _byteLength;

        public MarkByte(int byteOffset, int byteLength)
        {
            _byteOffset = byteOffset;
            _byteLength = byteLength;
        }

        public int ByteOffset { get { return _byteOffset; }}
        public int ByteLength { get { return _byteLength; } }
    }
}
