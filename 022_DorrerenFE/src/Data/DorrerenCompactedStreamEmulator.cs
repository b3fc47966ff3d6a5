using System;
using Dorreren.FE.Types;

namespace Dorreren.FE.Data
{
    /// <summary>
    /// Emulator for a compact layout: no padding anywhere, bools take one byte, and 8-bit bit
    /// fields take one byte.
    /// </summary>
    internal sealed class DorrerenCompactedStreamEmulator : Emulator
    {
        /// <summary>
        /// No padding at struct start, so nothing needs to be consumed here.
        /// </summary>
        protected override void OnStartReadingStruct(DorrerenStream stream, FEStructType feType)
        {
            // ignore
        }

        protected override void OnStartWritingStruct(DorrerenStream stream, FEStructType feType)
        {
            // ignore
        }

        public override void OnAfterReadingListOfTypes(DorrerenStream sourceStream)
        {
            // ignore
        }

        public override void OnAfterWritingListOfTypes(DorrerenStream destinationStream)
        {
            // ignore
        }

        // nessystream is already compacted

        public override bool ReadBool(DorrerenStream stream)
        {
            // Any non-zero byte reads as true.
            sbyte data = ReadInt8(stream);
            return data != 0;
        }

        public override void WriteBool(DorrerenStream stream, bool value)
        {
            WriteInt8(stream, value ? (sbyte)1 : (sbyte)0);
        }

        protected override int GetBoolTotalSizeInBits()
        {
            // Must match the one-byte bool used in ReadBool/WriteBool.
            return 8;
        }

        protected override UInt64 ReadBitFieldWith8Bits(DorrerenStream stream)
        {
            return ReadUInt8(stream);
        }

        protected override void WriteBitFieldWith8Bits(DorrerenStream stream, UInt64 value)
        {
            // Only the low 8 bits are kept, e.g. 0x1AB is written as 0xAB.
            WriteUInt8(stream, (byte)value);
        }
    }
}
