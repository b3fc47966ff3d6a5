/*
 * Extension methods that read and write fixed-size numbers, fixed-length strings and raw bytes on
 * a Stream. Every value wider than one byte goes through ConvertEndianness, so it is little-endian
 * in the stream on any host. Every read throws InvalidOperationException when the stream ends
 * before the needed bytes arrive, and callers such as FELockFlagManager catch it to report
 * serialization errors.
 */
using System;
using System.IO;
using System.Text;

namespace Dorreren.FE.Helper
{
    public static class StreamExtensions
    {
        public static void WriteInt8(this Stream stream, sbyte value)
        {
            // The cast keeps the two's-complement bit pattern, so -1 is written as 0xFF.
            stream.WriteByte((byte)value);
        }
        public static void WriteInt16(this Stream stream, short value)
        {
            var buffer = BitConverter.GetBytes(value);
            ConvertEndianness(buffer);
            stream.Write(buffer, 0, buffer.Length);
        }
        public static void WriteInt32(this Stream stream, int value)
        {
            var buffer = BitConverter.GetBytes(value);
            ConvertEndianness(buffer);
            stream.Write(buffer, 0, buffer.Length);
        }
        public static void WriteInt64(this Stream stream, long value)
        {
            var buffer = BitConverter.GetBytes(value);
            ConvertEndianness(buffer);
            stream.Write(buffer, 0, buffer.Length);
        }

        public static void WriteUInt8(this Stream stream, byte value)
        {
            var buffer = new byte[] { value };
            stream.Write(buffer, 0, buffer.Length);
        }
        public static void WriteUInt16(this Stream stream, ushort value)
        {
            var buffer = BitConverter.GetBytes(value);
            ConvertEndianness(buffer);
            stream.Write(buffer, 0, buffer.Length);
        }
        public static void WriteUInt32(this Stream stream, uint value)
        {
            var buffer = BitConverter.GetBytes(value);
            ConvertEndianness(buffer);
            stream.Write(buffer, 0, buffer.Length);
        }
        public static void WriteUInt64(this Stream stream, ulong value)
        {
            var buffer = BitConverter.GetBytes(value);
            ConvertEndianness(buffer);
            stream.Write(buffer, 0, buffer.Length);
        }

        public static void WriteChar(this Stream stream, char value)
        {
            var buffer = BitConverter.GetBytes(value);
            ConvertEndianness(buffer);
            stream.Write(buffer, 0, buffer.Length);
        }

        public static void WriteSingle(this Stream stream, float value)
        {
            var buffer = BitConverter.GetBytes(value);
            ConvertEndianness(buffer);
            stream.Write(buffer, 0, buffer.Length);
        }
        public static void WriteDouble(this Stream stream, double value)
        {
            var buffer = BitConverter.GetBytes(value);
            ConvertEndianness(buffer);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Writes exactly length characters, or 2 * length bytes when isWideString is true, and no
        /// length prefix.
        /// </summary>
        public static void WriteString(this Stream stream, string value, uint length, bool isWideString)
        {
            byte[] buffer;
            if (isWideString)
            {
                buffer = new byte[length * 2];
                var stringBuffer = Encoding.Unicode.GetBytes(value);
                // UTF-16 takes 2 bytes per char, so this fails unless value has exactly length
                // chars; shorter strings are rejected, not padded.
                if (stringBuffer.Length != buffer.Length)
                {
                    throw ErrorHandler.PreThrow(new ArgumentException("The passed string has characters that are not 2 bytes large. Value: " + value));
                }
                Array.Copy(stringBuffer, 0, buffer, 0, stringBuffer.Length);
            }
            else
            {
                buffer = new byte[length];
                var stringBuffer = Encoding.ASCII.GetBytes(value);
                // ASCII uses one byte per char, so value must have exactly length chars.
                if (stringBuffer.Length != buffer.Length)
                {
                    throw ErrorHandler.PreThrow(new ArgumentException("The passed string has characters that are not 1 bytes large. Value: " + value));
                }
                Array.Copy(stringBuffer, 0, buffer, 0, stringBuffer.Length);
            }
            stream.Write(buffer, 0, buffer.Length);
        }

        public static void WriteBytes(this Stream stream, byte[] buffer)
        {
            stream.Write(buffer, 0, buffer.Length);
        }

        public static sbyte ReadInt8(this Stream stream)
        {
            // Reuses the end-of-stream check in ReadUInt8 and then reinterprets the byte as
            // signed.
            var value = stream.ReadUInt8();
            return (sbyte)value;
        }
        public static short ReadInt16(this Stream stream)
        {
            var buffer = stream.ReadBytes(2);
            ConvertEndianness(buffer);
            return BitConverter.ToInt16(buffer, 0);
        }
        public static int ReadInt32(this Stream stream)
        {
            var buffer = stream.ReadBytes(4);
            ConvertEndianness(buffer);
            return BitConverter.ToInt32(buffer, 0);
        }
        public static long ReadInt64(this Stream stream)
        {
            var buffer = stream.ReadBytes(8);
            ConvertEndianness(buffer);
            return BitConverter.ToInt64(buffer, 0);
        }

        public static byte ReadUInt8(this Stream stream)
        {
            // Stream.ReadByte returns -1 at end of stream, and this is turned into an exception
            // rather than returned as a byte.
            var value = stream.ReadByte();
            if (value == (-1)) throw ErrorHandler.PreThrow(new InvalidOperationException("The end of the stream has been reached."));
            return (byte)value;
        }
        public static ushort ReadUInt16(this Stream stream)
        {
            var buffer = stream.ReadBytes(2);
            ConvertEndianness(buffer);
            return BitConverter.ToUInt16(buffer, 0);
        }
        public static uint ReadUInt32(this Stream stream)
        {
            var buffer = stream.ReadBytes(4);
            ConvertEndianness(buffer);
            return BitConverter.ToUInt32(buffer, 0);
        }
        public static ulong ReadUInt64(this Stream stream)
        {
            var buffer = stream.ReadBytes(8);
            ConvertEndianness(buffer);
            return BitConverter.ToUInt64(buffer, 0);
        }

        public static char ReadChar(this Stream stream)
        {
            var buffer = stream.ReadBytes(2);
            ConvertEndianness(buffer);
            return BitConverter.ToChar(buffer, 0);
        }

        public static float ReadSingle(this Stream stream)
        {
            var buffer = stream.ReadBytes(4);
            ConvertEndianness(buffer);
            return BitConverter.ToSingle(buffer, 0);
        }
        public static double ReadDouble(this Stream stream)
        {
            var buffer = stream.ReadBytes(8);
            ConvertEndianness(buffer);
            return BitConverter.ToDouble(buffer, 0);
        }

        public static string ReadString(this Stream stream, uint length, bool isWideString)
        {
            if (isWideString)
            {
                var buffer = stream.ReadBytes((int)length * 2);
                var result = Encoding.Unicode.GetString(buffer);
                // Trailing NUL characters are removed, so a field padded with zeros reads back as
                // the shorter string.
                result = result.TrimEnd('\0');
                return result;
            }
            else
            {
                var buffer = stream.ReadBytes((int)length);
                var result = Encoding.ASCII.GetString(buffer);
                result = result.TrimEnd('\0');
                return result;
            }
        }

        /// <summary>
        /// Returns exactly byteCount bytes or throws.
        /// </summary>
        public static byte[] ReadBytes(this Stream stream, int byteCount)
        {
            // A zero count returns at once without touching the stream.
            if (byteCount == 0) return new byte[0];

            var buffer = new byte[byteCount];
            var offset = 0;
            while (true)
            {
                var remainingByteCount = byteCount - offset;
                // Stream.Read may return fewer bytes than asked for, so the loop keeps reading at
                // the current offset until the buffer is full.
                var bytesRead = stream.Read(buffer, offset, remainingByteCount);

                // Stream.Read returns 0 only at end of stream, so a partial value cannot be
                // returned.
                if (bytesRead == 0)
                    throw new InvalidOperationException("The end of the stream has been reached.");

                offset += bytesRead;
                if (offset >= byteCount)
                    break;
            }
            return buffer;
        }

        /// <summary>
        /// BitConverter uses the byte order of the host. On a big-endian host the bytes are
        /// reversed, so the stream stays little-endian and the same call serves both reading and
        /// writing.
        /// </summary>
        private static void ConvertEndianness(byte[] value)
        {
            if (!BitConverter.IsLittleEndian)
            {
                Array.Reverse(value);
            }
        }
    }
}
