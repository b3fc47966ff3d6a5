/*
 * Exposes this encoder element through the IEncoderFE contract using explicit interface members,
 * so these members are reachable only through an IEncoderFE reference. Enum parameters are turned
 * into contract values: direction becomes a bool, encoder type becomes EncoderType, and SplitId
 * becomes a flag. The two bool members return the wrappers that MapIncreaseResolutionEnabled and
 * MapVoltageCheck create in AfterInit. The remaining members pass the device parameters or the
 * fields of UI_MotionParam through unchanged.
 */
namespace NessyFE.BasicEncoder
{
    using System.CodeDom.Compiler;
    using NessyFE.BasicEncoder.Outputs;
    using NessyFE.BasicEncoder.Parameters;
    using NessyFE.BasicEncoder.UIParameters;
    using NessyFE.Encoder.Contracts;
    using Dorreren.FE.Types;
    using NessyFETypes.DMonMotionTypes;
    using NessyFETypes.DMonUIMotionTypes;

    /// <summary> Function element for the encoder function element. </summary>
    public partial class BEFE : IEncoderFE
    {
        bool IEncoderFE.IsNormalDirection
        {
            get
            {
                // Any Dir value other than NormalDirection reads as false, including
                // InvertedDirection.
                return Dir.Dir.Value == BEDirDirValues.NormalDirection;
            }

            set
            {
                // true writes NormalDirection and false writes InvertedDirection, so a value that
                // is set reads back the same through the getter.
                Dir.Dir.Value = value
                    ? BEDirDirValues.NormalDirection
                    : BEDirDirValues.InvertedDirection;
            }
        }

        EncoderType IEncoderFE.Type
        {
            get
            {
                switch (Type.Type.Value)
                {
                    case BETypeTypeValues.NotUsed: return EncoderType.NotUsed;
                    case BETypeTypeValues.NormalInc: return EncoderType.NormalInc;
                    case BETypeTypeValues.FastInc: return EncoderType.FastInc;
                    case BETypeTypeValues.SinCos: return EncoderType.SinCos;
                    // Any Type value outside the four listed cases becomes Unknown instead of
                    // throwing.
                    default:
                        return EncoderType.Unknown;
                }
            }
        }

        /// <summary>
        /// This wrapper is bound both ways to the IncRes enum, so a bool written through the
        /// contract also changes the IncRes parameter.
        /// </summary>
        FEBoolType IEncoderFE.IncreaseResolutionEnabled => _mappedIncreaseResolutionEnabled;

        FEBoolType IEncoderFE.VoltageCheck => _mappedVoltageCheck;

        FENumericType<ushort> IEncoderFE.PosNumerator => PosNumerator;

        FENumericType<ushort> IEncoderFE.PosDenominator => PosDenominator;

        IMotionScalingType IEncoderFE.MotionScaling => MotionScaling;

        IUIMotionBaseType IEncoderFE.Motion => UIMotionParam;

        /// <summary>
        /// The UI values come from UI_MotionParam and are uint, while PosNumerator and
        /// PosDenominator above are the ushort device parameters.
        /// </summary>
        FENumericType<uint> IEncoderFE.UIIncrPerRotation => UIMotionParam.IncrPerRotation;

        FENumericType<uint> IEncoderFE.UIPosNumerator => UIMotionParam.PosNumerator;

        FENumericType<uint> IEncoderFE.UIPosDenominator => UIMotionParam.PosDenominator;

        FENumericType<uint> IEncoderFE.UIGearFactorNumerator => UIMotionParam.GearFactorNumerator;

        FENumericType<uint> IEncoderFE.UIGearFactorDenominator => UIMotionParam.GearFactorDenominator;

        FENumericType<uint> IEncoderFE.UIMechanicFactorNumerator => UIMotionParam.MechanicFactorNumerator;

        FENumericType<uint> IEncoderFE.UIMechanicFactorDenominator => UIMotionParam.MechanicFactorDenominator;

        FEEnumType<GlbUI_MotionSpeedUnitValues> IEncoderFE.UISpeedUnit => UIMotionParam.SpeedUnit;

        FEEnumType<GlbUI_MotionPositionUnitValues> IEncoderFE.UIPositionUnit => UIMotionParam.PositionUnit;

        /// <summary>
        /// This is constant, so MaxSpeedDiff is always offered for this element.
        /// </summary>
        bool IEncoderFE.SupportsMaxSpeedDiff => true;

        FENumericType<short> IEncoderFE.MaxSpeedDiff => MaxSpeedDiff;

        /// <summary>
        /// Only SplitId0 counts as active, and every other SplitId value gives false.
        /// </summary>
        bool IEncoderFE.IsSplitIDActive => SplitId.SplitId.Value == BESplitIdSplitIdValues.SplitId0;

        FENumericType<byte> IEncoderFE.PwmUlim => PwmUlim;

        /// <summary>
        /// Callers get the enum's underlying integer code, not the named value.
        /// </summary>
        int IEncoderFE.Interface => (int)Interface.Interface.Value;

        GlbUI_SpeedAcquisitionResolutionType IEncoderFE.SpeedAcquisitionResolution => UISpeedAcquisitionResolution;
    }
}
