using System;
using System.Collections.Generic;
using System.IO;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.Data
{
    /// <summary>
    /// Reads NESSY stream with targeted alignment.
    /// </summary>
    public sealed class NessyStreamReader
    {
        /// <summary>
        /// Emulator holds the target layout rules; every read goes through it so padding is skipped
        /// the way the writer placed it.
        /// </summary>
        private readonly Emulator _emulator;
        private readonly NessyStream _stream;

        #region Constructors
        /// <summary>
        /// Creates stream reader for alignment of <see cref="NessyStreamReader"/>.
        /// </summary>
        /// <param name="emulator">Alignment of stream.</param>
        /// <param name="data">Source data.</param>
        public NessyStreamReader(Alignment emulator, byte[] data)
            : this(EmulatorFactory.Create(emulator), new MemoryStream(data))
        {
        }

        /// <summary>
        /// Creates stream reader for alignment of <see cref="NessyStreamReader"/>.
        /// </summary>
        /// <param name="emulator">Alignment of stream.</param>
        /// <param name="stream">Source stream.</param>
        public NessyStreamReader(Alignment emulator, Stream stream)
            : this(EmulatorFactory.Create(emulator), stream)
        {
        }

        /// <summary>
        /// Creates stream reader for specific emulator.
        /// </summary>
        /// <param name="emulator">Alignment of stream.</param>
        /// <param name="stream">Source stream.</param>
        internal NessyStreamReader(Emulator emulator, Stream stream)
        {
            _emulator = emulator;
            // The position counter starts at zero whatever the position of the given stream, so
            // alignment is counted from where reading begins.
            _stream = new NessyStream(stream);
        }
        #endregion

        /// <summary>
        /// Gets current stream position.
        /// </summary>
        public int StreamPosition => _stream.StreamPosition;

        #region Nested types are expected to call
        /// <summary>
        /// Use this method to read values from source stream into target list.
        /// </summary>
        /// <typeparam name="T">Type of target data.</typeparam>
        /// <param name="destinationTypes">Target of data to read.</param>
        public void ReadIntoDeprecated<T>(IEnumerable<T> destinationTypes) where T : IFEType
        {
            // Reset alignment counter because every list will be processed bytewise.
            _stream.ResetAlignmentCounter();

            foreach (var type in destinationTypes)
            {
                type.ReadFrom(this);
            }

            _emulator.OnAfterReadingListOfTypes(_stream);
        }

        /// <summary>
        /// Use this method to read values from source stream into target list.
        /// </summary>
        /// <typeparam name="T">Type of target data.</typeparam>
        /// <param name="destinationTypes">Target of data to read.</param>
        /// <param name="useCorrectPadding">Currently has no effect.</param>
        public void ReadInto<T>(IEnumerable<T> destinationTypes, bool useCorrectPadding = false) where T : IFEType
        {
            // Reset alignment counter because every list will be processed bytewise.
            _stream.ResetAlignmentCounter();

            foreach (var type in destinationTypes)
            {
                type.ReadFrom(this);
                // Per-type hook mirrors WriteFrom, so padding after each item is skipped exactly
                // where it was written.
                _emulator.OnAfterReadingOfType(type, _stream);
            }

            _emulator.OnAfterReadingListOfTypes(_stream);
        }

        /// <summary>
        /// Reads character value from stream.
        /// </summary>
        /// <returns>Character that has been read.</returns>
        public char ReadChar()
        {
            return _emulator.ReadChar(_stream);
        }

        /// <summary>
        /// Reads signed value from stream.
        /// </summary>
        /// <param name="bitWidth">Width of value to read.</param>
        /// <returns>Value that has been read.</returns>
        public long ReadSigned(int bitWidth)
        {
            return _emulator.ReadSigned(_stream, bitWidth);
        }

        /// <summary>
        /// Reads signed 8-bit integer value from stream.
        /// </summary>
        /// <returns>Value that has been read.</returns>
        public sbyte ReadInt8()
        {
            return _emulator.ReadInt8(_stream);
        }

        /// <summary>
        /// Reads signed 16-bit integer value from stream.
        /// </summary>
        /// <returns>Value that has been read.</returns>
        public short ReadInt16()
        {
            return _emulator.ReadInt16(_stream);
        }

        /// <summary>
        /// Reads signed 32-bit integer value from stream.
        /// </summary>
        /// <returns>Value that has been read.</returns>
        public int ReadInt32()
        {
            return _emulator.ReadInt32(_stream);
        }

        /// <summary>
        /// Reads signed 64-bit integer value from stream.
        /// </summary>
        /// <returns>Value that has been read.</returns>
        public long ReadInt64()
        {
            return _emulator.ReadInt64(_stream);
        }

        /// <summary>
        /// Reads unsigned value from stream.
        /// </summary>
        /// <param name="bitWidth">Width of value to read.</param>
        /// <returns>Value that has been read.</returns>
        public ulong ReadUnsigned(int bitWidth)
        {
            return _emulator.ReadUnsigned(_stream, bitWidth);
        }

        /// <summary>
        /// Reads unsigned 8-bit integer value from stream.
        /// </summary>
        /// <returns>Value that has been read.</returns>
        public byte ReadUInt8()
        {
            return _emulator.ReadUInt8(_stream);
        }

        /// <summary>
        /// Reads unsigned 16-bit integer value from stream.
        /// </summary>
        /// <returns>Value that has been read.</returns>
        public ushort ReadUInt16()
        {
            return _emulator.ReadUInt16(_stream);
        }

        /// <summary>
        /// Reads unsigned 32-bit integer value from stream.
        /// </summary>
        /// <returns>Value that has been read.</returns>
        public uint ReadUInt32()
        {
            return _emulator.ReadUInt32(_stream);
        }

        /// <summary>
        /// Reads unsigned 64-bit integer value from stream.
        /// </summary>
        /// <returns>Value that has been read.</returns>
        public ulong ReadUInt64()
        {
            return _emulator.ReadUInt64(_stream);
        }

        /// <summary>
        /// Reads floating point value from stream.
        /// </summary>
        /// <param name="bitWidth">Width of value to read.</param>
        /// <returns>Value that has been read.</returns>
        public double ReadFloatingPoint(int bitWidth)
        {
            return _emulator.ReadFloatingPoint(_stream, bitWidth);
        }

        /// <summary>
        /// Reads 32-bit floating point value from stream.
        /// </summary>
        /// <returns>Value that has been read.</returns>
        public float ReadSingle()
        {
            return _emulator.ReadSingle(_stream);
        }

        /// <summary>
        /// Reads 64-bit floating point value from stream.
        /// </summary>
        /// <returns>Value that has been read.</returns>
        public double ReadDouble()
        {
            return _emulator.ReadDouble(_stream);
        }

        /// <summary>
        /// Reads bit field value from stream.
        /// </summary>
        /// <param name="width">Width of bit field.</param>
        /// <returns>Value that has been read.</returns>
        public ulong ReadBitField(BitFieldWidth width)
        {
            return _emulator.ReadBitField(_stream, width);
        }

        /// <summary>
        /// Reads string value from stream.
        /// </summary>
        /// <param name="length">Length of value to read.</param>
        /// <param name="isWideString">Indicates whether string is from type NessyWideString or not.</param>
        /// <returns>String that has been read.</returns>
        public string ReadString(uint length, bool isWideString)
        {
            return _emulator.ReadString(_stream, length, isWideString);
        }

        /// <summary>
        /// Reads an array from stream.
        /// </summary>
        /// <param name="byteCount">Amount of bytes to read.</param>
        /// <returns>Value that has been read.</returns>
        public byte[] ReadBytes(int byteCount)
        {
            return _emulator.ReadBytes(_stream, byteCount);
        }

        /// <summary>
        /// Reads boolean value from stream.
        /// </summary>
        /// <returns>Value that has been read.</returns>
        public bool ReadBool()
        {
            return _emulator.ReadBool(_stream);
        }

        /// <summary>
        /// Starts a scope of structure as type by calling from within <see cref="IFEType.ReadFrom(NessyStreamReader)"/> method.
        /// </summary>
        /// <param name="feStructType">Structure to start reading.</param>
        public void StartStruct(FEStructType feStructType)
        {
            // Must be paired with EndStruct; the same struct scoping as on the writing side must
            // apply or padding is read at other places.
            _emulator.StartReadingStruct(_stream, feStructType);
        }

        /// <summary>
        /// Ends a scope of structure as type by calling from within <see cref="IFEType.ReadFrom(NessyStreamReader)"/> method.
        /// </summary>
        public void EndStruct()
        {
            _emulator.EndStruct();
        }
        #endregion
    }
}
