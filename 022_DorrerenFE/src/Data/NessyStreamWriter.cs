using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.Data
{
    /// <summary>
    /// Writes NESSY stream with targeted alignment.
    /// </summary>
    public sealed class NessyStreamWriter
    {
        /// <summary>
        /// Emulator holds the target layout rules; every write goes through it so padding is placed
        /// the way the target expects.
        /// </summary>
        private readonly Emulator _emulator;
        private readonly NessyStream _stream;

        /// <summary>
        /// Type that is about to be written, passed on to BeforeWrite listeners. Stays null until
        /// SetNextType is first called.
        /// </summary>
        private IFEType _currentFEType;

        #region C'tor
        /// <summary>
        /// Creates stream writer for alignment of <see cref="NessyStreamWriter"/>.
        /// </summary>
        /// <param name="emulator">Alignment of stream.</param>
        /// <param name="stream">Target stream.</param>
        public NessyStreamWriter(Alignment emulator, Stream stream)
            : this(EmulatorFactory.Create(emulator), stream)
        {
        }

        /// <summary>
        /// Subscribes to the emulator for the writer's whole life, so the emulator keeps a
        /// reference back to this writer.
        /// </summary>
        internal NessyStreamWriter(Emulator emulator, Stream stream)
        {
            _emulator = emulator;
            _stream = new NessyStream(stream);

            _emulator.BeforeWrite += Emulator_BeforeWrite;
        }
        #endregion

        #region Events
        /// <summary>
        /// Forwards the emulator's pre-write signal with the current FE type. The handler is copied
        /// first so an unsubscribe between the check and the call cannot cause a null call.
        /// </summary>
        private void Emulator_BeforeWrite()
        {
            Action<IFEType> handler = BeforeWrite;

            if (handler != null)
            {
                // Debug-only check: in release builds a listener may get a null type if
                // SetNextType was never called.
                System.Diagnostics.Debug.Assert(_currentFEType != null, $"You must call {nameof(SetNextType)}() before.");
                handler(_currentFEType);
            }
        }

        /// <summary>
        /// An event that is fired before something is written to an output stream (with the current FE type as parameter).
        /// </summary>
        internal event Action<IFEType> BeforeWrite;
        #endregion

        #region Nested types are expected to call
        /// <summary>
        /// Is called by nested <see cref="IFEType"/>s that are about to write their data to the stream.
        /// </summary>
        /// <param name="feType">The type that is written as method parameter.</param>
        internal void SetNextType(IFEType feType)
        {
            // Must be set before each value of a nested type is written, or BeforeWrite reports
            // the previous type.
            _currentFEType = feType;
        }

        /// <summary>
        /// Use this method to write values from source list to target stream.
        /// </summary>
        /// <typeparam name="T">Type of source data.</typeparam>
        /// <param name="sourceTypes">Source of data to write.</param>
        public void WriteFromDeprecated<T>(IEnumerable<T> sourceTypes) where T : IFEType
        {
            // Reset alignment counter because every list will be processed bytewise.
            _stream.ResetAlignmentCounter();

            foreach (var type in sourceTypes)
            {
                type.WriteTo(this);
            }

            _emulator.OnAfterWritingListOfTypes(_stream);
        }

        /// <summary>
        /// Use this method to write values from source list to target stream.
        /// </summary>
        /// <typeparam name="T">Type of source data.</typeparam>
        /// <param name="sourceTypes">Source of data to write.</param>
        public void WriteFrom<T>(IEnumerable<T> sourceTypes) where T : IFEType
        {
            // Reset alignment counter because every list will be processed bytewise.
            _stream.ResetAlignmentCounter();

            // Each item is followed by the emulator's per-type hook, so padding after an item may
            // depend on what it wrote.
            foreach (var type in sourceTypes)
            {
                type.WriteTo(this);
                _emulator.OnAfterWritingOfType(type, _stream);
            }

            // Trailing padding for the whole list, counted from the list start set above.
            _emulator.OnAfterWritingListOfTypes(_stream);
        }

        /// <summary>
        /// Writes character value to stream.
        /// </summary>
        /// <param name="value">Character to write.</param>
        public void WriteChar(char value)
        {
            _emulator.WriteChar(_stream, value);
        }

        /// <summary>
        /// Writes signed value into stream.
        /// </summary>
        /// <param name="bitWidth">Width of value to write.</param>
        /// <param name="value">Value being written.</param>
        public void WriteSigned(int bitWidth, long value)
        {
            _emulator.WriteSigned(_stream, bitWidth, value);
        }

        /// <summary>
        /// Writes signed 8-bit integer value to stream.
        /// </summary>
        /// <param name="value">Value to write.</param>
        public void WriteInt8(sbyte value)
        {
            _emulator.WriteInt8(_stream, value);
        }

        /// <summary>
        /// Writes signed 16-bit integer value to stream.
        /// </summary>
        /// <param name="value">Value to write.</param>
        public void WriteInt16(short value)
        {
            _emulator.WriteInt16(_stream, value);
        }

        /// <summary>
        /// Writes signed 32-bit integer value to stream.
        /// </summary>
        /// <param name="value">Value to write.</param>
        public void WriteInt32(int value)
        {
            _emulator.WriteInt32(_stream, value);
        }

        /// <summary>
        /// Writes signed 64-bit integer value to stream.
        /// </summary>
        /// <param name="value">Value to write.</param>
        public void WriteInt64(long value)
        {
            _emulator.WriteInt64(_stream, value);
        }

        /// <summary>
        /// Writes unsigned value into stream.
        /// </summary>
        /// <param name="bitWidth">Width of value to write.</param>
        /// <param name="value">Value being written.</param>
        public void WriteUnsigned(int bitWidth, ulong value)
        {
            _emulator.WriteUnsigned(_stream, bitWidth, value);
        }

        /// <summary>
        /// Writes unsigned 8-bit integer value to stream.
        /// </summary>
        /// <param name="value">Value to write.</param>
        public void WriteUInt8(byte value)
        {
            _emulator.WriteUInt8(_stream, value);
        }

        /// <summary>
        /// Writes unsigned 16-bit integer value to stream.
        /// </summary>
        /// <param name="value">Value to write.</param>
        public void WriteUInt16(ushort value)
        {
            _emulator.WriteUInt16(_stream, value);
        }

        /// <summary>
        /// Writes unsigned 32-bit integer value to stream.
        /// </summary>
        /// <param name="value">Value to write.</param>
        public void WriteUInt32(uint value)
        {
            _emulator.WriteUInt32(_stream, value);
        }

        /// <summary>
        /// Writes unsigned 64-bit integer value to stream.
        /// </summary>
        /// <param name="value">Value to write.</param>
        public void WriteUInt64(ulong value)
        {
            _emulator.WriteUInt64(_stream, value);
        }

        /// <summary>
        /// Writes floating point to stream.
        /// </summary>
        /// <param name="bitWidth">Width of value to write.</param>
        /// <param name="value">Value being written.</param>
        public void WriteFloatingPoint(int bitWidth, double value)
        {
            _emulator.WriteFloatingPoint(_stream, bitWidth, value);
        }

        /// <summary>
        /// Writes 32-bit floating point to stream.
        /// </summary>
        /// <param name="value">Value being written..</param>
        public void WriteSingle(float value)
        {
            _emulator.WriteSingle(_stream, value);
        }

        /// <summary>
        /// Writes 64-bit floating point to stream.
        /// </summary>
        /// <param name="value">Value being written..</param>
        public void WriteDouble(double value)
        {
            _emulator.WriteDouble(_stream, value);
        }

        /// <summary>
        /// Writes bit field into stream.
        /// </summary>
        /// <param name="width">Width of value to write.</param>
        /// <param name="value">Value being written.</param>
        public void WriteBitField(BitFieldWidth width, ulong value)
        {
            _emulator.WriteBitField(_stream, width, value);
        }

        /// <summary>
        /// Writes string value to stream.
        /// </summary>
        /// <param name="value">String to write.</param>
        /// <param name="length">Length of value to read.</param>
        /// <param name="isWideString">Indicates whether string is from type NessyWideString or not.</param>
        public void WriteString(string value, uint length, bool isWideString)
        {
            _emulator.WriteString(_stream, value, length, isWideString);
        }

        /// <summary>
        /// Writes array bytes to stream.
        /// </summary>
        /// <param name="value">Value to write.</param>
        public void WriteBytes(byte[] value)
        {
            _emulator.WriteBytes(_stream, value);
        }

        /// <summary>
        /// Writes boolean value to stream.
        /// </summary>
        /// <param name="value">Value to write.</param>
        public void WriteBool(bool value)
        {
            _emulator.WriteBool(_stream, value);
        }

        /// <summary>
        /// Starts a scope of structure as type by calling from within <see cref="IFEType.WriteTo(NessyStreamWriter)"/> method.
        /// </summary>
        /// <param name="feStructType">Structure to start writing.</param>
        public void StartStruct(FEStructType feStructType)
        {
            // Must be paired with EndStruct; between them the emulator treats values as struct
            // members, and in VCEmulator 16-bit, 64-bit and wide-string values are then padded
            // differently.
            _emulator.StartWritingStruct(_stream, feStructType);
        }

        /// <summary>
        /// Ends a scope of structure as type by calling from within <see cref="IFEType.WriteTo(NessyStreamWriter)"/> method.
        /// </summary>
        public void EndStruct()
        {
            _emulator.EndStruct();
        }
        #endregion
    }
}
