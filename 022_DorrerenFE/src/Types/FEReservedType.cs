/*
 * Stands for a run of Length padding bytes whose content is always zero: reading skips them,
 * writing emits zeros, and the text form is the single digit "0". Parsed text is checked only for
 * the shape of a number and is never stored in the object.
 */
using System.IO;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Types
{
    public class FEReservedType : FEType
    {
        /// <summary>
        /// The description is built from the length once, at construction. A negative length makes
        /// Values and WriteToCore throw when they are used.
        /// </summary>
        public FEReservedType(int length)
        {
            Length = length;
            Name = "Reserved";
            Description = string.Format("{0} (Length: {1})", Name, Length);
            TypeId = FETypeId.SubType;
        }

        public IEnumerable<byte> Values
        {
            get
            {
                return Enumerable.Repeat((byte) 0, Length);
            }
        }

        public int Length { get; private set; }

        protected override string FormattedValueCore
        {
            get
            {
                return string.Format("<Reserved[{0}]>", Length);
            }
        }

        protected override void SetToDefaultCore()
        {
            // NOP
        }

        protected override void ChangeDefaultValueSoThatItEqualsCurrentValueCore()
        {
            // NOP
        }

        protected override void ReadFromCore(NessyStreamReader reader)
        {
            // The bytes are read only to move the stream forward, and their values are thrown
            // away.
            reader.ReadBytes(Length);
        }

        protected override void WriteToCore(NessyStreamWriter writer)
        {
            byte[] dummy = new byte[Length];
            writer.WriteBytes(dummy);
        }

        protected override void SerializeAsTextCore(StringWriter writer, bool withMinMaxValues)
        {
            writer.Write("0");
        }

        protected override void ParseCore(FETypeDeserialization info, bool takeOverMinMaxValues)
        {
            // Any unsigned number is accepted, not just 0, and the length of the matched text
            // decides how many characters are consumed.
            string value = NumericTypeHelper.ParseUnsignedNumber(info.RemainingValue);

            if(value == null)
            {
                string msg = "Couldn't deserialize reserved type: Expected any unsigned number at this position. Parse position: '{0}'.";
                msg = string.Format(msg, info.RemainingValue);
                throw new SerializationException(msg);
            }

            info.TakeCharacters(value.Length);
            info[this] = value;
        }

        /// <summary>
        /// There is nothing to apply here, so a parsed number has no effect on the object.
        /// </summary>
        protected override void CommitCore(FETypeDeserialization info, bool takeOverMinMaxValues)
        {
        }

        public override string ToString()
        {
            return string.Format("'{0}'", Name);
        }
    }
}
