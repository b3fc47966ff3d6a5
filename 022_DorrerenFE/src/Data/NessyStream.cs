using System.Diagnostics;
using System.IO;
using Dorreren.FE.Helper;

namespace Dorreren.FE.Data
{
    /// <summary>
    /// Wraps around any steam and handles padding bytes.
    /// </summary>
    [DebuggerDisplay("Type = {GetType().Name}, StreamPosition = {StreamPosition}")]
    internal sealed class NessyStream
    {
        /// <summary>
        /// Creates nessy stream based on any other stream.
        /// </summary>
        /// <param name="stream">Wrapped stream.</param>
        public NessyStream(Stream stream)
        {
            // The stream is only wrapped, never disposed here; the caller keeps ownership.
            Stream = stream;
        }

        /// <summary>
        /// Gets wrapped stream.
        /// </summary>
        private Stream Stream { get; }

        /// <summary>
        /// Gets current stream position.
        /// </summary>
        internal int StreamPosition { get; private set; }

        #region 16-bit alignment
        /// <summary>
        /// Reads stream if position is not aligned to two bytes.
        /// </summary>
        internal void Read16BitPaddingBytes()
        {
            var padding = GetPaddingBytes(2);

            if (padding != 0)
                ReadPaddingBytes(padding);
        }

        /// <summary>
        /// Writes padding bytes if position is not aligned to two bytes.
        /// </summary>
        internal void Write16BitPaddingBytes()
        {
            var padding = GetPaddingBytes(2);

            if (padding != 0)
                WritePaddingBytes(padding);
        }
        #endregion
        #region 32-bit alignment
        /// <summary>
        /// Reads stream if position is not aligned to four bytes.
        /// </summary>
        internal void Read32BitPaddingBytes()
        {
            var padding = GetPaddingBytes(4);

            if (padding != 0)
                ReadPaddingBytes(padding);
        }

        /// <summary>
        /// Writes padding bytes if position is not aligned to four bytes.
        /// </summary>
        internal void Write32BitPaddingBytes()
        {
            var padding = GetPaddingBytes(4);

            if (padding != 0)
                WritePaddingBytes(padding);
        }
        #endregion
        #region 64-bit alignment
        /// <summary>
        /// Reads stream if position is not aligned to eight bytes.
        /// </summary>
        internal void Read64BitPaddingBytes()
        {
            var padding = GetPaddingBytes(8);

            if (padding != 0)
                ReadPaddingBytes(padding);
        }

        /// <summary>
        /// Writes padding bytes if position is not aligned to eight bytes.
        /// </summary>
        internal void Write64BitPaddingBytes()
        {
            var padding = GetPaddingBytes(8);

            if (padding != 0)
                WritePaddingBytes(padding);
        }
        #endregion

        #region Helper methods
        /// <summary>
        /// Padding content is read and dropped without checking it is zero.
        /// </summary>
        private void ReadPaddingBytes(int byteCount)
        {
            Stream.ReadBytes(byteCount);

            // Increase position by amount of read bytes.
            StreamPosition += byteCount;
        }

        private void WritePaddingBytes(int byteCount)
        {
            // Padding is always written as zero bytes.
            Stream.WriteBytes(new byte[byteCount]);

            // Increase position by amount of appended bytes.
            StreamPosition += byteCount;
        }

        /// <summary>
        /// Bytes needed to reach the next multiple of byteCount. Example: position 5, byteCount 4
        /// gives remainder 1 and 3 padding bytes; position 8 gives 0.
        /// </summary>
        private int GetPaddingBytes(int byteCount)
        {
            var remainder = StreamPosition % byteCount;

            if (remainder != 0)
                return byteCount - remainder;

            return 0;
        }
        #endregion

        #region 8/16-bit values
        /// <summary>
        /// Reads character from stream and increases position.
        /// </summary>
        /// <returns>Character that has been read.</returns>
        internal char ReadChar()
        {
            // Read char value.
            var retValue = Stream.ReadChar();
            // Increase position by two bytes (size of character).
            StreamPosition += 2;

            return retValue;
        }

        /// <summary>
        /// Writes character to stream and increases position.
        /// </summary>
        /// <param name="value">Character that is to be written.</param>
        internal void WriteChar(char value)
        {
            // Write char value.
            Stream.WriteChar(value);
            // Increase position by two bytes (size of character).
            StreamPosition += 2;
        }

        /// <summary>
        /// Reads 8-bit integer from stream and increases position.
        /// </summary>
        /// <returns>Value that has been read.</returns>
        internal sbyte ReadInt8()
        {
            // Read 8-bit integer.
            var retValue = Stream.ReadInt8();
            // Increase position by a single byte (size of 8-bit integer).
            StreamPosition++;

            return retValue;
        }

        /// <summary>
        /// Writes 8-bit integer to stream and increases position.
        /// </summary>
        /// <param name="value">Value that is to be written.</param>
        internal void WriteInt8(sbyte value)
        {
            // Write 8-bit integer.
            Stream.WriteInt8(value);
            // Increase position by a single byte (size of 8-bit integer).
            StreamPosition++;
        }

        /// <summary>
        /// Reads 16-bit integer from stream and increases position.
        /// </summary>
        /// <returns>Value that has been read.</returns>
        internal short ReadInt16()
        {
            // Read 16-bit integer.
            var retValue = Stream.ReadInt16();
            // Increase position by two bytes (size of 16-bit integer).
            StreamPosition += 2;

            return retValue;
        }

        /// <summary>
        /// Writes 16-bit integer to stream and increases position.
        /// </summary>
        /// <param name="value">Value that is to be written.</param>
        internal void WriteInt16(short value)
        {
            // Write 16-bit integer.
            Stream.WriteInt16(value);
            // Increase position by two bytes (size of 16-bit integer).
            StreamPosition += 2;
        }

        /// <summary>
        /// Reads 32-bit integer from stream and increases position.
        /// </summary>
        /// <returns>Value that has been read.</returns>
        internal int ReadInt32()
        {
            // Read 32-bit integer.
            var retValue = Stream.ReadInt32();
            // Increase position by four bytes (size of 32-bit integer).
            StreamPosition += 4;

            return retValue;
        }

        /// <summary>
        /// Writes 32-bit integer to stream and increases position.
        /// </summary>
        /// <param name="value">Value that is to be written.</param>
        internal void WriteInt32(int value)
        {
            // Write 32-bit integer.
            Stream.WriteInt32(value);
            // Increase position by four bytes (size of 32-bit integer).
            StreamPosition += 4;
        }

        /// <summary>
        /// Reads 64-bit integer from stream and increases position.
        /// </summary>
        /// <returns>Value that has been read.</returns>
        internal long ReadInt64()
        {
            // Read 64-bit integer.
            var retValue = Stream.ReadInt64();
            // Increase position by eight bytes (size of 64-bit integer).
            StreamPosition += 8;

            return retValue;
        }

        /// <summary>
        /// Writes 64-bit integer to stream and increases position.
        /// </summary>
        /// <param name="value">Value that is to be written.</param>
        internal void WriteInt64(long value)
        {
            // Write 64-bit integer.
            Stream.WriteInt64(value);
            // Increase position by eight bytes (size of 64-bit integer).
            StreamPosition += 8;
        }

        /// <summary>
        /// Reads unsigned 8-bit integer from stream and increases position.
        /// </summary>
        /// <returns>Value that has been read.</returns>
        internal byte ReadUInt8()
        {
            // Read 8-bit integer.
            var retValue = Stream.ReadUInt8();
            // Increase position by a single byte (size of 8-bit integer).
            StreamPosition++;

            return retValue;
        }

        /// <summary>
        /// Writes unsigned 8-bit integer to stream and increases position.
        /// </summary>
        /// <param name="value">Value that is to be written.</param>
        internal void WriteUInt8(byte value)
        {
            // Write 8-bit integer.
            Stream.WriteUInt8(value);
            // Increase position by a single byte (size of 8-bit integer).
            StreamPosition++;
        }

        /// <summary>
        /// Reads unsigned 16-bit integer from stream and increases position.
        /// </summary>
        /// <returns>Value that has been read.</returns>
        internal ushort ReadUInt16()
        {
            // Read 16-bit integer.
            var retValue = Stream.ReadUInt16();
            // Increase position by two bytes (size of 16-bit integer).
            StreamPosition += 2;

            return retValue;
        }

        /// <summary>
        /// Writes unsigned 16-bit integer to stream and increases position.
        /// </summary>
        /// <param name="value">Value that is to be written.</param>
        internal void WriteUInt16(ushort value)
        {
            // Write 16-bit integer.
            Stream.WriteUInt16(value);
            // Increase position by two bytes (size of 16-bit integer).
            StreamPosition += 2;
        }

        /// <summary>
        /// Reads unsigned 32-bit integer from stream and increases position.
        /// </summary>
        /// <returns>Value that has been read.</returns>
        internal uint ReadUInt32()
        {
            // Read 32-bit integer.
            var retValue = Stream.ReadUInt32();
            // Increase position by four bytes (size of 32-bit integer).
            StreamPosition += 4;

            return retValue;
        }

        /// <summary>
        /// Writes unsigned 32-bit integer to stream and increases position.
        /// </summary>
        /// <param name="value">Value that is to be written.</param>
        internal void WriteUInt32(uint value)
        {
            // Write 32-bit integer.
            Stream.WriteUInt32(value);
            // Increase position by four bytes (size of 32-bit integer).
            StreamPosition += 4;
        }

        /// <summary>
        /// Reads unsigned 64-bit integer from stream and increases position.
        /// </summary>
        /// <returns>Value that has been read.</returns>
        internal ulong ReadUInt64()
        {
            // Read 64-bit integer.
            var retValue = Stream.ReadUInt64();
            // Increase position by eight bytes (size of 64-bit integer).
            StreamPosition += 8;

            return retValue;
        }

        /// <summary>
        /// Writes unsigned 64-bit integer to stream and increases position.
        /// </summary>
        /// <param name="value">Value that is to be written.</param>
        internal void WriteUInt64(ulong value)
        {
            // Write 64-bit integer.
            Stream.WriteUInt64(value);
            // Increase position by eight bytes (size of 64-bit integer).
            StreamPosition += 8;
        }

        /// <summary>
        /// Reads 32-bit floating point from stream and increases position.
        /// </summary>
        /// <returns>Value that has been read.</returns>
        internal float ReadSingle()
        {
            // Read 32-bit floating point.
            var retValue = Stream.ReadSingle();
            // Increase position by size of float (32-bit).
            StreamPosition += 4;

            return retValue;
        }

        /// <summary>
        /// Writes 32-bit floating point to stream and increases position.
        /// </summary>
        /// <param name="value">Value that is to be written.</param>
        internal void WriteSingle(float value)
        {
            // Write 32-bit floating point.
            Stream.WriteSingle(value);
            // Increase position by size of float (32-bit).
            StreamPosition += 4;
        }

        /// <summary>
        /// Reads 64-bit floating point from stream and increases position.
        /// </summary>
        /// <returns>Value that has been read.</returns>
        internal double ReadDouble()
        {
            // Read 64-bit floating point.
            var retValue = Stream.ReadDouble();
            // Increase position by size of double (64-bit).
            StreamPosition += 8;

            return retValue;
        }

        /// <summary>
        /// Writes 64-bit floating point to stream and increases position.
        /// </summary>
        /// <param name="value">Value that is to be written.</param>
        internal void WriteDouble(double value)
        {
            // Write 64-bit floating point.
            Stream.WriteDouble(value);
            // Increase position by size of double (64-bit).
            StreamPosition += 8;
        }

        internal string ReadString(uint length, bool isWideString)
        {
            // Read string with wide or normal char encoding.
            var retValue = Stream.ReadString(length, isWideString);
            // Increase for size of an ascii (single byte) or wide (double byte) string.
            StreamPosition += (int)(isWideString ? 2u * length : length);

            return retValue;
        }

        internal void WriteString(string value, uint length, bool isWideString)
        {
            // Write string with wide or normal char encoding.
            Stream.WriteString(value, length, isWideString);
            // Increase for size of an ascii (single byte) or wide (double byte) string.
            StreamPosition += (int)(isWideString ? 2u * length : length);
        }

        internal byte[] ReadBytes(int byteCount)
        {
            // Read data from stream.
            var retValue = Stream.ReadBytes(byteCount);
            // Increase position by amount of read bytes.
            StreamPosition += byteCount;

            return retValue;
        }

        internal void WriteBytes(byte[] value)
        {
            // Write data to stream.
            Stream.WriteBytes(value);
            // Increase position by amount of written bytes.
            StreamPosition += value.Length;
        }
        #endregion

        /// <summary>
        /// Resets stream position. Ignores potential padding bytes.
        /// </summary>
        public void ResetAlignmentCounter()
        {
            // Only the counter is reset; the wrapped stream stays where it is. Alignment from here
            // on is relative to this point.
            StreamPosition = 0;
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return $"Pos = {StreamPosition}";
        }
    }
}
