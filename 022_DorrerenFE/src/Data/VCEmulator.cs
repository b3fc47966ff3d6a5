/*
 * Inserts padding bytes before values and around structs, so each read consumes exactly the
 * padding the matching write produced. Padding is measured from NessyStream.StreamPosition, which
 * is reset to zero at the start of each list. 32-bit values always align to four bytes. 16-bit
 * values and wide strings align to two bytes only inside a struct. 64-bit values align to eight
 * bytes inside a struct and to four bytes outside.
 */
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.Data
{
    /// <summary>
    /// Handles calculation of streams aligned by value content compression.
    /// Warning:
    ///  Alignment has not been confirmed with test cases yet.
    /// </summary>
    internal sealed class VCEmulator : Emulator
    {
        protected override void OnStartReadingStruct(NessyStream stream, FEStructType feType)
        {
            var maxMemberSize = GetMaxStructMember(feType);

            // Only widths 64, 32 and 16 pad. For example, at position 5 with a widest member of 32
            // bits, three bytes are skipped and the struct starts at 8.
            if (maxMemberSize == 64)
                stream.Read64BitPaddingBytes();
            else if (maxMemberSize == 32)
                stream.Read32BitPaddingBytes();
            else if (maxMemberSize == 16)
                stream.Read16BitPaddingBytes();
        }

        protected override void OnStartWritingStruct(NessyStream stream, FEStructType feType)
        {
            var maxMemberSize = GetMaxStructMember(feType);

            // Must match OnStartReadingStruct case for case; otherwise data written here would be
            // read back at shifted offsets.
            if (maxMemberSize == 64)
                stream.Write64BitPaddingBytes();
            else if (maxMemberSize == 32)
                stream.Write32BitPaddingBytes();
            else if (maxMemberSize == 16)
                stream.Write16BitPaddingBytes();
        }

        public override void OnAfterReadingListOfTypes(NessyStream sourceStream)
        {
            // Pads the list to a multiple of four bytes; a list ending at position 6 is followed
            // by two padding bytes.
            sourceStream.Read32BitPaddingBytes();
        }

        public override void OnAfterWritingListOfTypes(NessyStream destinationStream)
        {
            destinationStream.Write32BitPaddingBytes();
        }

        public override bool ReadBool(NessyStream stream)
        {
            // Read 32 bit boolean.
            var value = ReadInt32(stream);

            // Zero if false, non-zero value if true.
            return value != 0;
        }

        public override void WriteBool(NessyStream stream, bool value)
        {
            WriteInt32(stream, value ? 1 : 0);
        }

        protected override ulong ReadBitFieldWith8Bits(NessyStream stream)
        {
            ulong value = ReadUInt16(stream);

            // An 8-bit bit field takes two bytes in this layout, and only the low byte is kept.
            return value & 0xFF;
        }

        protected override void WriteBitFieldWith8Bits(NessyStream stream, ulong value)
        {
            // The byte cast drops bits above the lowest eight before the value is written as 16
            // bits.
            WriteUInt16(stream, (byte) value);
        }

        protected override int GetBoolTotalSizeInBits()
        {
            // Matches ReadBool and WriteBool, which store a bool as an Int32.
            return 32;
        }

        protected override void BeforeRead16BitType(NessyStream stream)
        {
            if (IsReadingOrWritingStruct)
                stream.Read16BitPaddingBytes();
        }

        protected override void BeforeWrite16BitType(NessyStream stream)
        {
            if (IsReadingOrWritingStruct)
                stream.Write16BitPaddingBytes();
        }

        protected override void BeforeRead32BitType(NessyStream stream)
        {
            stream.Read32BitPaddingBytes();
        }

        protected override void BeforeWrite32BitType(NessyStream stream)
        {
            stream.Write32BitPaddingBytes();
        }

        protected override void BeforeRead64BitType(NessyStream stream)
        {
            // At position 4, no padding is needed outside a struct, but four bytes are skipped
            // inside one.
            if (IsReadingOrWritingStruct)
                stream.Read64BitPaddingBytes();
            else
                stream.Read32BitPaddingBytes();
        }

        protected override void BeforeWrite64BitType(NessyStream stream)
        {
            if (IsReadingOrWritingStruct)
                stream.Write64BitPaddingBytes();
            else
                stream.Write32BitPaddingBytes();
        }

        protected override void BeforeReadWideString(NessyStream stream)
        {
            // Same rule as for 16-bit values, since wide characters are two bytes each.
            if (IsReadingOrWritingStruct)
                stream.Read16BitPaddingBytes();
        }

        protected override void BeforeWriteWideString(NessyStream stream)
        {
            if (IsReadingOrWritingStruct)
                stream.Write16BitPaddingBytes();
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return "Stream for 32 bit alignment";
        }
    }
}
