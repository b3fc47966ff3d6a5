/*
 * Builds the printable configuration report for an SSI encoder as a list of rendered chapter
 * strings, and also as a flat sequence of parameter rows. Each private helper reads one setting
 * from the encoder function element and turns it into a ReportTableRow of a localized title and a
 * display value, returning null when the row does not apply. CreateReportWithChapters groups these
 * rows into titled SimpleParameterReportTemplate chapters, drops null rows through AddRow and
 * renders each chapter with TransformText. Rows that show positions or speeds also need an
 * ExtendedMotionUiParameterAdapter, which converts the stored values into the selected display
 * unit.
 */
using System.Collections.Generic;
using System.Linq;
using lib.ResourceManagement;
using Dorreren.FE.Common;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.Report;
using Norvatec.Nessy.Misc.Utils;
using NessyFE.Encoder.Contracts;
using NessyFETypes.DMonUIExtendedMotionTypes;

namespace NessyFE.EncoderUI.BL
{
    /// <summary>
    /// Specializes the base report adapter for SSI encoders; every helper below reads its settings
    /// through the SSI-typed EncoderFE property.
    /// </summary>
    internal sealed class SsiEncoderReportViewAdapter : ReportViewAdapter
    {
        /// <summary>
        /// Passes all three arguments straight to the base adapter, so the constructor only accepts
        /// an ISsiEncoderFE.
        /// </summary>
        public SsiEncoderReportViewAdapter(ISsiEncoderFE encoderFE, IResourcePackage resources, uint logicCycleTime) : base(encoderFE, resources, logicCycleTime)
        {
        }
        /// <summary>
        /// Hides the base property with an SSI-typed view, so the row helpers can read fields such
        /// as Baudrate, FrameWidth and Code without casting each time.
        /// </summary>
        public new ISsiEncoderFE EncoderFE { get { return (ISsiEncoderFE)base.EncoderFE; } }

        /// <summary>
        /// Returns every parameter row in one fixed order, with no chapter grouping. Because this
        /// is an iterator, each row is built only when the caller enumerates to it. The motion
        /// adapter must therefore stay undisposed until enumeration ends, and the caller owns it.
        /// </summary>
        protected override IEnumerable<ReportTableRow> CreateParameterRows(IEncoderFeV2 feEncoder, ExtendedMotionUiParameterAdapter motion)
        {
            // The as-cast yields null for an encoder that is not SSI V2. Each V2-only helper then
            // returns null, and those nulls are yielded unchanged rather than skipped.
            var feSsiV2 = feEncoder as IEncoderSsiv2FE;

            yield return CreateInterfaceRow();
            yield return CreateAxisTypeRow();
            yield return CreateEncoderTypeRow();
            yield return CreatePosAndSpeedFactorRow();
            yield return CreateScalingRow();
            yield return CreateDirectionRow();
            yield return CreateSplitIDRow();
            yield return CreateMaxSpeedDiffRow();
            yield return CreateBaudrateRow();
            yield return CreateFrameWidthRow();
            yield return CreatePosDataWidthRow();
            yield return CreateFirstPosBitRow();
            // From here on, the rows taking feSsiV2 depend on the V2 interface, and the rows also
            // taking motion need it for unit conversion.
            yield return CreateMaxEncIncrementsRow(feSsiV2);
            yield return CreateTransmitPositionDataTwiceRow();
            yield return CreateNumberOfBitsBetweenPositionBitsRow();
            yield return CreateSsiCodeRow();
            yield return CreateDataTimeoutRow();
            yield return CreateSsiTypeRow(feSsiV2);
            yield return CreateWrapAroundPeriodRow(feSsiV2, motion);
            yield return CreateWrapAroundOrMachineOffsetRow(feSsiV2, motion);
            yield return CreateEnableInputTeachRefRow(feSsiV2);
            yield return CreateRefPosEncoderRawRow(feSsiV2, motion);
            yield return CreateMaxPosJumpRow(feSsiV2, motion);
            yield return CreateMaxSpeedJumpRow(feSsiV2, motion);
            yield return CreateEnableInputInhibitErrorMsgRow();
            yield return CreateErrorEvaluation0IsErrorRow();
            yield return CreateErrorEvaluation1IsErrorRow();
            yield return CreateInvalidErrorBitsRow();
        }

        /// <summary>
        /// Renders the report chapter by chapter in a fixed sequence: general, system, scaling,
        /// direction, SSI settings, error evaluation, limits, position range and teach position.
        /// Each chapter is rendered to text right after its rows are added, so the result list
        /// keeps that order.
        /// </summary>
        protected override IEnumerable<string> CreateReportWithChapters()
        {
            var reportResult = new List<string>();

            // Every chapter uses the same parameter and value column titles and differs only in
            // its chapter title and rows.
            var generalChapter = new SimpleParameterReportTemplate
            {
                ChapterTitle = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPageGeneralChapter,

                ParameterTitle = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Parameter,
                ValueTitle = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Value
            };
            // AddRow silently skips a null row, so a chapter can end up with fewer rows than
            // calls, or with none.
            AddRow(generalChapter, CreateInterfaceRow());
            AddRow(generalChapter, CreateEncoderTypeRow());
            AddRow(generalChapter, CreateSplitIDRow());
            reportResult.Add(generalChapter.TransformText());

            var systemChapter = new SimpleParameterReportTemplate
            {
                ChapterTitle = Resources.cl0DorrerenFunctionElementsEncoderUISystemTypeConfigPage,
                ParameterTitle = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Parameter,
                ValueTitle = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Value
            };
            AddRow(systemChapter, CreateAxisTypeRow());
            reportResult.Add(systemChapter.TransformText());

            var scalingChapter = new SimpleParameterReportTemplate
            {
                ChapterTitle = Resources.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage,
                ParameterTitle = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Parameter,
                ValueTitle = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Value
            };
            AddRow(scalingChapter, CreatePosAndSpeedFactorRow());
            AddRow(scalingChapter, CreateScalingRow());
            reportResult.Add(scalingChapter.TransformText());

            var directionChapter = new SimpleParameterReportTemplate
            {
                ChapterTitle = Resources.cl0DorrerenFunctionElementsEncoderUIDirectionConfigPage,
                ParameterTitle = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Parameter,
                ValueTitle = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Value
            };
            AddRow(directionChapter, CreateDirectionRow());
            reportResult.Add(directionChapter.TransformText());

            // This direct cast requires the encoder to implement IEncoderSsiv2FE. If it does not,
            // an InvalidCastException is thrown here, after the first four chapters were rendered
            // but before any of them is returned.
            var ssiV2 = (IEncoderSsiv2FE)EncoderFE;
            // The using block scopes the motion adapter to the chapters that need it. All rows are
            // built eagerly inside the block, so their strings exist before the adapter is
            // disposed.
            using (var motion = new ExtendedMotionUiParameterAdapter((GlbUI_XMotionType)ssiV2.Motion, (GlbUI_XMotionType)ssiV2.Motion, SpeedPositionSync.UpdateBoth))
            {
                var ssiSettingsChapter = new SimpleParameterReportTemplate
                {
                    ChapterTitle = Resources.cl0DorrerenFunctionElementsEncoderUISsiEncoderSettingsConfigPage,
                    ParameterTitle = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Parameter,
                    ValueTitle = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Value
                };
                AddRow(ssiSettingsChapter, CreateMaxSpeedDiffRow());
                AddRow(ssiSettingsChapter, CreateBaudrateRow());
                AddRow(ssiSettingsChapter, CreateFrameWidthRow());
                AddRow(ssiSettingsChapter, CreatePosDataWidthRow());
                AddRow(ssiSettingsChapter, CreateFirstPosBitRow());
                AddRow(ssiSettingsChapter, CreateTransmitPositionDataTwiceRow());
                // This row is null when position data is not sent twice, and AddRow then leaves it
                // out of the chapter.
                AddRow(ssiSettingsChapter, CreateNumberOfBitsBetweenPositionBitsRow());
                AddRow(ssiSettingsChapter, CreateSsiCodeRow());
                AddRow(ssiSettingsChapter, CreateDataTimeoutRow());
                // Placed last in this chapter, although CreateParameterRows lists it right after
                // the first-position-bit row.
                AddRow(ssiSettingsChapter, CreateMaxEncIncrementsRow(ssiV2));
                reportResult.Add(ssiSettingsChapter.TransformText());

                var errorEvaluationChapter = new SimpleParameterReportTemplate
                {
                    ChapterTitle = Resources.cl0DorrerenFunctionElementsEncoderUIErrorEvaluationConfigPage,
                    ParameterTitle = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Parameter,
                    ValueTitle = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Value
                };
                AddRow(errorEvaluationChapter, CreateErrorEvaluation0IsErrorRow());
                AddRow(errorEvaluationChapter, CreateErrorEvaluation1IsErrorRow());
                // Present only when some error bit is invalid; otherwise this row is null and is
                // dropped.
                AddRow(errorEvaluationChapter, CreateInvalidErrorBitsRow());
                reportResult.Add(errorEvaluationChapter.TransformText());

                var limitsAndLimitActionsChapter = new SimpleParameterReportTemplate
                {
                    ChapterTitle = Resources.cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_Title,
                    ParameterTitle = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Parameter,
                    ValueTitle = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Value
                };
                AddRow(limitsAndLimitActionsChapter, CreateMaxPosJumpRow(ssiV2, motion));
                AddRow(limitsAndLimitActionsChapter, CreateMaxSpeedJumpRow(ssiV2, motion));
                AddRow(limitsAndLimitActionsChapter, CreateEnableInputInhibitErrorMsgRow());
                reportResult.Add(limitsAndLimitActionsChapter.TransformText());

                var positionRangeChapter = new SimpleParameterReportTemplate
                {
                    ChapterTitle = Resources.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_Title,
                    ParameterTitle = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Parameter,
                    ValueTitle = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Value
                };
                AddRow(positionRangeChapter, CreateSsiTypeRow(ssiV2));
                AddRow(positionRangeChapter, CreateWrapAroundPeriodRow(ssiV2, motion));
                AddRow(positionRangeChapter, CreateWrapAroundOrMachineOffsetRow(ssiV2, motion));
                reportResult.Add(positionRangeChapter.TransformText());

                var teachPositionChapter = new SimpleParameterReportTemplate
                {
                    ChapterTitle = Resources.cl0DorrerenFunctionElementsEncoderUITeachPositionConfigPage_Title,
                    ParameterTitle = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Parameter,
                    ValueTitle = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Value
                };
                AddRow(teachPositionChapter, CreateEnableInputTeachRefRow(ssiV2));
                AddRow(teachPositionChapter, CreateRefPosEncoderRawRow(ssiV2, motion));
                reportResult.Add(teachPositionChapter.TransformText());
            }

            return reportResult;
        }

        /// <summary>
        /// Central null filter for chapters: helpers signal "not applicable" by returning null, and
        /// only non-null rows reach the template's table.
        /// </summary>
        private static void AddRow(SimpleParameterReportTemplate chapter, ReportTableRow row)
        {
            if (row != null)
                chapter.ParameterTableRowList.Add(row);
        }

        #region IReportContent
       
        /// <summary>
        /// Shows the teach reference position. The stored normalized value is converted by the
        /// motion adapter and followed by the selected position unit; no raw digits are appended
        /// here.
        /// </summary>
        private ReportTableRow CreateRefPosEncoderRawRow(IEncoderSsiv2FE ssiV2Fe, ExtendedMotionUiParameterAdapter motion)
        {
            // Null guard shared by all V2-only helpers: without the V2 interface there is nothing
            // to read, so no row is produced.
            if (ssiV2Fe == null)
                return null;

            var refPosNormalized = ssiV2Fe.UIRefPosEncodeRaw.Value;
            var refPosForDisplay = motion.FromNormalizedPositionValue(refPosNormalized);
            var valueString = $"{refPosForDisplay} {motion.SelectedPositionUnitString}";

            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUITeachPositionConfigPage_ParameterRefPos, valueString);
        }

        private ReportTableRow CreateEnableInputTeachRefRow(IEncoderSsiv2FE ssiV2Fe)
        {
            if (ssiV2Fe == null)
                return null;

            // A true flag shows the shared "enabled" text and a false flag shows "disabled", both
            // taken from the common resource package.
            var valueString = ssiV2Fe.InputUseTeachRefPos ? FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralReportValueEnabled : FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralReportValueDisabled;
            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUITeachPositionConfigPage_TeachPosEnabledReport, valueString);
        }

        private ReportTableRow CreateSsiTypeRow(IEncoderSsiv2FE ssiV2Fe)
        {
            if (ssiV2Fe == null)
                return null;

            // Only SsiType.Relative shows the relative text; every other enum value falls through
            // to the absolute text.
            var type = ssiV2Fe.SsiType == SsiType.Relative ? Resources.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParamSSiTypeRelative : Resources.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParamSSiTypeAbsolute;
            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_SubTitleSsiType, type);
        }

        private ReportTableRow CreateWrapAroundOrMachineOffsetRow(IEncoderSsiv2FE ssiV2Fe, ExtendedMotionUiParameterAdapter motion)
        {
            if (ssiV2Fe == null)
                return null;

            // Picks which offset to report. A nonzero wrap-around offset wins; otherwise the
            // machine offset is used. For example, with a wrap-around offset of 0 and
            // OffsetMachineDigit 500, the value 500 is converted and shown. A wrap-around offset
            // of 0 thus cannot be reported while the machine offset is nonzero.
            var valueNormalized = ssiV2Fe.MotionScaling.WrapAround.Offset.Value != 0 ? ssiV2Fe.MotionScaling.WrapAround.Offset.Value : ssiV2Fe.OffsetMachineDigit.Value;
            var valueForDisplay = motion.FromNormalizedPositionValue(valueNormalized);
            // Value format is the converted value, the unit, and then the normalized value
            // formatted as digits in parentheses, so the reader sees both representations.
            var valueString = $"{valueForDisplay} {motion.SelectedPositionUnitString} ({motion.FormatPositionDigits(valueNormalized)})";
            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterPositionOffset, valueString);
        }

        private ReportTableRow CreateWrapAroundPeriodRow(IEncoderSsiv2FE ssiV2Fe, ExtendedMotionUiParameterAdapter motion)
        {
            if (ssiV2Fe == null)
                return null;

            // Same format as the offset row, applied to the wrap-around period read from the
            // motion scaling.
            var valueForDisplay = motion.FromNormalizedPositionValue(ssiV2Fe.MotionScaling.WrapAround.Period.Value);
            var valueString = $"{valueForDisplay} {motion.SelectedPositionUnitString} ({motion.FormatPositionDigits(ssiV2Fe.MotionScaling.WrapAround.Period.Value)})";
            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterWrapAroundPeriod, valueString);
        }

        private ReportTableRow CreateMaxEncIncrementsRow(IEncoderSsiv2FE ssiV2Fe)
        {
            if (ssiV2Fe == null)
                return null;

            string valueString;
            // Zero is treated as "disabled" rather than printed as a count; any other value is
            // shown as a plain integer without unit conversion.
            if (ssiV2Fe.MaxEncoderIncrements.Value == 0)
            {
                valueString = FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralReportValueDisabled;
            }
            else
            {
                valueString = ssiV2Fe.MaxEncoderIncrements.Value.ToString();
            }
            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIPositionRangeConfigPage_ParameterMaxEncoderIncrements, valueString);
        }

        private ReportTableRow CreateMaxPosJumpRow(IEncoderSsiv2FE ssiV2Fe, ExtendedMotionUiParameterAdapter motion)
        {
            if (ssiV2Fe == null)
                return null;

            string valueString;
            // As with the encoder increments, a zero jump limit means the check is disabled, so
            // the "disabled" text replaces a numeric value.
            if (ssiV2Fe.MaxPositionJump.Value == 0)
            {
                valueString = FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralReportValueDisabled;
            }
            else
            {
                // A nonzero limit is converted like other positions and shown with the unit and
                // its raw digits in parentheses.
                var valueForDisplay = motion.FromNormalizedPositionValue(ssiV2Fe.MaxPositionJump.Value);
                valueString = $"{valueForDisplay} {motion.SelectedPositionUnitString} ({motion.FormatPositionDigits(ssiV2Fe.MaxPositionJump.Value)})"; ;
            }
            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxPosJumpReport, valueString);
        }

        private ReportTableRow CreateMaxSpeedJumpRow(IEncoderSsiv2FE ssiV2Fe, ExtendedMotionUiParameterAdapter motion)
        {
            if (ssiV2Fe == null)
                return null;

            string valueString;
            // Zero again means disabled. A nonzero value goes through the speed conversion and
            // speed digit formatting, not the position ones.
            if (ssiV2Fe.MaxSpeedJump.Value == 0)
            {
                valueString = FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralReportValueDisabled;
            }
            else
            {
                var valueForDisplay = motion.FromNormalizedSpeedValue(ssiV2Fe.MaxSpeedJump.Value);
                valueString = $"{valueForDisplay} {motion.SelectedPositionUnitString} ({motion.FormatSpeedDigits(ssiV2Fe.MaxSpeedJump.Value)})";
            }
            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_ParameterMaxSpeedJumpReport, valueString);
        }

        private ReportTableRow CreateEncoderTypeRow()
        {
            string parameterValue;

            // Only an exact true gives the master text; any other value gives the slave text.
            if (EncoderFE.IsMaster == true)
                parameterValue = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SsiMaster;
            else
                parameterValue = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SsiSlave;

            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_EncoderType, parameterValue);
        }

        private ReportTableRow CreateBaudrateRow()
        {
            string parameterValue;

            // A baudrate of 0 is reported with the listener text instead of a rate. For any other
            // value, the number is inserted into a formatted resource string.
            if (EncoderFE.Baudrate.Value == 0)
            {
                parameterValue = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_BaudrateListener;
            }
            else
            {
                parameterValue = StringHelper.SafeFormat(Resources.cl1DorrerenFunctionElementsEncoderUIReportConfigPage_BaudrateValue, EncoderFE.Baudrate.Value);
            }

            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Baudrate, parameterValue);
        }

        private ReportTableRow CreateFrameWidthRow()
        {
            // Frame width is printed as stored, with no conversion.
            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_FrameWidth, EncoderFE.FrameWidth.Value.ToString());
        }

        private ReportTableRow CreatePosDataWidthRow()
        {
            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PosDataWidth, EncoderFE.PosDataWidth.Value.ToString());
        }

        private ReportTableRow CreateFirstPosBitRow()
        {
            // The report shows one less than the stored value. For example, a stored FirstPosBit
            // of 3 is displayed as 2.
            var valueDisplay = EncoderFE.FirstPosBit.Value - 1;
            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_FirstPosBit, valueDisplay.ToString());
        }

        private ReportTableRow CreateTransmitPositionDataTwiceRow()
        {
            // A nonzero FirstRepPosBit is what marks the position data as transmitted twice; 0
            // means inactive.
            var value = EncoderFE.FirstRepPosBit.Value != 0 ? Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Active : Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Inactive;
            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_TransmitPositionDataTwice, value);
        }

        private ReportTableRow CreateNumberOfBitsBetweenPositionBitsRow()
        {
            // Returning null here removes the row; AddRow drops it from the chapter.
            if (EncoderFE.FirstRepPosBit.Value == 0)
                return null; // only if data transmitted twice

            // The gap is the repeated start bit minus the first start bit minus the data width.
            // For example, FirstRepPosBit 30, FirstPosBit 1 and PosDataWidth 25 give 30 - 1 - 25 =
            // 4. The raw FirstPosBit is used here, not the value minus one that
            // CreateFirstPosBitRow displays.
            var numberOfBitsBetweenPositionBits = EncoderFE.FirstRepPosBit.Value - EncoderFE.FirstPosBit.Value - EncoderFE.PosDataWidth.Value;
            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NumberOfBitsBetweenPositionBits, numberOfBitsBetweenPositionBits.ToString());
        }

        private ReportTableRow CreateSsiCodeRow()
        {
            // Only SsiCode.Binary shows the binary text; any other code value is reported as Gray.
            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SsiCode, EncoderFE.Code == SsiCode.Binary ? Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_CodeBinary : Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_CodeGray);
        }

        private ReportTableRow CreateErrorEvaluation0IsErrorRow()
        {
            // Each error row creates its own ErrorEvaluationViewAdapter and disposes it when the
            // using block ends. The row text is computed inside the block, before disposal.
            using (var errorEvaluationAdapter = new ErrorEvaluationViewAdapter(EncoderFE))
            {
                // GetLowErrorBits supplies the bit indexes for the "0 is error" row, and
                // FormatErrorBits renders them.
                var value = FormatErrorBits(errorEvaluationAdapter.GetLowErrorBits());
                return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ErrorEvaluation0IsError, value);
            }
        }

        private ReportTableRow CreateErrorEvaluation1IsErrorRow()
        {
            using (var errorEvaluationAdapter = new ErrorEvaluationViewAdapter(EncoderFE))
            {
                // The mirror of the previous row, using GetHighErrorBits for the "1 is error"
                // setting.
                var value = FormatErrorBits(errorEvaluationAdapter.GetHighErrorBits());
                return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ErrorEvaluation1IsError, value);
            }
        }

        /// <summary>
        /// Turns zero-based bit indexes into one-based numbers joined by commas inside a formatted
        /// resource string. For example, indexes 0 and 3 become "1, 4". ToArray enumerates the
        /// input once, so the emptiness check and the join see the same items.
        /// </summary>
        private string FormatErrorBits(IEnumerable<int> bitIndexes)
        {
            var bitNumbers = bitIndexes.Select(bitIndex => (bitIndex + 1).ToString()).ToArray();
            // With no configured bits, a plain dash is shown instead of the formatted text.
            if (bitNumbers.Length == 0)
                return "-";

            var bitNumbersString = string.Join(", ", bitNumbers);
            return StringHelper.SafeFormat(Resources.cl1DorrerenFunctionElementsEncoderUIReportConfigPage_BitX, bitNumbersString);
        }

        private ReportTableRow CreateDataTimeoutRow()
        {
            // The stored timeout value is inserted unchanged into a formatted resource string,
            // which supplies any unit text.
            var valueDisplay = StringHelper.SafeFormat(Resources.cl1DorrerenFunctionElementsEncoderUIReportConfigPage_DataTimeoutValue, EncoderFE.DataTimeout.Value);
            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_DataTimeout, valueDisplay);
        }

        private ReportTableRow CreateInvalidErrorBitsRow()
        {
            using (var errorEvaluation = new ErrorEvaluationViewAdapter(EncoderFE))
            {
                // The row exists only to flag a problem. When IsAnyBitInvalid is false, null is
                // returned and the row does not appear.
                if (errorEvaluation.IsAnyBitInvalid())
                {
                    return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ErrorEvaluation, Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ErrorEvaluationInvalidDescription);
                }
                return null;
            }
        }

        #endregion
    }
}
