/*
 * Serializes values with no alignment padding: every struct and list hook is empty, and no width
 * hook is overridden, so values follow one another byte by byte. A bool and an 8-bit bitfield each
 * take one byte.
 */
using System;
using Dorreren.FE.Types;

namespace Dorreren.FE.Data
{
    internal sealed class DorrerenCompactedStreamEmulator : Emulator
    {
        protected override void OnStartReadingStruct(NessyStream stream, FEStructType feType)
        {
            // ignore
        }

        protected override void OnStartWritingStruct(NessyStream stream, FEStructType feType)
        {
            // ignore
        }

        public override void OnAfterReadingListOfTypes(NessyStream sourceStream)
        {
            // ignore
        }

        public override void OnAfterWritingListOfTypes(NessyStream destinationStream)
        {
            // ignore
        }

        // nessystream is already compacted

        public override bool ReadBool(NessyStream stream)
        {
            sbyte data = ReadInt8(stream);
            // Any nonzero byte, such as 1 or -1, reads as true; only 0 reads as false.
            return data != 0;
        }

        public override void WriteBool(NessyStream stream, bool value)
        {
            WriteInt8(stream, value ? (sbyte)1 : (sbyte)0);
        }

        protected override int GetBoolTotalSizeInBits()
        {
            return 8;
        }

        protected override UInt64 ReadBitFieldWith8Bits(NessyStream stream)
        {
            return ReadUInt8(stream);
        }

        protected override void WriteBitFieldWith8Bits(NessyStream stream, UInt64 value)
        {
            // The cast keeps only the low byte, so outside a checked context 0x1FF is written as
            // 0xFF.
            WriteUInt8(stream, (byte)value);
        }
    }
}
