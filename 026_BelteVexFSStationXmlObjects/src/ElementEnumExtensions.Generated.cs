// This code is generated. Do not modify this file!

namespace BelteVex.FSStation.XmlObjects
{
    using ChannelParameter = FSInterfaces.V1.ChannelParameter;

    /// <summary>
    /// Converts between the xsd-generated enums and the FSInterfaces enums member by member,
    /// matching by name. The two directions differ on bad input: reading from XML falls back to a
    /// default, while writing to XML throws.
    /// </summary>
    public static class ElementEnumExtensions
    {
        /// <summary>
        /// Each of the 17 XMode members maps to the Mode member of the same name. Any other value
        /// falls to the default case instead of throwing.
        /// </summary>
        public static ChannelParameter.Mode Convert(XMode value)
        {
            switch (value)
            {
                case XMode.InputModeSingleChannel: return ChannelParameter.Mode.InputModeSingleChannel;
                case XMode.InputModeSingleChannelNO: return ChannelParameter.Mode.InputModeSingleChannelNO;
                case XMode.InputModeDualChannelEquivChain: return ChannelParameter.Mode.InputModeDualChannelEquivChain;
                case XMode.InputModeDualChannelEquivChainNO: return ChannelParameter.Mode.InputModeDualChannelEquivChainNO;
                case XMode.InputModeDualChannelEquivShortCircuit: return ChannelParameter.Mode.InputModeDualChannelEquivShortCircuit;
                case XMode.InputModeDualChannelEquivShortCircuitMulti: return ChannelParameter.Mode.InputModeDualChannelEquivShortCircuitMulti;
                case XMode.InputModeDualChannelComplementary: return ChannelParameter.Mode.InputModeDualChannelComplementary;
                case XMode.OutputModeSingleChannel: return ChannelParameter.Mode.OutputModeSingleChannel;
                case XMode.OutputModeDualChannelEquiv: return ChannelParameter.Mode.OutputModeDualChannelEquiv;
                case XMode.OutputBipolar: return ChannelParameter.Mode.OutputBipolar;
                case XMode.BEEncoder: return ChannelParameter.Mode.BEEncoder;
                case XMode.SsiEncoder: return ChannelParameter.Mode.SsiEncoder;
                case XMode.PpiEncoder: return ChannelParameter.Mode.PpiEncoder;
                case XMode.TimeCaptureMode: return ChannelParameter.Mode.TimeCaptureMode;
                case XMode.AnalogEncoderSingleChannel: return ChannelParameter.Mode.AnalogEncoderSingleChannel;
                case XMode.AnalogEncoderDualChannelEquivChain: return ChannelParameter.Mode.AnalogEncoderDualChannelEquivChain;
                case XMode.AnalogEncoderDualChannel: return ChannelParameter.Mode.AnalogEncoderDualChannel;
                // For example, (XMode)99 becomes Mode.Unknown, so a malformed value read from XML
                // still yields a usable Mode.
                default: return ChannelParameter.Mode.Unknown;
            }
        }

        /// <summary>
        /// This is the reverse of the method above. Any Mode without an XML counterpart,
        /// Mode.Unknown included, throws ArgumentException. So a value that came in as Unknown
        /// cannot be written back out.
        /// </summary>
        public static XMode Convert(ChannelParameter.Mode value)
        {
            switch (value)
            {
                case ChannelParameter.Mode.InputModeSingleChannel: return XMode.InputModeSingleChannel;
                case ChannelParameter.Mode.InputModeSingleChannelNO: return XMode.InputModeSingleChannelNO;
                case ChannelParameter.Mode.InputModeDualChannelEquivChain: return XMode.InputModeDualChannelEquivChain;
                case ChannelParameter.Mode.InputModeDualChannelEquivChainNO: return XMode.InputModeDualChannelEquivChainNO;
                case ChannelParameter.Mode.InputModeDualChannelEquivShortCircuit: return XMode.InputModeDualChannelEquivShortCircuit;
                case ChannelParameter.Mode.InputModeDualChannelEquivShortCircuitMulti: return XMode.InputModeDualChannelEquivShortCircuitMulti;
                case ChannelParameter.Mode.InputModeDualChannelComplementary: return XMode.InputModeDualChannelComplementary;
                case ChannelParameter.Mode.OutputModeSingleChannel: return XMode.OutputModeSingleChannel;
                case ChannelParameter.Mode.OutputModeDualChannelEquiv: return XMode.OutputModeDualChannelEquiv;
                case ChannelParameter.Mode.OutputBipolar: return XMode.OutputBipolar;
                case ChannelParameter.Mode.BEEncoder: return XMode.BEEncoder;
                case ChannelParameter.Mode.SsiEncoder: return XMode.SsiEncoder;
                case ChannelParameter.Mode.PpiEncoder: return XMode.PpiEncoder;
                case ChannelParameter.Mode.TimeCaptureMode: return XMode.TimeCaptureMode;
                case ChannelParameter.Mode.AnalogEncoderSingleChannel: return XMode.AnalogEncoderSingleChannel;
                case ChannelParameter.Mode.AnalogEncoderDualChannelEquivChain: return XMode.AnalogEncoderDualChannelEquivChain;
                case ChannelParameter.Mode.AnalogEncoderDualChannel: return XMode.AnalogEncoderDualChannel;
                default: throw new System.ArgumentException(@"Unsupported Mode", nameof(value));
            }
        }

        /// <summary>
        /// Values outside the three declared members fall back to DontCare, the same as an explicit
        /// DontCare.
        /// </summary>
        public static ChannelParameter.SwitchableTestOutputValue Convert(XSwitchableTestOutputValue value)
        {
            switch (value)
            {
                case XSwitchableTestOutputValue.OutputNotTested: return ChannelParameter.SwitchableTestOutputValue.OutputNotTested;
                case XSwitchableTestOutputValue.OutputTested: return ChannelParameter.SwitchableTestOutputValue.OutputTested;
                case XSwitchableTestOutputValue.DontCare: return ChannelParameter.SwitchableTestOutputValue.DontCare;
                default: return ChannelParameter.SwitchableTestOutputValue.DontCare;
            }
        }

        /// <summary>
        /// Unlike the reading direction, an undeclared value here throws instead of defaulting to
        /// DontCare.
        /// </summary>
        public static XSwitchableTestOutputValue Convert(ChannelParameter.SwitchableTestOutputValue value)
        {
            switch (value)
            {
                case ChannelParameter.SwitchableTestOutputValue.OutputNotTested: return XSwitchableTestOutputValue.OutputNotTested;
                case ChannelParameter.SwitchableTestOutputValue.OutputTested: return XSwitchableTestOutputValue.OutputTested;
                case ChannelParameter.SwitchableTestOutputValue.DontCare: return XSwitchableTestOutputValue.DontCare;
                default: throw new System.ArgumentException(@"Unsupported value", nameof(value));
            }
        }

        /// <summary>
        /// Parses by member name through ConvertEnum. The match is case-sensitive, and a null,
        /// empty or unknown name throws. A numeric string such as "5" parses even if no member has
        /// that value.
        /// </summary>
        public static FSInterfaces.V1_6_1.ChannelParameter.FlexiLoopNodeType ConvertFlexiLoopNodeType(string value)
        {
            return ConvertEnum<FSInterfaces.V1_6_1.ChannelParameter.FlexiLoopNodeType>(value);
        }

        /// <summary>
        /// ToString writes the member name, so the result parses back through the string overload.
        /// An undefined numeric value is written as its digits.
        /// </summary>
        public static string ConvertFlexiLoopNodeType(FSInterfaces.V1_6_1.ChannelParameter.FlexiLoopNodeType value)
        {
            return value.ToString();
        }

        /// <summary>
        /// This is the same name-based parsing as ConvertFlexiLoopNodeType, applied to the V1_6_2
        /// IOType enum.
        /// </summary>
        public static FSInterfaces.V1_6_2.ChannelParameter.IOType ConvertIOType(string value)
        {
            return ConvertEnum<FSInterfaces.V1_6_2.ChannelParameter.IOType>(value);
        }

        public static string ConvertIOType(FSInterfaces.V1_6_2.ChannelParameter.IOType value)
        {
            return value.ToString();
        }

        /// <summary>
        /// T has no enum constraint, so passing a non-enum type compiles but Enum.Parse throws
        /// ArgumentException at runtime.
        /// </summary>
        private static T ConvertEnum<T>(string value)
        {
            return (T)System.Enum.Parse(typeof(T), value);
        }
    }
}
