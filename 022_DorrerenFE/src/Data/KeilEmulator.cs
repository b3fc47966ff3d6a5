/*
 * Emulates a target with 16-bit alignment. Before every value of 16 bits or more, and before each
 * wide string, it reads or writes 16-bit padding through the stream, while 8-bit values stay
 * unaligned. Bools and 8-bit bitfields occupy 16 bits, and a struct is padded at its start only if
 * its widest member is at least 16 bits.
 */
using System;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.Data
{
    internal sealed class KeilEmulator : Emulator
    {
        protected override void OnStartReadingStruct(NessyStream stream, FEStructType feType)
        {
            int maxStructMember = GetMaxStructMember(feType);
            // A struct of only 8-bit members has a maximum of 8 and gets no padding; a bool counts
            // as 16 bits here, so any bool member triggers padding.
            if (maxStructMember >= 16) stream.Read16BitPaddingBytes();
        }

        protected override void OnStartWritingStruct(NessyStream stream, FEStructType feType)
        {
            int maxStructMember = GetMaxStructMember(feType);
            if (maxStructMember >= 16) stream.Write16BitPaddingBytes();
        }

        public override void OnAfterReadingListOfTypes(NessyStream sourceStream)
        {
            // A list of types is always followed by padding, so whatever comes next starts
            // aligned.
            sourceStream.Read16BitPaddingBytes();
        }

        public override void OnAfterWritingListOfTypes(NessyStream destinationStream)
        {
            destinationStream.Write16BitPaddingBytes();
        }

        // keil uses 16 bit

        public override bool ReadBool(NessyStream stream)
        {
            // The 16-bit read goes through BeforeRead16BitType, so padding is consumed before the
            // value.
            short data = ReadInt16(stream);

            return data != 0;
        }

        public override void WriteBool(NessyStream stream, bool value)
        {
            WriteInt16(stream, value ? (short)1 : (short)0);
        }

        protected override int GetBoolTotalSizeInBits()
        {
            return 16;
        }

        protected override UInt64 ReadBitFieldWith8Bits(NessyStream stream)
        {
            UInt64 data = ReadUInt16(stream);

            // Only the low byte is kept, e.g. a stored 0x12AB yields 0xAB.
            return data & 0xFF;
        }

        protected override void WriteBitFieldWith8Bits(NessyStream stream, UInt64 value)
        {
            // The value is cut to its low byte and stored zero-extended in 16 bits, e.g. 0x1FF is
            // written as 0x00FF.
            WriteUInt16(stream, (byte)value);
        }

        protected override void BeforeRead16BitType(NessyStream stream)
        {
            stream.Read16BitPaddingBytes();
        }

        protected override void BeforeWrite16BitType(NessyStream stream)
        {
            stream.Write16BitPaddingBytes();
        }

        protected override void BeforeRead32BitType(NessyStream stream)
        {
            // 32-bit values receive the same 16-bit padding as 16-bit ones, not alignment to 32
            // bits.
            stream.Read16BitPaddingBytes();
        }

        protected override void BeforeWrite32BitType(NessyStream stream)
        {
            stream.Write16BitPaddingBytes();
        }

        protected override void BeforeRead64BitType(NessyStream stream)
        {
            stream.Read16BitPaddingBytes();
        }

        protected override void BeforeWrite64BitType(NessyStream stream)
        {
            stream.Write16BitPaddingBytes();
        }

        protected override void BeforeReadWideString(NessyStream stream)
        {
            stream.Read16BitPaddingBytes();
        }

        protected override void BeforeWriteWideString(NessyStream stream)
        {
            stream.Write16BitPaddingBytes();
        }

        public override String ToString() { return "Stream for 16 bit alignment"; }
    }
}
