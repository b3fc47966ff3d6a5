/*
 * Base for target-specific serializers that read and write primitive values, strings, raw bytes
 * and bitfields through a NessyStream while letting subclasses insert alignment. Each typed read
 * or write of 16 bits or more, and each wide string, first calls a virtual hook chosen by the
 * value's width. These hooks are empty here and overridden by subclasses that pad; 8-bit values
 * and raw bytes get no hook. Every write also raises BeforeWrite after its hook and before the
 * stream write, while reads raise nothing. Struct boundaries are tracked on a stack, so each
 * StartReadingStruct or StartWritingStruct call must be paired with EndStruct.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorreren.FE.ExtensionPackages;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.Data
{
    internal abstract class Emulator
    {
        /// <summary>
        /// Holds the structs currently open, innermost on top; its count is the nesting depth.
        /// </summary>
        private readonly Stack<FEStructType> _pushedStructs = new Stack<FEStructType>();
        /// <summary>
        /// Raised before each write, after any padding hook has run; reads never raise it.
        /// </summary>
        public event Action BeforeWrite;

        private void OnBeforeWrite()
        {
            // Copying to a local means a handler removed on another thread between the null check
            // and the call cannot cause a NullReferenceException.
            var handler = BeforeWrite;
            if (handler != null) handler();
        }

        /// <summary>
        /// True between a Start...Struct call and its matching EndStruct, including nested structs.
        /// </summary>
        protected bool IsReadingOrWritingStruct { get { return _pushedStructs.Count > 0; } }

        /// <summary>
        /// Handle alignment
        /// </summary>
        protected abstract void OnStartReadingStruct(NessyStream stream, FEStructType feType);

        /// <summary>
        /// Handle alignment
        /// </summary>
        protected abstract void OnStartWritingStruct(NessyStream stream, FEStructType feType);

        /// <summary>
        /// Teilt einem Datenstrom mit, dass ein Struct anfETinge.
        /// </summary>
        public void StartReadingStruct(NessyStream stream, FEStructType feType)
        {
            // The struct is pushed before the hook runs, so the hook already sees
            // IsReadingOrWritingStruct as true.
            _pushedStructs.Push(feType);
            OnStartReadingStruct(stream, feType);
        }

        /// <summary>
        /// Teilt einem Datenstrom mit, dass ein Struct anfETinge.
        /// </summary>
        public void StartWritingStruct(NessyStream stream, FEStructType feType)
        {
            _pushedStructs.Push(feType);
            OnStartWritingStruct(stream, feType);
            // The event fires after the subclass hook, so any padding that hook writes precedes
            // the notification.
            OnBeforeWrite();
        }

        /// <summary>
        /// Teilt einem Datenstrom mit, dass ein Struct endet.
        /// </summary>
        public void EndStruct()
        {
            // Pops one struct per call; calling it more often than Start...Struct throws
            // InvalidOperationException from Stack.Pop.
            _pushedStructs.Pop();
        }

        public abstract void OnAfterReadingListOfTypes(NessyStream sourceStream);
        public abstract void OnAfterWritingListOfTypes(NessyStream destinationStream);

        /// <summary>
        /// Handle serialisation of bitfield structs.
        /// </summary>
        public void OnAfterReadingOfType(IFEType type, NessyStream stream)
        {
            // Bitfield struct types get the struct-start hook once their type has been read, but
            // nothing is pushed, so IsReadingOrWritingStruct and EndStruct are unaffected.
            if (type is FEBaseStructBitFieldType)
            {
                OnStartReadingStruct(stream, type as FEStructType);
            }
        }

        /// <summary>
        /// Handle serialisation of bitfield structs.
        /// </summary>
        public void OnAfterWritingOfType(IFEType type, NessyStream stream)
        {
            if (type is FEBaseStructBitFieldType)
            {
                // Mirrors OnAfterReadingOfType on the write side; unlike StartWritingStruct it
                // does not raise BeforeWrite.
                OnStartWritingStruct(stream, type as FEStructType);
            }
        }

        public abstract bool ReadBool(NessyStream stream);
        public abstract void WriteBool(NessyStream stream, bool value);

        /// <summary>
        /// Liest Char.
        /// </summary>
        public char ReadChar(NessyStream stream)
        {
            // A char uses the 16-bit hook, so subclasses align it like any other 16-bit value.
            BeforeRead16BitType(stream);
            return stream.ReadChar();
        }

        /// <summary>
        /// Schreibt Char.
        /// </summary>
        public void WriteChar(NessyStream stream, char value)
        {
            BeforeWrite16BitType(stream);
            OnBeforeWrite();
            stream.WriteChar(value);
        }

        /// <summary>
        /// Liest Singed Int mit angegebener Wortbreite.
        /// </summary>
        public Int64 ReadSigned(NessyStream stream, int bitWidth)
        {
            // Each result is widened to Int64 with its sign kept, e.g. an 8-bit 0xFF reads as -1.
            // Widths other than 8, 16, 32 and 64 throw the exception returned by
            // ErrorHandler.PreThrow.
            switch (bitWidth)
            {
                case 8: return ReadInt8(stream);
                case 16: return ReadInt16(stream);
                case 32: return ReadInt32(stream);
                case 64: return ReadInt64(stream);

                default:
                    throw ErrorHandler.PreThrow(new ArgumentException("Invalid bit width."));
            }
        }

        /// <summary>
        /// Schreibt Singed Int mit angegebener Wortbreite.
        /// </summary>
        public void WriteSigned(NessyStream stream, int bitWidth, Int64 value)
        {
            // The casts drop high bits outside a checked context, e.g. 300 written at width 8
            // becomes 44; unlike WriteBitField, no range check is made here.
            switch (bitWidth)
            {
                case 8: WriteInt8(stream, (sbyte)value); break;
                case 16: WriteInt16(stream, (short)value); break;
                case 32: WriteInt32(stream, (int)value); break;
                case 64: WriteInt64(stream, value); break;

                default:
                    throw ErrorHandler.PreThrow(new ArgumentException("Invalid bit width."));
            }
        }

        /// <summary>
        /// Liest SByte.
        /// </summary>
        public sbyte ReadInt8(NessyStream stream)
        {
            // ReadInt8 is not virtual and calls no alignment hook, so single bytes are never
            // padded by any emulator.
            return stream.ReadInt8();
        }

        /// <summary>
        /// Schreibt SByte.
        /// </summary>
        public void WriteInt8(NessyStream stream, sbyte value)
        {
            // Writes raise BeforeWrite even for single bytes, although no padding hook runs.
            OnBeforeWrite();
            stream.WriteInt8(value);
        }

        /// <summary>
        /// Liest Int16.
        /// </summary>
        public Int16 ReadInt16(NessyStream stream)
        {
            // The hook runs before the read so that a subclass can consume the padding its write
            // side emitted before the same value.
            BeforeRead16BitType(stream);
            return stream.ReadInt16();
        }

        /// <summary>
        /// Schreibt Int16.
        /// </summary>
        public void WriteInt16(NessyStream stream, Int16 value)
        {
            BeforeWrite16BitType(stream);
            OnBeforeWrite();
            stream.WriteInt16(value);
        }

        /// <summary>
        /// Liest Int32.
        /// </summary>
        public Int32 ReadInt32(NessyStream stream)
        {
            // 32-bit values have their own hook, so a subclass can choose a different alignment
            // for each width.
            BeforeRead32BitType(stream);
            return stream.ReadInt32();
        }

        /// <summary>
        /// Schreibt Int32.
        /// </summary>
        public void WriteInt32(NessyStream stream, Int32 value)
        {
            BeforeWrite32BitType(stream);
            OnBeforeWrite();
            stream.WriteInt32(value);
        }

        /// <summary>
        /// Liest Int64.
        /// </summary>
        public Int64 ReadInt64(NessyStream stream)
        {
            BeforeRead64BitType(stream);
            return stream.ReadInt64();
        }

        /// <summary>
        /// Schreibt Int64.
        /// </summary>
        public void WriteInt64(NessyStream stream, Int64 value)
        {
            BeforeWrite64BitType(stream);
            OnBeforeWrite();
            stream.WriteInt64(value);
        }

        /// <summary>
        /// Liest Unsigned Int mit angegebener Wortbreite.
        /// </summary>
        public UInt64 ReadUnsigned(NessyStream stream, int bitWidth)
        {
            // Values are zero-extended to UInt64; unsupported widths throw as in ReadSigned.
            switch (bitWidth)
            {
                case 8: return ReadUInt8(stream);
                case 16: return ReadUInt16(stream);
                case 32: return ReadUInt32(stream);
                case 64: return ReadUInt64(stream);

                default:
                    throw ErrorHandler.PreThrow(new ArgumentException("Invalid bit width."));
            }
        }

        /// <summary>
        /// Schreibt Unsigned Int mit angegebener Wortbreite.
        /// </summary>
        public void WriteUnsigned(NessyStream stream, int bitWidth, UInt64 value)
        {
            switch (bitWidth)
            {
                // Casts keep only the low bits of value outside a checked context, e.g. 0x10001 at
                // width 16 writes 1.
                case 8: WriteUInt8(stream, (byte)value); break;
                case 16: WriteUInt16(stream, (UInt16)value); break;
                case 32: WriteUInt32(stream, (UInt32)value); break;
                case 64: WriteUInt64(stream, value); break;

                default:
                    throw ErrorHandler.PreThrow(new ArgumentException("Invalid bit width."));
            }
        }

        /// <summary>
        /// Liest Byte.
        /// </summary>
        public byte ReadUInt8(NessyStream stream)
        {
            return stream.ReadUInt8();
        }

        /// <summary>
        /// Schreibt Byte.
        /// </summary>
        public void WriteUInt8(NessyStream stream, byte value)
        {
            OnBeforeWrite();
            stream.WriteUInt8(value);
        }

        /// <summary>
        /// Liest UInt16.
        /// </summary>
        public UInt16 ReadUInt16(NessyStream stream)
        {
            BeforeRead16BitType(stream);
            return stream.ReadUInt16();
        }

        /// <summary>
        /// Schreibt UInt16.
        /// </summary>
        public void WriteUInt16(NessyStream stream, UInt16 value)
        {
            BeforeWrite16BitType(stream);
            OnBeforeWrite();
            stream.WriteUInt16(value);
        }

        /// <summary>
        /// Liest UInt32.
        /// </summary>
        public UInt32 ReadUInt32(NessyStream stream)
        {
            BeforeRead32BitType(stream);
            return stream.ReadUInt32();
        }

        /// <summary>
        /// Schreibt UInt32.
        /// </summary>
        public void WriteUInt32(NessyStream stream, UInt32 value)
        {
            BeforeWrite32BitType(stream);
            OnBeforeWrite();
            stream.WriteUInt32(value);
        }

        /// <summary>
        /// Liest UInt64.
        /// </summary>
        public UInt64 ReadUInt64(NessyStream stream)
        {
            BeforeRead64BitType(stream);
            return stream.ReadUInt64();
        }

        /// <summary>
        /// Schreibt UInt64.
        /// </summary>
        public void WriteUInt64(NessyStream stream, UInt64 value)
        {
            BeforeWrite64BitType(stream);
            OnBeforeWrite();
            stream.WriteUInt64(value);
        }

        /// <summary>
        /// Liest floating point mit angegebener Wortbreite.
        /// </summary>
        public double ReadFloatingPoint(NessyStream stream, int bitWidth)
        {
            switch (bitWidth)
            {
                // A 32-bit value is read as float and widened to double, which is exact.
                case 32: return ReadSingle(stream);
                case 64: return ReadDouble(stream);

                default:
                    throw ErrorHandler.PreThrow(new ArgumentException("Invalid bit width."));
            }
        }

        /// <summary>
        /// Schreibt floating point mit angegebener Wortbreite.
        /// </summary>
        public void WriteFloatingPoint(NessyStream stream, int bitWidth, double value)
        {
            switch (bitWidth)
            {
                // Narrowing to float rounds the value and can lose precision; values beyond float
                // range become infinity.
                case 32: WriteSingle(stream, (float)value); break;
                case 64: WriteDouble(stream, value); break;

                default:
                    throw ErrorHandler.PreThrow(new ArgumentException("Invalid bit width."));
            }
        }

        /// <summary>
        /// Liest Single.
        /// </summary>
        public float ReadSingle(NessyStream stream)
        {
            BeforeRead32BitType(stream);
            return stream.ReadSingle();
        }

        /// <summary>
        /// Schreibt Single.
        /// </summary>
        public void WriteSingle(NessyStream stream, float value)
        {
            BeforeWrite32BitType(stream);
            OnBeforeWrite();
            stream.WriteSingle(value);
        }

        /// <summary>
        /// Liest Double.
        /// </summary>
        public double ReadDouble(NessyStream stream)
        {
            BeforeRead64BitType(stream);
            return stream.ReadDouble();
        }

        /// <summary>
        /// Schreibt Double.
        /// </summary>
        public void WriteDouble(NessyStream stream, double value)
        {
            BeforeWrite64BitType(stream);
            OnBeforeWrite();
            stream.WriteDouble(value);
        }

        public UInt64 ReadBitField(NessyStream stream, BitFieldWidth width)
        {
            switch (width)
            {
                // Only the 8-bit width is delegated to the subclass, which decides how many bytes
                // it occupies; the wider widths reuse the plain unsigned readers together with
                // their alignment hooks.
                case BitFieldWidth.Bit8: return ReadBitFieldWith8Bits(stream);
                case BitFieldWidth.Bit16: return ReadUInt16(stream);
                case BitFieldWidth.Bit32: return ReadUInt32(stream);
                case BitFieldWidth.Bit64: return ReadUInt64(stream);

                default:
                    throw ErrorHandler.PreThrow(new ArgumentException(String.Format("Unsupported bitfield width {0}.", width)));
            }
        }

        public void WriteBitField(NessyStream stream, BitFieldWidth width, UInt64 value)
        {
            switch (width)
            {
                case BitFieldWidth.Bit8:
                    // How the 8-bit case is narrowed and stored is left to the subclass.
                    WriteBitFieldWith8Bits(stream, value);
                    break;

                case BitFieldWidth.Bit16:
                    // checked makes a value too wide for the field throw OverflowException instead
                    // of being truncated, e.g. 0x10000 at Bit16.
                    WriteUInt16(stream, checked((UInt16)value));
                    break;

                case BitFieldWidth.Bit32:
                    WriteUInt32(stream, checked((UInt32)value));
                    break;

                case BitFieldWidth.Bit64:
                    WriteUInt64(stream, value);
                    break;

                default:
                    throw ErrorHandler.PreThrow(new ArgumentException(String.Format("Unsupported bitfield width {0}.", width)));
            }
        }

        protected abstract UInt64 ReadBitFieldWith8Bits(NessyStream stream);
        protected abstract void WriteBitFieldWith8Bits(NessyStream stream, UInt64 value);

        /// <summary>
        /// Liest String.
        /// </summary>
        public string ReadString(NessyStream stream, UInt32 length, bool isWideString)
        {
            // Only wide strings call an alignment hook; narrow strings may start at any byte.
            if (isWideString) BeforeReadWideString(stream);
            return stream.ReadString(length, isWideString);
        }

        /// <summary>
        /// Schreibt String.
        /// </summary>
        public void WriteString(NessyStream stream, string value, UInt32 length, bool isWideString)
        {
            if (isWideString) BeforeWriteWideString(stream);
            OnBeforeWrite();
            stream.WriteString(value, length, isWideString);
        }

        /// <summary>
        /// Liest Bytes.
        /// </summary>
        public byte[] ReadBytes(NessyStream stream, int byteCount)
        {
            // Raw bytes are read with no alignment hook, just like 8-bit values.
            return stream.ReadBytes(byteCount);
        }

        /// <summary>
        /// Schreibt Bytes.
        /// </summary>
        public void WriteBytes(NessyStream stream, byte[] value)
        {
            OnBeforeWrite();
            stream.WriteBytes(value);
        }

        /// <summary>
        /// These hooks are empty by default, so a subclass that overrides none of them reads and
        /// writes values with no padding.
        /// </summary>
        protected virtual void BeforeRead16BitType(NessyStream stream) { }
        protected virtual void BeforeWrite16BitType(NessyStream stream) { }
        protected virtual void BeforeRead32BitType(NessyStream stream) { }
        protected virtual void BeforeWrite32BitType(NessyStream stream) { }
        protected virtual void BeforeRead64BitType(NessyStream stream) { }
        protected virtual void BeforeWrite64BitType(NessyStream stream) { }
        protected virtual void BeforeReadWideString(NessyStream stream) { }
        protected virtual void BeforeWriteWideString(NessyStream stream) { }
        /// <summary>
        /// Width of a bool on the target, passed to CompilerTypeDecomposition so that computed
        /// sizes match how the subclass stores bools in ReadBool and WriteBool.
        /// </summary>
        protected abstract int GetBoolTotalSizeInBits();

        public int GetMaxStructMember(FEStructType feType)
        {
            // Decomposes the struct using this emulator's bool width and returns the largest
            // TotalSizeInBits among the parts that Decompose yields.
            CompilerTypeDecomposition decomp = new CompilerTypeDecomposition(GetBoolTotalSizeInBits());

            var ret = decomp.Decompose(feType);
            // An empty decomposition returns 0 because Max on an empty sequence would throw
            // InvalidOperationException.
            if (ret.Count == 0) return 0;
            else return ret.Max(e => e.TotalSizeInBits);
        }

        public int GetTotalSizeInBits(IFEType feType)
        {
            // A new decomposition is built on each call, so a change in bool width is always taken
            // into account.
            CompilerTypeDecomposition decomp = new CompilerTypeDecomposition(GetBoolTotalSizeInBits());
            return decomp.GetTotalSizeInBits(feType);
        }
    }
}
