/*
 * Packs an ordered list of bool, integer and enum members into one 8-, 16-, 32- or 64-bit value
 * and unpacks it again. The constructor checks the member kinds, sums their widths into BitWidth
 * and rejects any total that isn't one of those four sizes. Members take consecutive bit indices
 * in list order, and GetStartBitOffset locates each member for both directions. The Value getter
 * copies each member's bits into a BitArray and converts it to a number, while the setter splits a
 * number into bits and writes them back to the members. Stream reading and writing go through
 * Value as one packed word, and member change events are re-raised as changes of the bitfield.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Dorreren.FE.Data;
using Dorreren.FE.FEExplorer;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Types
{
    public class FEBitFieldType : FEBaseStructBitFieldType
    {
        public FEBitFieldType(params IFEType[] members)
            : this((IEnumerable<IFEType>) members)
        {
        }

        public FEBitFieldType(IEnumerable<IFEType> members)
            : base(members)
        {
            // Member kinds are checked first so an unsupported member gets the descriptive
            // message, and only then is the width summed and checked. For example, a bool, a 3-bit
            // number and a 4-bit enum sum to 8 and are accepted, while a bool and a 3-bit number
            // sum to 4 and throw FEException.
            ThrowIfMembersAreInvalid();
            BitWidth = CalculateBitWidth();
            ThrowIfBitWidthIsInvalid();
        }

        private int CalculateBitWidth()
        {
            // The sum starts at 0, so a bitfield with no members gets width 0, which
            // ThrowIfBitWidthIsInvalid then rejects.
            return Members.Aggregate(0, (val, t) => val + GetBitWidthOfMember(t));
        }

        /// <summary>
        /// This public lookup first insists that the member belongs to this bitfield and then
        /// delegates to the static core.
        /// </summary>
        public int GetBitWidthOfMember(IFEType member)
        {
            ThrowIfMemberIsNotFromThisBitField(member);
            return GetBitWidthOfMemberCore(member);
        }

        /// <summary>
        /// Numeric and enum members report their own BitWidth and a bool always takes one bit; any
        /// other type throws ArgumentException.
        /// </summary>
        private static int GetBitWidthOfMemberCore(IFEType member)
        {
            if(member is FENumericType)
                return ((FENumericType) member).BitWidth;
            else if(member is FEEnumType)
                return ((FEEnumType) member).BitWidth;
            else if(member is FEBoolType)
                return 1;
            else
                throw new ArgumentException("The passed type can't be a bitfield member.");
        }

        /// <summary>
        /// The accepted kinds are counted separately, with numerics counted only in the SignedInt
        /// or UnsignedInt family. The sum is then compared with the total member count, so one
        /// numeric of any other family, or a member of another type, makes the two differ and
        /// throws.
        /// </summary>
        private void ThrowIfMembersAreInvalid()
        {
            int numCount = Members.OfType<FENumericType>().Count(t => t.TypeFamily == NumericTypeFamily.SignedInt || t.TypeFamily == NumericTypeFamily.UnsignedInt);
            int boolCount = Members.OfType<FEBoolType>().Count();
            int enumCount = Members.OfType<FEEnumType>().Count();
            int valids = numCount + boolCount + enumCount;
            int total = Members.Count();
            if(valids != total)
            {
                throw ErrorHandler.PreThrow(new ArgumentException("Couldn't create the BitField type because there are invalid BitField members: "
                    + "BitField only supports FENumericType (signed / unsigned numbers!), FEBoolType and FEEnumType."));
            }
        }

        /// <summary>
        /// This runs after BitWidth is assigned and lets only the four whole-word sizes pass, so
        /// the width of every constructed instance can be mapped by Width and TotalSizeInBits.
        /// </summary>
        private void ThrowIfBitWidthIsInvalid()
        {
            if(BitWidth != 8 && BitWidth != 16 && BitWidth != 32 && BitWidth != 64)
            {
                string msg = String.Format("The total bit width of all bitfield members is {0}. It must be 8, 16, 32 or 64 bits.", BitWidth);
                throw ErrorHandler.PreThrow(new FEException(msg));
            }
        }

        #region Public properties
        /// <summary>
        /// Maps BitWidth onto the enum that ReadFromCore and WriteToCore pass to the stream. The
        /// default branch is never reached for a constructed instance, because the constructor
        /// already rejected other widths.
        /// </summary>
        public BitFieldWidth Width
        {
            get
            {
                switch(BitWidth)
                {
                    case 8:
                        return BitFieldWidth.Bit8;

                    case 16:
                        return BitFieldWidth.Bit16;

                    case 32:
                        return BitFieldWidth.Bit32;

                    case 64:
                        return BitFieldWidth.Bit64;

                    default:
                        throw ErrorHandler.PreThrow(new FEException("Unexpected length of the content byte array."));  //won't happen, see ThrowIfBitWidthIsInvalid
                }
            }
        }

        public int BitWidth { get; private set; }
        /// <summary>
        /// Maps Width back to a bit count, so the result always equals BitWidth; it sizes the
        /// BitArray used by the Value accessors.
        /// </summary>
        public int TotalSizeInBits
        {
            get
            {
                switch(Width)
                {
                    case BitFieldWidth.Bit8: return 8;
                    case BitFieldWidth.Bit16: return 16;
                    case BitFieldWidth.Bit32: return 32;
                    case BitFieldWidth.Bit64: return 64;
                    default: throw ErrorHandler.PreThrow(new ArgumentException("Unexpected bit field width: " + Width));
                }
            }
        }

        /// <summary>
        /// Every access rebuilds the packed number from the members' current values, and nothing is
        /// cached, so a change to a member shows up at once.
        /// </summary>
        public ulong Value
        {
            get
            {
                BitArray valueBytes = new BitArray(TotalSizeInBits);

                // Take every member in the right order and copy its bits into the value's bits...
                foreach(var member in Members)
                {
                    WriteMemberToValue(member, valueBytes);
                }

                // Each member's bits fill indices GetStartBitOffset to GetEndBitOffset of the
                // array, and GetUnsignedValue then turns the whole array into one ulong.
                return valueBytes.GetUnsignedValue();
            }
            set
            {
                // The old packed value is taken before any member is touched, so a change can be
                // detected afterwards.
                ulong before = Value;

                BitArray valueBytes = new BitArray(TotalSizeInBits);
                valueBytes.SetUnsignedValue(value);

                // Take every member in the right order, take its bits from the byte array and construct the member's value.
                foreach(var member in Members)
                {
                    // Members are written in list order, each from its own bit range. With widths
                    // 1, 3 and 4 the ranges are indices 0, 1-3 and 4-7.
                    WriteValueToMember(valueBytes, member);
                }

                // This is recomputed from the members rather than taken from value, so the event
                // reports what the members actually hold after the write.
                ulong after = Value;

                // Maybe values of members outside of set bit field range are changed, so we have to check for changes...
                if(before != after)
                {
                    // Raised only when before and after differ, so assigning the value the
                    // bitfield already holds raises no event here.
                    ValueChangedEventArgs args = new ValueChangedEventArgs(
                        this, before, after, string.Format("BitField '{0}': Value is changed.", Name));
                    OnValueChanged(args);
                }
            }
        }
        #endregion

        #region Private helper functions
#pragma warning disable 1591
        /// <summary>
        /// Copies the member's bits into valueBytes, starting at the member's offset. The writes
        /// stay inside the array because the member widths sum to TotalSizeInBits.
        /// </summary>
        private void WriteMemberToValue(IFEType member, BitArray valueBytes)
        {
            int memberBitWidth = GetBitWidthOfMember(member);
            BitArray memberBits = GetMemberBits(member);

            for(int i = 0; i < memberBitWidth; ++i)
            {
                int startBitOffset = GetStartBitOffset(member);
                valueBytes[i + startBitOffset] = memberBits[i];
            }
        }

        /// <summary>
        /// Builds a BitArray exactly as wide as the member. Only bool, FENumericType&lt;ulong&gt;,
        /// FENumericType&lt;long&gt; and FEEnumType are converted, and any other member type
        /// throws.
        /// </summary>
        private static BitArray GetMemberBits(IFEType member)
        {
            int memberBitWidth = GetBitWidthOfMemberCore(member);
            BitArray result = new BitArray(memberBitWidth, false);

            if(member is FEBoolType)
            {
                result[0] = ((FEBoolType) member).Value;
                return result;
            }
            else if(member is FENumericType<ulong>)
            {
                result.SetUnsignedValue(((FENumericType<ulong>) member).Value);
                return result;
            }
            else if(member is FENumericType<long>)
            {
                result.SetSignedValue(((FENumericType<long>) member).Value);
                return result;
            }
            else if(member is FEEnumType)
            {
                // An enum member whose Value is null contributes 0; otherwise its value goes
                // through Convert.ToUInt64.
                ulong value = ((FEEnumType)member).Value != null ? Convert.ToUInt64(((FEEnumType)member).Value) : 0;
                result.SetUnsignedValue(value);
                return result;
            }
            else
                throw ErrorHandler.PreThrow(new ArgumentException("Unsupported bitfield member type."));
        }

        /// <summary>
        /// This mirrors GetMemberBits: it extracts the member's bit range and assigns the result
        /// through the member's own Value setter, so that setter's logic runs for each member.
        /// </summary>
        private void WriteValueToMember(BitArray valueBytes, IFEType member)
        {
            if(member is FEBoolType)
            {
                BitArray memberBits = ExtractMemberBits(valueBytes, member);
                ((FEBoolType) member).Value = memberBits[0];
            }
            else if(member is FENumericType<ulong>)
            {
                BitArray memberBits = ExtractMemberBits(valueBytes, member);
                ((FENumericType<ulong>) member).Value = memberBits.GetUnsignedValue();
            }
            else if(member is FENumericType<long>)
            {
                BitArray memberBits = ExtractMemberBits(valueBytes, member);
                ((FENumericType<long>) member).Value = memberBits.GetSignedValue();
            }
            else if(member is FEEnumType)
            {
                BitArray memberBits = ExtractMemberBits(valueBytes, member);
                ((FEEnumType) member).Value = memberBits.GetUnsignedValue();
            }
            else
                throw ErrorHandler.PreThrow(new ArgumentException("Unsupported bitfield member type."));
        }

        /// <summary>
        /// Copies indices offset through offset+width-1 into a new array whose index 0 is the
        /// member's first bit. For example, a 4-bit member at offset 4 reads indices 4-7.
        /// </summary>
        private BitArray ExtractMemberBits(BitArray valueBytes, IFEType member)
        {
            int memberBitWidth = GetBitWidthOfMember(member);
            BitArray memberBits = new BitArray(memberBitWidth);
            int startBitOffset = GetStartBitOffset(member);

            for(int i = 0; i < memberBitWidth; ++i)
            {
                memberBits[i] = valueBytes[i + startBitOffset];
            }
            return memberBits;
        }
#pragma warning restore 1591

        /// <summary>
        /// Returns the bit offset (zero-based) where the data of member bit field starts at.
        /// </summary>
        public int GetStartBitOffset(IFEType member)
        {
            ThrowIfMemberIsNotFromThisBitField(member);

            int result = 0;

            // Adds up the widths of all members before the requested one, so with widths 1, 3 and
            // 4 the third member starts at 1 + 3 = 4. If the same member appears twice, its first
            // position is used.
            foreach(var t in Members)
            {
                if(t == member)
                    return result;

                int size = GetBitWidthOfMember(t);
                result += size;
            }

            // Reached only when no member compares equal with ==, and the result is then the sum
            // of all widths.
            return result;
        }
        /// <summary>
        /// Returns the bit offset (zero-based) where the data of member bit field end at.
        /// </summary>

        public int GetEndBitOffset(IFEType member)
        {
            ThrowIfMemberIsNotFromThisBitField(member);

            int startBitOffset = GetStartBitOffset(member);
            int size = GetBitWidthOfMember(member);

            // The end offset is inclusive: a 3-bit member starting at 1 ends at 1 + 3 - 1 = 3.
            return startBitOffset + size - 1;
        }

        /// <summary>
        /// Returns the member's own stored value boxed as object, not bits decoded from Value. An
        /// enum member may return null.
        /// </summary>
        public object GetValueOfMember(IFEType member)
        {
            ThrowIfMemberIsNotFromThisBitField(member);

            if(member is FEBoolType)
                return ((FEBoolType) member).Value;
            else if(member is FENumericType<ulong>)
                return ((FENumericType<ulong>) member).Value;
            else if(member is FENumericType<long>)
                return ((FENumericType<long>) member).Value;
            else if(member is FEEnumType)
                return ((FEEnumType) member).Value;
            else
                throw ErrorHandler.PreThrow(new ArgumentException("Unsupported bitfield member type."));
        }

        /// <summary>
        /// Membership is tested with Contains on Members, so it follows the equality of the member
        /// elements.
        /// </summary>
        private void ThrowIfMemberIsNotFromThisBitField(IFEType member)
        {
            if(!Members.Contains(member))
                throw new ArgumentException("The passed bitfield member doesn't belong to this bitfield.");
        }
        #endregion

        #region NessyStreamReadWritable Members
        protected override string FormattedValueCore
        {
            get
            {
                // Shows the whole packed number in decimal rather than listing the members.
                return Value.ToString();
            }
        }

        /// <summary>
        /// Each member is reset to its own default, and the packed Value follows from those
        /// defaults because it is not stored separately.
        /// </summary>
        protected override void SetToDefaultCore()
        {
            // Set all members to their default values.
            foreach(IFEType member in Members)
            {
                member.SetToDefault();
            }
        }

        /// <summary>
        /// The Value setter splits the word that was read across the members and raises one change
        /// event for the bitfield if the packed value differs.
        /// </summary>
        protected override void ReadFromCore(NessyStreamReader reader)
        {
            // Read the whole content right at once...
            Value = reader.ReadBitField(Width);
        }

        /// <summary>
        /// The packed value is computed from the members at this moment and written as one word of
        /// size Width.
        /// </summary>
        protected override void WriteToCore(NessyStreamWriter writer)
        {
            writer.WriteBitField(Width, Value);
        }

        /// <summary>
        /// The incoming args object is reused: its Sender is replaced by this bitfield and its
        /// debug text is rewritten. Handlers of the bitfield therefore see the bitfield as sender
        /// and the original member only by name in the text.
        /// </summary>
        protected override void OnMemberValueChanged(ValueChangedEventArgs args)
        {
            // Route events additionally as changed value of the bitfield.
            IFEType member = args.Sender;
            args.Sender = this;
            args.DebugChangeInfo = string.Format("BitField '{0}': Value of member '{1}' was changed.", Name, member.Name);
            base.OnValueChanged(args);
        }
        #endregion
    }
}
