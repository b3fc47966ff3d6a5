/*
 * Classifies a channel Mode by element class, input or output, stand-alone test, encoder and
 * channel count. IsSingleChannel and IsDualChannel are both derived from GetChannelCount. The
 * switches are separate lists, so a new Mode value must be added to each relevant one. Unlisted
 * values fall to the default ElementClass, false or 0.
 */
using FSInterfaces.V1.ChannelParameter;
using FSInterfaces.V1.Element;

namespace Dorreren.Interfaces.V1.Implementations.Parameters.ChannelParameter
{
	public static class ModeHelper
	{
		#region Public Methods

		public static ElementClass GetElementClass(Mode mode)
		{
			switch (mode)
			{
				case Mode.SingleChannelNormallyOpen:
				case Mode.SingleChannelNormallyClosed:
				case Mode.DualChannelNormallyOpen:
				case Mode.DualChannelNormallyClosed:
				case Mode.StandAloneTest:
				// Unlike IsInputMode, this also sorts the encoder modes as Input. The output modes
				// (see IsOutputMode) and CrossCircuitCheck yield Output.
				case Mode.DualChannelAntiValentWithTest:
				case Mode.TripleSingleChannels:
				case Mode.EncoderSinCos:
				case Mode.EncoderIncremental:
				case Mode.SingleChannelAntiValentWithTest:
					return ElementClass.Input;
				case Mode.SingleChannel:
				case Mode.DualChannel:
				case Mode.DualChannelAntiValent:
				case Mode.CrossCircuitCheck:
					return ElementClass.Output;
				default:
					// Unlisted modes get the ElementClass enum's zero value.
					return default(ElementClass);
			}
		}

		/// <summary>
		/// Encoder modes and CrossCircuitCheck are not input modes here, although GetElementClass
		/// treats the encoder modes as Input.
		/// </summary>
		public static bool IsInputMode(Mode mode)
		{
			switch (mode)
			{
				case Mode.SingleChannelNormallyOpen:
				case Mode.SingleChannelNormallyClosed:
				case Mode.DualChannelNormallyOpen:
				case Mode.DualChannelNormallyClosed:
				case Mode.StandAloneTest:
				case Mode.DualChannelAntiValentWithTest:
				case Mode.TripleSingleChannels:
				case Mode.SingleChannelAntiValentWithTest:
					return true;
				default:
					return false;
			}
		}

		public static bool IsOutputMode(Mode mode)
		{
			switch (mode)
			{
				case Mode.SingleChannel:
				case Mode.DualChannel:
				case Mode.DualChannelAntiValent:
					return true;
				default:
					return false;
			}
		}

		public static bool IsStandAloneTestMode(Mode mode)
		{
			return mode == Mode.StandAloneTest;
		}

		public static bool IsSingleChannel(Mode mode)
		{
			return GetChannelCount(mode) == 1;
		}

		public static bool IsDualChannel(Mode mode)
		{
			return GetChannelCount(mode) == 2;
		}

		/// <summary>
		/// TripleSingleChannels and StandAloneTest count as 2, while CrossCircuitCheck and both
		/// encoder modes count as 1. Unlisted modes give 0, so neither IsSingleChannel nor
		/// IsDualChannel holds for them.
		/// </summary>
		public static int GetChannelCount(Mode mode)
		{
			switch (mode)
			{
				case Mode.SingleChannelNormallyOpen:
				case Mode.SingleChannelNormallyClosed:
				case Mode.SingleChannel:
				case Mode.CrossCircuitCheck:
				case Mode.EncoderSinCos:
				case Mode.EncoderIncremental:
				case Mode.SingleChannelAntiValentWithTest:
					return 1;
				case Mode.DualChannelNormallyOpen:
				case Mode.DualChannelNormallyClosed:
				case Mode.StandAloneTest:
				case Mode.DualChannelAntiValentWithTest:
				case Mode.DualChannel:
				case Mode.TripleSingleChannels:
				case Mode.DualChannelAntiValent:
					return 2;
				default:
					return 0;
			}
		}

		public static bool IsEncoderMode(Mode mode)
		{
			return mode == Mode.EncoderSinCos || mode == Mode.EncoderIncremental;
		}

		#endregion
	}
}
