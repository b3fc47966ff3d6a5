using System;
using System.Linq;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using NessyFETypes.DMonMotionTypes;
using NessyFETypes.DMonUIMotionTypes;

namespace NessyFE.Encoder.Contracts
{
    /// <summary>
    /// Encoder type in encoder arbeitsbox. Represents which field editor is used.
    /// </summary>
    /// <remarks>
    /// The ascending numbers are needed for mapping to glbEncoderType inside mc_api_headers.h
    /// </remarks>
    public enum EncoderType
    {
        /// <summary>
        /// Values are fixed integers that must stay in ascending order without gaps; reordering or
        /// inserting a member shifts every later mapping.
        /// </summary>
        NotUsed = 0,
        NormalInc = 1,
        SinCos = 2,
        FastInc = 3,
        Ssi = 4,
        CanOpen = 5,
        EnDat = 6,
        PlausiPulseInput = 7,
        /// <summary>
        /// Unknown is the last value; a new encoder type added before it changes its number.
        /// </summary>
        Unknown = 8
    }

    /// <summary>
    /// Interface providing additional functionality asserted by other interfaces to verify certain functionalities of encoder field editors
    /// </summary>
    public interface IEncoderFE : IFEBase, ICloneable
    {
        /// <summary>
        /// Takes uint values while PosNumerator and PosDenominator are ushort, so implementations
        /// decide how values above 65535 are handled.
        /// </summary>
        void UpdatePosNumeratorAndDenominator(uint userPosNumerator, uint userPosDenominator);
        /// <summary>
        /// Settable, unlike most members here, so callers can flip the counting direction directly.
        /// </summary>
        bool IsNormalDirection { get; set; }

        /// <summary>
        /// Identifies which field editor implements this interface; compare against EncoderType
        /// rather than checking the concrete class.
        /// </summary>
        EncoderType Type { get; }

        /// <summary>
        /// Parameter if for increase resolution enabled (motor end)
        /// </summary>
        FEBoolType IncreaseResolutionEnabled { get; }

        /// <summary>
        /// Parameter if for voltage check during revolving
        /// </summary>
        FEBoolType VoltageCheck { get; }

        /// <summary>
        /// Max PWM value during encoder check
        /// </summary>
        FENumericType<byte> PwmUlim { get; }

        /// <summary>
        /// Parameter for the increments of the encoder (1000 - 25000) per turn / advanced settings
        /// </summary>
        FENumericType<ushort> PosNumerator { get; }

        /// <summary>
        /// Parameter for the increments of the motor or gearbox (1000 - 25000) per turn / advanced settings
        /// </summary>
        FENumericType<ushort> PosDenominator { get; }

        /// <summary>
        /// Container holding all values related to the unit scalings
        /// </summary>
        IMotionScalingType MotionScaling { get; }

        /// <summary>
        /// Container holding the motion values set by the user
        /// </summary>
        IUIMotionBaseType Motion { get; }

        /// <summary>
        /// Multiply pos-num & pos-denom factors by this value to obtain the standard resolution expected by the motion controller
        /// </summary>
        FENumericType<uint> UIIncrPerRotation { get; }

        /// <summary>
        /// Pulses/Encoder increments factor numerator set by the user
        /// </summary>
        FENumericType<uint> UIPosNumerator { get; }

        /// <summary>
        /// Pulses/Encoder increments factor denominator set by the user
        /// </summary>
        FENumericType<uint> UIPosDenominator { get; }
        
        /// <summary>
        /// Gearbox reduction ratio numerator set by the user
        /// </summary>
        FENumericType<uint> UIGearFactorNumerator { get; }

        /// <summary>
        /// Gearbox reduction ratio denominator set by the user
        /// </summary>
        FENumericType<uint> UIGearFactorDenominator { get; }

        /// <summary>
        /// Ratio between encoder revolutions per motor revolution numerator set by the user
        /// </summary>
        FENumericType<uint> UIMechanicFactorNumerator { get; }

        /// <summary>
        /// Ratio between encoder revolutions per motor revolution denominator set by the user
        /// </summary>
        FENumericType<uint> UIMechanicFactorDenominator { get; }

        /// <summary>
        /// Selected unit regarding speed
        /// </summary>
        FEEnumType<GlbUI_MotionSpeedUnitValues> UISpeedUnit { get; }

        /// <summary>
        /// Selected unit regarding position
        /// </summary>
        FEEnumType<GlbUI_MotionPositionUnitValues> UIPositionUnit { get; }

        /// <summary>
        /// True if the encoder field editors supports the max speed diff parameter
        /// </summary>
        bool SupportsMaxSpeedDiff { get; }

        /// <summary>
        /// Max speed diff parameter, not supported by every field editor
        /// </summary>
        FENumericType<short> MaxSpeedDiff { get; }

        /// <summary>
        /// Split-ID support
        /// </summary>
        bool IsSplitIDActive { get; }
        /// <summary>
        /// Returns the interface number of the current encoder.
        /// </summary>
        int Interface { get; }
        /// <summary>
        /// Returns the speed acquisition resolution type. Configuration on how actual speed is determined by the feature.
        /// </summary>
        GlbUI_SpeedAcquisitionResolutionType SpeedAcquisitionResolution { get; }
        
        /// <summary>
        /// Creates a report chapter for encoder fied editor.
        /// </summary>
        /// <param name="chapterTitle">Title of the chapter</param>
        /// <returns>Chapter xml</returns>
        string CreateReportChapterXml(string chapterTitle);

    }

    /// <summary>
    /// Interface provides further extensions from the IEncoderFE interface identical to the extensions in the FieldEditorBase class.
    /// </summary>
    public interface IEncoderFeV2 : IEncoderFE
    {
        /// <summary>
        /// Hides the base MotionScaling with the extended type; access through IEncoderFE returns
        /// the base interface member, which an implementation may back differently.
        /// </summary>
        new IXMotionScalingType MotionScaling { get; }
        /// <summary>
        /// Linear or rotary speed dimension as a stored parameter; IsLinearUnit on UISpeedUnit
        /// gives the same kind of answer from the selected unit.
        /// </summary>
        FEBoolType UISpeedDimensionIsLinear { get; }

        /// <summary>
        /// Offset applied together with the wrap-around period below.
        /// </summary>
        FENumericType<int> UIWrapAroundOffset { get; }

        /// <summary>
        /// Turnover value    
        /// </summary>
        FENumericType<int> UIWrapAroundPeriod { get; }

        /// <summary>
        /// TurnOver enabled
        /// </summary>
        FEBoolType UIWrapAroundPeriodEnabled { get; }

        /// <summary>
        /// Returns whether the encoder supports Input Inhibit Error Message selection
        /// </summary>
        bool SupportsInhibitErrorMsg { get; }

        /// <summary>
        /// Returns the input index for input inhibit error message (if supported)
        /// </summary>
        int InputInhibitErrorMsgIndex { get; }

        /// <summary>
        /// Use input for inhibit error message (if set then inhibit should be set through digital input and not through controlword)
        /// </summary>
        bool InputInhibitErrorMsgUsed { get; set; }
    }

    /// <summary>
    /// Encoder type active for input interface 1 or 2
    /// </summary>
    public enum PpiType
    {
        /// <summary>
        /// Zero marks an unset or unsupported input mode; Ppi1Output and Ppi2Outputs take the
        /// implicit values 1 and 2.
        /// </summary>
        Invalid      = 0,
        /// <summary>
        /// PPI using only one input
        /// </summary>
        Ppi1Output,
        /// <summary>
        /// PPI using both inputs for pulse and direction inputs
        /// </summary>
        Ppi2Outputs,
    }

    /// <summary>
    /// Interface providing additional functionality asserted by other interfaces used by the NERV editor to verify certain functionalities of Ppi encoder field editors
    /// </summary>
    public interface IPpiEncoderFE : IEncoderFE
    {
         /// <summary>
         /// Interface on which the encoder is connected to [0,1]
         /// </summary>
         int EncoderIndex { get; }

         /// <summary>
         /// Invalid means neither one-input nor two-input pulse mode is active.
         /// </summary>
         PpiType PpiType { get; }

         /// <summary>
         /// Byte range limits the filter time setting to 0 to 255.
         /// </summary>
         FENumericType<byte> FilterTime { get; }
    }

    /// <summary>
    /// SSI encoder type for differentiating if position communication is based on Gray or on Binary encoding
    /// </summary>
    public enum SsiCode
    {
        /// <summary>
        /// Implicit values: Binary is 0 and Gray is 1.
        /// </summary>
        Binary,
        Gray
    }

    /// <summary>
    /// Whether the SSI encoder is used as relative or absolute.
    /// </summary>
    public enum SsiType
    {
        /// <summary>
        /// Relative encoder
        /// </summary>
        Relative,
        /// <summary>
        /// Absolute Encoder with AbsIsRelative parameter
        /// </summary>
        Absolute
    }

    /// <summary>
    /// Interface providing SSI specific properties to be used by views and validation helpers
    /// </summary>
    public interface ISsiEncoderFE : IEncoderFE
    {
        /// <summary>
        /// Total number of bits for position, CRC and error flags
        /// </summary>
        FENumericType<byte> FrameWidth { get; }
        /// <summary>
        /// The lower 32 bits of the 64bits mask that represent the significant bits of the error bits of an SSI frame. Not supported by all drives.
        /// </summary>
        FENumericType<uint> ErrorBitMaskLowLower32Bit { get; }
        /// <summary>
        /// The upper 32 bits of the first 64bits mask that represent the significant bits of the error bits of an SSI frame. Not supported by all drives.
        /// </summary>
        FENumericType<uint> ErrorBitMaskLowUpper32Bit { get; }
        /// <summary>
        /// The lower 32 bits of the second 64bits mask that represents the significant bits of the error bits of an SSI frame. Not supported by all drives.
        /// </summary>
        FENumericType<uint> ErrorBitMaskHighLower32Bit { get; }
        /// <summary>
        /// The upper 32 bits of the second 64bits mask that represents the significant bits of the error bits of an SSI frame. Not supported by all drives.
        /// </summary>
        FENumericType<uint> ErrorBitMaskHighUpper32Bit { get; }
        /// <summary>
        /// Communication speed of SSI encoder
        /// </summary>
        FENumericType<ushort> Baudrate { get; }
        /// <summary>
        /// Position of the first position bit inside the SSI frame
        /// </summary>
        FENumericType<byte> FirstPosBit { get; }
        /// <summary>
        /// Number of position bits of the absolute position value
        /// </summary>
        FENumericType<byte> PosDataWidth { get; }
        /// <summary>
        /// Position of the first repetition position bit inside the SSI frame
        /// </summary>
        FENumericType<byte> FirstRepPosBit { get; }
        /// <summary>
        /// Maximum time allowed between SSI data frames
        /// </summary>
        FENumericType<byte> DataTimeout { get; }
        /// <summary>
        /// Flag to differentiate if position communication is based on Gray or on Binary encoding
        /// </summary>
        SsiCode Code { get; set; }
        /// <summary>
        /// Master or Slave
        /// </summary>
        bool IsMaster { get; }
    }

    /// <summary>
    /// Interface providing an extended set of properties for the supported NERV SSI encoder type and it is extending it from the ISsiEncoderFE interface.
    /// </summary>
    public interface IEncoderSsiv2FE : ISsiEncoderFE, IEncoderFeV2
    {
        /// <summary>
        /// The machine integer value for the absolute position of the machine accessed by the weasel module
        /// </summary>
        FENumericType<int> OffsetMachineDigit { get; }
        /// <summary>
        /// The raw parameter value for the position of the machine at which the weasel or encoder communication is at zero position
        /// </summary>
        FENumericType<uint> RefPosEncodeRaw { get; }
        /// <summary>
        /// The number of counts from the output message that represent the encoders increments
        /// </summary>
        FENumericType<uint> MaxEncoderIncrements { get; }
        /// <summary>
        /// The maximum position jump of the data interface
        /// </summary>
        FENumericType<uint> MaxPositionJump { get; }
        /// <summary>
        /// The maximum speed jump allowed due to the maximum position difference.
        /// </summary>
        FENumericType<ushort> MaxSpeedJump { get; }
        /// <summary>
        /// The maximum range of the position jump granulated by the position acquisition period.
        /// </summary>
        FENumericType<uint> UIMaxPositionJump { get; }
        /// <summary>
        /// Is the position jump enabled or disabled for the weasel communication.
        /// </summary>
        FEBoolType UIMaxPositionJumpEnabled { get; }
        /// <summary>
        /// Is the reference position for absolute encoders used. If used the raw encoder position is overwritten by the given parameter in UiRefPosEncodeRaw parameter
        /// </summary>
        FENumericType<double> UIRefPosEncodeRaw { get; }
        /// <summary>
        /// To be able to use the UiRefPosEncodeRaw parameter to change the reference position of an absolute encoder. It is automatically and only useable after a power fail of the hardware to read out the position.
        /// </summary>
        FEBoolType UIRefPosEncodeRawEnabled { get; }
        /// <summary>
        /// Index of input used for latching the Reference Position
        /// </summary>
        int InputTeachRefPosIndex { get; }
        /// <summary>
        /// It is automatically and only useable after a power fail of the hardware to read out the position.
        /// </summary>
        bool InputUseTeachRefPos { get; set; }
        /// <summary>
        /// Termination switch for the clock lines; settable directly rather than through an FE
        /// parameter type.
        /// </summary>
        bool ClockInOutputTermination { get; set; }
        /// <summary>
        /// Termination switch for the data input line, set independently of the clock termination.
        /// </summary>
        bool DataInputTermination { get; set; }
        /// <summary>
        /// Settable, so the relative or absolute choice can be changed after construction.
        /// </summary>
        SsiType SsiType { get; set; }

    }
}
