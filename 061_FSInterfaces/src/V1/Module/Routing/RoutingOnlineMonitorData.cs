using System;
using System.Collections;
using System.Collections.Generic;

namespace FSInterfaces.V1.Module.Routing
{
    /// <summary>
    /// Wraps a group of one or more bits.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Type = {GetType().Name}, TotalBits = {TotalBitCount}, Values = {DumpValues()}")]
    public class RoutingOnlineMonitorData
    {
        /// <summary>
        /// The collection of bit states.
        /// </summary>
        private readonly BitArray _bits;

        /// <summary>
        /// The collection of bit error states.
        /// </summary>
        private readonly BitArray _bitErrorStates;

        /// <summary>
        /// Retrieves the total number of bits.
        /// </summary>
        public int TotalBitCount
        {
            // Fixed at construction. The bit and error arrays always have the same length, so one
            // index addresses both a bit and its error state.
            get { return _bits.Length; }
        }

        /// <summary>
        /// Retrieves the total number of bytes.
        /// </summary>
        public int TotalByteCount
        {
            // Integer division. A count that is not a multiple of eight leaves the trailing bits
            // outside every byte offset. For example, 20 bits give 2 bytes, and bits 16 to 19
            // cannot be reached through the byte/bit accessors. Only the bit-count constructor can
            // produce such a count.
            get { return _bits.Length / 8; }
        }

        /// <summary>
        /// Dumps the values for diagnostic purposes.
        /// </summary>
        /// <returns>Always an instance; never <c>null</c>.</returns>
        private string DumpValues()
        {
            // Used only by the debugger display. It reads the values and ignores the error states.
            System.Text.StringBuilder values = new System.Text.StringBuilder();
            for (int i = 0; i < _bits.Length; ++i)
            {
                values.Append((_bits.Get(i) ? "1" : "0") + ", ");
                // The check runs after the append, so at most 66 values (indexes 0 to 65) are
                // listed before the ellipsis.
                if (i > 64)
                {
                    values.Append("...");
                    break;
                }
            }
            return values.ToString();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RoutingOnlineMonitorData"/> class.
        /// </summary>
        /// <param name="bitCount">The bit count.</param>
        public RoutingOnlineMonitorData(int bitCount)
        {
            // Both arrays start all false: every bit is 0 and no error state is set.
            _bits = new BitArray(bitCount);
            _bitErrorStates = new BitArray(bitCount);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RoutingOnlineMonitorData"/> class.
        /// </summary>
        /// <param name="bytes">The bytes for initializing the instance.</param>
        /// <remarks><para>
        /// The <see cref="TotalBitCount"/> is initialized to the number of <paramref name="bytes"/> * 8.
        /// </para></remarks>
        public RoutingOnlineMonitorData(ICollection<byte> bytes)
        {
            // A null collection gives an instance with zero bits instead of throwing. Every
            // byte-offset access on it then throws ArgumentOutOfRangeException.
            if (bytes != null)
            {
                // Eight bits per byte, so 3 bytes give 24 bits. Only the values are taken from the
                // bytes; all error states start cleared.
                _bits = new BitArray(bytes.Count * 8);
                _bitErrorStates = new BitArray(bytes.Count * 8);
                int index = 0;
                foreach (byte b in bytes)
                {
                    // Enumeration order defines the byte offsets: the first byte enumerated
                    // becomes offset 0.
                    SetByte(index, b);
                    ++index;
                }
            }
            else
            {
                _bits = new BitArray(0);
                _bitErrorStates = new BitArray(0);
            }
        }

        /// <summary>
        /// Returns a value whether any bit at the byte offset indicates an error state.
        /// </summary>
        /// <param name="byteOffset">The byte offset.</param>
        /// <exception cref="ArgumentOutOfRangeException">Any index parameters is out of range.</exception>
        public bool IsBitErrorStateSet(int byteOffset)
        {
            // Returns at the first set error bit. An out-of-range byte offset throws on the first
            // iteration.
            for (int bitIndex = 0; bitIndex < 8; ++bitIndex)
            {
                if (GetBitErrorState(byteOffset, bitIndex))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Calculates underlying index.
        /// </summary>
        /// <param name="byteOffset">The byte offset.</param>
        /// <param name="bitOffset">The bit offset.</param>
        /// <exception cref="ArgumentOutOfRangeException">Any index parameters is out of range.</exception>
        private int GetIndex(int byteOffset, int bitOffset)
        {
            // byteOffset must be below TotalByteCount and bitOffset below 8. For example, byte 2,
            // bit 3 maps to index 19.
            if (byteOffset >= TotalByteCount)
                throw new ArgumentOutOfRangeException("byteOffset");
            if (bitOffset >= 8)
                throw new ArgumentOutOfRangeException("bitOffset");
            int index = (byteOffset * 8) + bitOffset;
            if (index > _bits.Length)
                throw new ArgumentOutOfRangeException("bitOffset");
            return index;
        }

        /// <summary>
        /// Extracts the value of a bit from a byte.
        /// </summary>
        /// <param name="byteValue">The byte value.</param>
        /// <param name="bitOffset">The bit offset.</param>
        private static bool GetBitValue(byte byteValue, int bitOffset)
        {
            // Bit offset 0 is the least significant bit. For 0x05, offsets 0 and 2 yield true.
            byteValue = (byte)(byteValue >> bitOffset);
            return ((byteValue & 0x01) == 0x01);
        }

        /// <summary>
        /// Retrieves the bit value at an index.
        /// </summary>
        /// <param name="byteOffset">The byte offset.</param>
        /// <param name="bitOffset">The bit offset.</param>
        /// <exception cref="ArgumentOutOfRangeException">Any index parameters is out of range.</exception>
        public bool GetBit(int byteOffset, int bitOffset)
        {
            int index = GetIndex(byteOffset, bitOffset);
            return _bits.Get(index);
        }

        /// <summary>
        /// Retrieves an entire byte value.
        /// </summary>
        /// <param name="byteOffset">The byte index.</param>
        public byte GetByte(int byteOffset)
        {
            // Inverse of SetByte: bit offset n adds 1 << n, so bits 0 and 2 set give 0x05.
            byte value = 0;
            for (int bitOffset = 0; bitOffset < 8; ++bitOffset)
            {
                if (GetBit(byteOffset, bitOffset))
                    value |= (byte)(1 << bitOffset);
            }
            return value;
        }

        /// <summary>
        /// Retrieves the error state for a bit at an index.
        /// </summary>
        /// <param name="byteOffset">The byte offset.</param>
        /// <param name="bitOffset">The bit offset.</param>
        /// <exception cref="ArgumentOutOfRangeException">Any index parameters is out of range.</exception>
        public bool GetBitErrorState(int byteOffset, int bitOffset)
        {
            int index = GetIndex(byteOffset, bitOffset);
            return _bitErrorStates.Get(index);
        }

        /// <summary>
        /// Sets the value of a bit at an index.
        /// </summary>
        /// <param name="byteOffset">The byte offset.</param>
        /// <param name="bitOffset">The bit offset.</param>
        /// <param name="value">The bit value.</param>
        /// <exception cref="ArgumentOutOfRangeException">Any index parameters is out of range.</exception>
        public void SetBit(int byteOffset, int bitOffset, bool value)
        {
            int index = GetIndex(byteOffset, bitOffset);
            _bits.Set(index, value);
        }

        /// <summary>
        /// Sets a byte value.
        /// </summary>
        /// <param name="byteOffset">The byte index.</param>
        /// <param name="value">The byte value.</param>
        public void SetByte(int byteOffset, byte value)
        {
            // Overwrites all eight values at the offset. Error states at that offset are left
            // unchanged.
            for (int bitOffset = 0; bitOffset < 8; ++bitOffset)
            {
                bool val = GetBitValue(value, bitOffset);
                SetBit(byteOffset, bitOffset, val);
            }
        }

        /// <summary>
        /// Sets the error state for the bit at an index.
        /// </summary>
        /// <param name="byteOffset">The byte offset.</param>
        /// <param name="bitOffset">The bit offset.</param>
        /// <param name="erroneous"><c>true</c>, if operating in erroneous mode; otherwise <c>false</c>.</param>
        /// <exception cref="ArgumentOutOfRangeException">Any index parameters is out of range.</exception>
        public void SetBitErrorState(int byteOffset, int bitOffset, bool erroneous)
        {
            int index = GetIndex(byteOffset, bitOffset);
            _bitErrorStates.Set(index, erroneous);
        }

        /// <summary>
        /// Retrieves a string representative for the instance.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} bits", TotalBitCount);
        }
    }
}
