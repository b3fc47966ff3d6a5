/*
 * Declares the view-adapter contracts that the encoder configuration pages bind to, plus shared
 * enums for the system type and for validation failures. Each adapter exposes its editable values
 * as UIData, NumericUIData, ChoiceUIData or StringUIData objects. Most adapters also expose an
 * IUIDataErrorCollection that summarises their validation errors. The scaling and system-type
 * adapters share the EncoderSystemType enum, and the scaling adapter can create a separate
 * assistant adapter. The SSI settings adapter has a V2 extension that adds maximum-increment
 * members.
 */
using System;
using NessyFETypes.DMonUIMotionTypes;
using lib.WpfExtensions.Core.Data;

namespace NessyFE.EncoderUI.Contracts
{
    /// <summary>
    /// Value type of SystemType in both ISystemTypeViewAdapter and IScalingViewAdapter, so both
    /// adapters work with the same three cases.
    /// </summary>
    internal enum EncoderSystemType
    {
        LinearWithLinarEncoder,
        LinearWithRotEncoder,
        Rotation
    }

    #region IViewAdapters

    /// <summary>
    /// Pairs an enable flag with a numeric limit for position jumps and again for speed jumps;
    /// IsEncoderSsiV2 is read-only, and PositionUnitLabel is the only settable member.
    /// </summary>
    internal interface IMaxPosJumpAndErrorMsgViewAdapter
    {
        bool IsEncoderSsiV2 { get; }
        UIData<bool> MaxPosJumpEnabled { get; }
        NumericUIData<double> MaxPosJumpValue { get; }
        UIData<bool> MaxSpeedJumpEnabled { get; }
        NumericUIData<double> MaxSpeedJumpValue { get; }

        StringUIData PositionUnitLabel { get; set; }
        UIData<bool> InhibitErrorMsgEnabled { get; }
        StringUIData SpeedUnitLabel { get; }

        IUIDataErrorCollection ErrorSummary { get; }

    }

    /// <summary>
    /// Holds one limit in two forms: a double in a user-selectable speed unit and a short in a
    /// fixed configuration unit. IncreaseConfigValue and DecreaseConfigValue are the adapter's
    /// commands for changing the short value.
    /// </summary>
    internal interface IMaxSpeedDiffViewAdapter
    {
        UIData<bool> IsWithMonitoring { get; }
        ChoiceUIData<GlbUI_MotionSpeedUnitValues> UserUnit { get; }
        UIData<GlbUI_MotionSpeedUnitValues> ConfigUnit { get; }
        NumericUIData<double> UserValue { get; }
        NumericUIData<short> ConfigValue { get; }
        IUIDataErrorCollection ErrorSummary { get; }

        void IncreaseConfigValue();
        void DecreaseConfigValue();
    }

    /// <summary>
    /// Produces the page's report both as an HTML string and as an XML chapter whose title the
    /// caller supplies.
    /// </summary>
    internal interface IReportViewAdapter
    {
        string CreateReportHtml();

        string CreateReportChapterXml(string chapterTitle);
    }

    /// <summary>
    /// Type is a non-generic IUIData, unlike the typed members, so callers must know its concrete
    /// value type before reading it.
    /// </summary>
    internal interface IPositionRangeViewAdapter
    {
        NumericUIData<double> OffsetMachineDigit { get; }
        NumericUIData<double> WrapAroundPeriod { get; }
        ChoiceUIData<bool> WrapAroundPeriodEnabled { get; }

        StringUIData PositionUnitLabel { get; set; }
        StringUIData PositionRange { get; }
        IUIDataErrorCollection ErrorSummary { get; }

        IUIData Type { get; }
    }

    internal interface ISystemTypeViewAdapter
    {
        bool IsXmotionType { get; }
        UIData<EncoderSystemType> SystemType { get; }
    }

    internal interface IScalingViewAdapter
    {
        UIData<EncoderSystemType> SystemType { get; }
        NumericUIData<uint> PosNumerator { get; }
        NumericUIData<uint> PosDenominator { get; }
        StringUIData SpeedAcquisitionResolution { get; }
        IUIDataErrorCollection ErrorSummary { get; }

        event Action SystemTypeChanged;

        /// <summary>
        /// Returns a separate assistant adapter with its own error summary, apart from this
        /// adapter's ErrorSummary.
        /// </summary>
        IScalingAssistantViewAdapter CreateAssistant();
        bool IsSsiV2{ get; }
    }

    internal interface IScalingAssistantViewAdapter
    {
        NumericUIData<uint> UserIncrPerRotation { get; }
        /// <summary>
        /// The calculated value is a ulong while the user input is a uint, so the result may exceed
        /// the 32-bit input range.
        /// </summary>
        NumericUIData<ulong> CalculatedIncrPerRotation { get; }
        NumericUIData<uint> GearFactorNumerator { get; }
        NumericUIData<uint> GearFactorDenominator { get; }
        NumericUIData<uint> MechanicFactorNumerator { get; }
        NumericUIData<uint> MechanicFactorDenominator { get; }
        NessyFE.Encoder.Contracts.EncoderType EncoderType { get; }
        IUIDataErrorCollection ErrorSummary { get; }
    }

    /// <summary>
    /// Per-bit error settings with separate low and high flags for each bit index. The adapter is
    /// IDisposable, so its owner must dispose it, and ErrorBitsChanged signals changes to the bits.
    /// </summary>
    internal interface IErrorEvaluationViewAdapter : IDisposable
    {
        int ErrorBitCount { get; }

        bool GetLowError(int bitIndex);
        void SetLowError(int bitIndex, bool isSet);
        void SetHighError(int bitIndex, bool isErrorIfSet);
        bool GetHighError(int bitIndex);
        bool IsDataBit(int bitIndex);

        event Action ErrorBitsChanged;

        IUIDataErrorCollection ErrorSummary { get; }
        bool IsBitInvalid(int bitIndex);
        bool IsAnyBitInvalid();
    }

    /// <summary>
    /// The SSI telegram layout fields are byte or ushort values, so each is bounded by its type;
    /// for example, FrameWidth cannot exceed 255.
    /// </summary>
    internal interface ISsiEncoderSettingsViewAdapter
    {
        UIData<NessyFE.Encoder.Contracts.SsiCode> Code { get; }
        NumericUIData<ushort> Baudrate { get; }
        NumericUIData<byte> FrameWidth { get; }
        NumericUIData<byte> FirstPosBit { get; }
        NumericUIData<byte> PosDataWidth { get; }
        NumericUIData<byte> FirstRepPosBit { get; }
        NumericUIData<byte> DataTimeout { get; }
        UIData<NessyFE.EncoderUI.BL.SsiClocking> Clocking { get; }

        IUIDataErrorCollection ErrorSummary { get; }
    }

    /// <summary>
    /// Extends the SSI settings with a uint maximum-increment value, a boolean choice for deriving
    /// it, and a double counter with a read-only position unit label.
    /// </summary>
    internal interface ISsiEncoderSettingsViewAdapterV2 : ISsiEncoderSettingsViewAdapter
    {
        NumericUIData<uint> MaxEncoderIncrements { get; }
        ChoiceUIData<bool> DeriveMaxEncIncEnabled { get; }
        NumericUIData<double> MaxEncoderCounter { get; }
        StringUIData PositionUnitLabel { get; }
        UIData<bool> DisplayedValueIsRounded { get; }
    }

    internal interface ISinCosAnalogMonitoringPageViewAdapter
    {
        UIData<bool> IncreaseResolutionEnabled { get; }
        UIData<bool> VoltageCheck { get; }
        void SetReadOnly(bool isReadOnly);
    }

    internal interface ITeachPositionViewAdapter
    {
        IUIDataErrorCollection ErrorSummary { get; }

        StringUIData PositionUnitLabel { get; set; }

        ChoiceUIData<bool> TeachPositionEnabled { get; }
        NumericUIData<double> TeachPositionValue { get; }
        Norvatec.Nessy.Misc.UIControls.UpDown.IIncrementDecrementOverride TeachPositionValueIncrementDecrementHandler { get; }
        IUIData Type { get; }
    }

    #endregion

    /// <summary>
    /// Minimal view-model contract: it is loaded from an IFEBase front end and exposes its WPF
    /// Control.
    /// </summary>
    internal interface IViewModel
    {
        void Load(Dorreren.FE.Interfaces.IFEBase fe);
        System.Windows.Controls.Control View { get; }
    }

    /// <summary>
    /// Public enum naming each kind of invalid parameter the encoder UI can report, including
    /// bit-width limits on calculated scaling numerators and denominators.
    /// </summary>
    public enum InvalidParameter
    {
        MaxSpeedDiffIsTooLarge,
        MaxSpeedDiffUserValueIsTooLarge,
        FrameWidthIsTooSmall,
        SsiEncoderConfigValuesInvalid,
        ScalingUIValuesDontCorrespondToConfigValues,
        CalculatedPosDenominatorLargerThan16Bits,
        CalculatedPosNumeratorLargerThan16Bits,
        CalculatedPosNumeratorLargerThan14Bits,
        NumeratorAssiValuesAreTooLarge,
        DenominatorAssiValuesAreTooLarge,
        PosFactorOrSpeedFactorInvalid,
        ErrorBitIsInvalid,
        PpiEncoderPlausiPulseInvalid,
        SpeedFactorInvalid,
        PositionFactorInvalid,
        MaxSampleAgeInvalid,
        WrapAroundPeriod,
        WrapAroundPeriodIsNoIntValue,
        WrapAroundPeriodPlusOffsetTooHigh,
        MachineOffset,
        MaxEncoderIncrements,
        MaxEncoderIncrementsNotSmallerPosData,
        FirstBitPosIsInvalid,
        FirstRepeatedBitPosIsInvalid,
        RefPosEncodeRawIsInvalid,
        MaxSpeedJumpIsInvalid,
        WrapAroundOffsetIsSmallerOrEqualToWrapAroundPeriod,
        RefPosEncodeRawIsSmallerPosOffset,
        CalculatedPosDenominatorLargerThan14Bits,
    }
}
