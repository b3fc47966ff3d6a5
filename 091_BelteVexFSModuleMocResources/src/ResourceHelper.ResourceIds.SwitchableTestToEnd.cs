/*
 * Exposes read-only static string properties whose getters each return a literal identical to the
 * property's own name. No state is held and no call order matters. Callers read a property to get
 * a fixed identifier string instead of typing the literal, so a misspelled identifier fails to
 * compile rather than yielding a wrong string.
 */
namespace BelteVex.FSModule.Moc.Resources
{
	public static partial class ResourceHelper
	{
		public static partial class ResourceIds
		{
			/// <summary>
			/// Getter-only with no backing field. Each read returns the same interned literal, so
			/// repeated reads compare equal both by value and by reference.
			/// </summary>
			public static string cl1SwitchableTestOutputIsOffFor { get { return "cl1SwitchableTestOutputIsOffFor"; } }
			public static string cl2ElementTestOutput { get { return "cl2ElementTestOutput"; } }
			public static string cl2LocalInOutByteTitle { get { return "cl2LocalInOutByteTitle"; } }
			public static string cl2LongTestGapsUsed { get { return "cl2LongTestGapsUsed"; } }
			public static string cl2MocPlausibilityReportTitle { get { return "cl2MocPlausibilityReportTitle"; } }
			public static string cl2MocReport_EncoderPlausiCheckMessage { get { return "cl2MocReport_EncoderPlausiCheckMessage"; } }
			public static string cl2MocReport_EncoderPlausiCheckTitle { get { return "cl2MocReport_EncoderPlausiCheckTitle"; } }
			public static string cl2MocStatusInOutBitTagName { get { return "cl2MocStatusInOutBitTagName"; } }
			/// <summary>
			/// Every entry keeps the property name and its returned literal identical. Nothing in
			/// the code enforces this, so renaming one side alone silently breaks the pattern.
			/// </summary>
			public static string cl2NessyErrorMessageWithoutPosition { get { return "cl2NessyErrorMessageWithoutPosition"; } }
			public static string cl2SafetyObjectOfSbusByteTitle { get { return "cl2SafetyObjectOfSbusByteTitle"; } }
			public static string cl2StatusInputDualChannelEvalOff { get { return "cl2StatusInputDualChannelEvalOff"; } }
			public static string cl2StatusInputDualChannelEvalOn { get { return "cl2StatusInputDualChannelEvalOn"; } }
			public static string cl3NessyErrorMessage { get { return "cl3NessyErrorMessage"; } }
			public static string cl3NessyErrorMessageWithUINameWithoutPosition { get { return "cl3NessyErrorMessageWithUINameWithoutPosition"; } }
			public static string cl4NessyErrorMessageWithUIName { get { return "cl4NessyErrorMessageWithUIName"; } }
			public static string clMocEncoderBitTypeTagNameInhibitDiag { get { return "clMocEncoderBitTypeTagNameInhibitDiag"; } }
			public static string clMocEncoderBitTypeTagNamePulse1 { get { return "clMocEncoderBitTypeTagNamePulse1"; } }
			public static string clMocEncoderBitTypeTagNamePulse2 { get { return "clMocEncoderBitTypeTagNamePulse2"; } }
			public static string clMocEncoderBitTypeTagNameTeachRefPos { get { return "clMocEncoderBitTypeTagNameTeachRefPos"; } }
			public static string clMocEncoderBitTypeTagNameXMotion { get { return "clMocEncoderBitTypeTagNameXMotion"; } }
			public static string cl0MocNotSupportedForCompatibilityVersionLowerThan { get { return "cl0MocNotSupportedForCompatibilityVersionLowerThan"; } }
			public static string cl0MocMinimumFirmwareVersionNeedAdjustmentProjectCrcWillBeAdapted { get { return "cl0MocMinimumFirmwareVersionNeedAdjustmentProjectCrcWillBeAdapted"; } }
			/// <summary>
			/// Underscores and digits are kept verbatim, so this getter returns the text exactly as
			/// written, including the trailing _0_To_1.
			/// </summary>
			public static string cl0MocConfigChecksumIsAdaptedFrom_0_To_1 { get { return "cl0MocConfigChecksumIsAdaptedFrom_0_To_1"; } }
			/// <summary>
			/// Adding an entry means writing the name twice: once as the property and once as the
			/// literal it returns.
			/// </summary>
			public static string cl2MocReportTeachRefPositionNotAssigned { get { return "cl2MocReportTeachRefPositionNotAssigned"; } }
		}
	}
}
