using System.Linq;
using System.Text;
using Dorreren.FE.Data;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.Common.TestPattern
{
    /// <summary>
    /// Entry for a response to a TestPatternMessage if the measurement source is
    /// [MeasurementSources.Interlace.ErrorSpace].
    /// </summary>
    public sealed class ErrorSpaceEntry
    {
        /// <summary>
        /// The error code of the entry.
        /// </summary>
        public uint ErrorCode { get; private set; }

        /// <summary>
        /// The <see cref="ErrorCode"/> as hex string.
        /// </summary>
        public string ErrorCodeHexString
        {
            // Always eight uppercase hex digits with leading zeros, so a code of 0x1F shows as
            // "0x0000001F"; the fixed width keeps listed codes aligned.
            get { return StringHelper.SafeFormat("0x{0:X08}", ErrorCode); }
        }

        /// <summary>
        /// Parameter 1 of the <see cref="ErrorCode"/>.
        /// </summary>
        public ushort Param1 { get; private set; }

        /// <summary>
        /// The <see cref="Param1"/> as hex string.
        /// </summary>
        public string Param1HexString
        {
            // Four digits covers the full ushort range, e.g. 10 shows as "0x000A".
            get { return StringHelper.SafeFormat("0x{0:X04}", Param1); }
        }

        /// <summary>
        /// Parameter 2 of the <see cref="ErrorCode"/>.
        /// </summary>
        public ushort Param2 { get; private set; }

        /// <summary>
        /// The <see cref="Param2"/> as hex string.
        /// </summary>
        public string Param2HexString
        {
            get { return StringHelper.SafeFormat("0x{0:X04}", Param2); }
        }

        /// <summary>
        /// Parameter 3 of the <see cref="ErrorCode"/>.
        /// </summary>
        public ushort Param3 { get; private set; }

        /// <summary>
        /// The <see cref="Param3"/> as hex string.
        /// </summary>
        public string Param3HexString
        {
            get { return StringHelper.SafeFormat("0x{0:X04}", Param3); }
        }

        /// <summary>
        /// Parameter 4 of the <see cref="ErrorCode"/>.
        /// </summary>
        public ushort Param4 { get; private set; }

        /// <summary>
        /// The <see cref="Param4"/> as hex string.
        /// </summary>
        public string Param4HexString
        {
            get { return StringHelper.SafeFormat("0x{0:X04}", Param4); }
        }


        /// <summary>
        /// Reads all parameters from the <paramref name="streamReader"/>.
        /// </summary>
        public void ReadFromStream(NessyStreamReader streamReader)
        {
            // The read order is the wire layout: one 32-bit code followed by four 16-bit
            // parameters, 12 bytes in all; reordering these lines would misread every entry after
            // the first field.
            ErrorCode = streamReader.ReadUInt32();
            Param1 = streamReader.ReadUInt16();
            Param2 = streamReader.ReadUInt16();
            Param3 = streamReader.ReadUInt16();
            Param4 = streamReader.ReadUInt16();
        }

        /// <summary>
        /// Produces one line per field, with the parameters indented by a space under the error
        /// code.
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();

            builder.AppendLine("ErrorCode : " + ErrorCodeHexString);
            builder.AppendLine(" Param1 : " + Param1HexString);
            builder.AppendLine(" Param2 : " + Param2HexString);
            builder.AppendLine(" Param3 : " + Param3HexString);
            builder.AppendLine(" Param4 : " + Param4HexString);

            return builder.ToString();
        }
    }
}
