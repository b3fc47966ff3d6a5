/*
 * Builds an HTML configuration report for an encoder. CreateReportHtml chooses a path by whether
 * EncoderFE is an IEncoderSsiv2FE, collects chapter XML from parameter rows, wraps the chapters in
 * section and report templates, and passes the XML to HtmlGenerator. Subclasses supply the rows
 * through CreateParameterRows, typically by composing the protected Create...Row helpers. Those
 * helpers read the shared EncoderFE and Resources and return null for rows that do not apply, and
 * the nulls are filtered out before the rows reach the table.
 */
using System.Collections.Generic;
using System.Linq;

using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.BL;
using NessyFE.EncoderUI.Converters;
using NessyFE.EncoderUI.Properties;
using Dorreren.FE.Common.BL;
using static Dorreren.FE.Common.FeResourcePackage;
using Dorreren.FE.Common.Report;
using Dorreren.Reporting.BL;
using NessyFETypes.DMonMotionTypes;
using NessyFETypes.DMonUIExtendedMotionTypes;
using Norvatec.Nessy.Misc.Utils;

using lib.ResourceManagement;

namespace NessyFE.EncoderUI.BL
{
    /// <summary>
    /// Base class for browser views.
    /// </summary>
    internal abstract class ReportViewAdapter : NessyFE.EncoderUI.Contracts.IReportViewAdapter
    {
        /// <summary>
        /// Logic cycle time given to CalculatorFactory when the max speed difference row is
        /// computed; nothing else reads it.
        /// </summary>
        private readonly uint _logicCycleTime;

        #region Properties

        public IEncoderFE EncoderFE { get; private set; }

        public Properties.FE_EncoderUI.StringsRP Resources { get; private set; }

        #endregion Properties

        #region Constructor

        protected ReportViewAdapter(IEncoderFE encoderFE, IResourcePackage resources, uint logicCycleTime)
        {
            EncoderFE = encoderFE;
            _logicCycleTime = logicCycleTime;
            Resources = new Properties.FE_EncoderUI.StringsRP(resources);
        }
        #endregion Constructor

        #region Public
        public string CreateReportHtml()
        {
            // V2 encoders go through the overridable CreateReportWithChapters, which may yield
            // several chapters; all other encoders get exactly one chapter titled with the report
            // title.
            string reportXml = EncoderFE is IEncoderSsiv2FE ? CreateReportV2Xml() : CreateReportXml(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ReportTitle);
            return HtmlGenerator.CreateHtmlReport(reportXml);
        }

        #endregion Public

        #region Private

        /// <summary>
        /// Uses the same wrapping as CreateReportXml, but the chapter list comes from
        /// CreateReportWithChapters instead of a single chapter.
        /// </summary>
        private string CreateReportV2Xml()
        {
            var reportWrapper = new FeReportTemplate();

            var sectionWrapper = new FeSectionTemplate();
            sectionWrapper.ChapterList.AddRange(CreateReportWithChapters());
            // The section must be rendered into SectionSnipped before the report template is
            // transformed; otherwise the report text carries no chapters.
            reportWrapper.SectionSnipped = sectionWrapper.TransformText();

            return reportWrapper.TransformText();
        }

        private string CreateReportXml(string chapterTitle)
        {
            string chapterXml = CreateReportChapterXml(chapterTitle);

            var reportWrapper = new FeReportTemplate();

            var sectionWrapper = new FeSectionTemplate();
            sectionWrapper.ChapterList.Add(chapterXml);
            reportWrapper.SectionSnipped = sectionWrapper.TransformText();

            return reportWrapper.TransformText();
        }

        /// <summary>
        /// Create a report in XML format.
        /// </summary>
        /// <returns>Returns an xml with report.</returns>
        public string CreateReportChapterXml(string chapterTitle)
        {
            var wrapper = new SimpleParameterReportTemplate();

            wrapper.ChapterTitle = chapterTitle;
            wrapper.ParameterTitle = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Parameter;
            wrapper.ValueTitle = Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Value;

            if (EncoderFE is IEncoderSsiv2FE encoder2)
            {
                // The adapter gets encoder2.Motion cast to GlbUI_XMotionType for both of its
                // motion arguments and is disposed when this block ends.
                using (var motion = new ExtendedMotionUiParameterAdapter((GlbUI_XMotionType)encoder2.Motion, (GlbUI_XMotionType)encoder2.Motion, SpeedPositionSync.UpdatePosition))
                {
                    // Where is lazy, so CreateParameterRows actually runs during AddRange on the
                    // next line. Keep that call inside the using block; moving it out would
                    // enumerate rows against a disposed motion adapter.
                    var rows = CreateParameterRows(encoder2, motion).Where(row => row != null);
                    wrapper.ParameterTableRowList.AddRange(rows);
                }
            }
            else
            {
                // Non-V2 encoders call the row builder with both optional arguments left null, so
                // overrides must handle a null feEncoder and a null motion.
                var rows = CreateParameterRows().Where(row => row != null);
                wrapper.ParameterTableRowList.AddRange(rows);
            }

            return wrapper.TransformText();
        }

        /// <summary>
        /// If you need to overwrite this function, always use the function ReportItemTranslator.ConvertBooleanToString for the conversion from bool to string!
        /// </summary>
        protected abstract IEnumerable<ReportTableRow> CreateParameterRows(IEncoderFeV2 feEncoder = null, ExtendedMotionUiParameterAdapter motion = null);

        /// <summary>
        /// The default yields a single chapter, titled like the non-V2 report; V2 subclasses
        /// override this to split the rows into several chapters.
        /// </summary>
        protected virtual IEnumerable<string> CreateReportWithChapters() => new[] { CreateReportChapterXml(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_ReportTitle) };

        public void UpdateView()
        {
        }

        protected ReportTableRow CreatePosAndSpeedFactorRow()
        {
            // The row appears only when a factor is nonzero. The "invalid" format gets SpeedFactor
            // as the first argument and PosFactor as the second. When both factors are 0, null is
            // returned and the row is dropped.
            if (EncoderFE.MotionScaling.PosFactor.Value != 0 || EncoderFE.MotionScaling.SpeedFactor.Value != 0)
            {
                var format = Resources.cl2DorrerenFunctionElementsEncoderUIReportConfigPage_PosAndSpeedFactorInvalid;
                string value = StringHelper.SafeFormat(format, EncoderFE.MotionScaling.SpeedFactor.Value.ToString(), EncoderFE.MotionScaling.PosFactor.Value.ToString());

                return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_PosAndSpeedFactor, value);
            }

            return null;
        }

        protected ReportTableRow CreateDirectionRow()
        {
            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Dir, EncoderFE.IsNormalDirection ? Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_NormalDir : Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_InvertedDir);
        }

        protected ReportTableRow CreateIncResRow()
        {
            // Shown only when the encoder exposes a value (non-null) and is a SinCos encoder;
            // every other case yields null and no row.
            if (EncoderFE.IncreaseResolutionEnabled == null)
                return null;

            if (EncoderFE.Type != EncoderType.SinCos)
                return null;

            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_IncRes,
                                      EncoderFE.IncreaseResolutionEnabled.Value ? Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_IncResEnabled : Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_IncResDisabled);
        }

        protected ReportTableRow CreateMaxSpeedDiffRow()
        {
            if (!EncoderFE.SupportsMaxSpeedDiff)
                return null;

            string maxSpeedDiffValue = GetMaxSpeedDiffValue();
            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_MaxSpeedDiff, maxSpeedDiffValue);
        }

        /// <summary>
        /// A ConfigValue of 0 yields the "without observation" text. Otherwise the text combines
        /// the user value, the unit as text from UnitToStringConverter, and a config value
        /// recomputed from them.
        /// </summary>
        private string GetMaxSpeedDiffValue()
        {
            MaxSpeedDiffCalculator calculator = CalculatorFactory.CreateMaxSpeedDiffCalculator(EncoderFE, _logicCycleTime);

            // The zero config value itself is passed as the format argument.
            if (calculator.ConfigValue == 0)
            {
                return StringHelper.SafeFormat(Resources.cl1DorrerenFunctionElementsEncoderUIReportConfigPage_WithoutObservation, calculator.ConfigValue);
            }

            var converter = new UnitToStringConverter() { Resources = new FE_EncoderUI(Resources), DontAddPerMS = false };
            double userValue = calculator.UserValue;
            var unit = converter.Convert(calculator.Unit.UserVal, typeof(string), null, null);
            // This recomputes the config value from the user value and unit instead of reading
            // calculator.ConfigValue; the int cast truncates any fraction.
            var cfgValue = (int)UnitCalculator.CalculateSpeedConfigValue(calculator.UserValue, calculator.Unit.UserVal);

            // Only a Rotation axis uses the rotary format; every other axis type falls through to
            // the linear format.
            if (EncoderFE.MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Rotation)
            {
                return StringHelper.SafeFormat(Resources.cl3DorrerenFunctionElementsEncoderUIReportConfigPage_MaxSpeedDiffValueForRotatory, userValue, unit, cfgValue);
            }

            return StringHelper.SafeFormat(Resources.cl3DorrerenFunctionElementsEncoderUIReportConfigPage_MaxSpeedDiffValueForLinear, userValue, unit, cfgValue);
        }

        protected ReportTableRow CreateInterfaceRow()
        {
            // Shows the interface index one-based, so a stored 0 appears as "1".
            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Interface, (EncoderFE.Interface + 1).ToString());
        }

        protected ReportTableRow CreateAxisTypeRow()
        {
            // Any axis type other than Linear is labelled Rotation.
            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_AxisType, EncoderFE.MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Linear ? Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Linear : Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Rotation);
        }

        /// <summary>
        /// Scales the position denominator by 250 for a linear axis or 30000 otherwise, then
        /// reduces it and the numerator by their greatest common divisor. For example, with a
        /// linear axis, denominator 4 and numerator 1000: 4 × 250 = 1000, the GCD is 1000, and the
        /// row shows 1 and 1 with the mm unit text.
        /// </summary>
        protected ReportTableRow CreateScalingRow()
        {
            ulong ppnError = EncoderFE.PosDenominator.Value;
            ulong ptnError = EncoderFE.PosNumerator.Value;
            string value;

            if (EncoderFE.MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Linear)
            {
                ppnError *= 250;
                value = Resources.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_MM;
            }
            else
            {
                ppnError *= 30000;
                value = Resources.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_Revolutions;
            }

            ulong greatestCommonDivisor = Euclid.GreatestCommonDivisor(ppnError, ptnError);

            // Skipping the division when the divisor is 0 avoids a DivideByZeroException and
            // leaves both values unreduced.
            if (greatestCommonDivisor != 0)
            {
                ppnError /= greatestCommonDivisor;
                ptnError /= greatestCommonDivisor;
            }

            // Format argument {0} is the scaled denominator, {1} the numerator and {2} the unit
            // text.
            string format = Resources.cl3DorrerenFunctionElementsEncoderUIReportConfigPage_Scaling;
            string content = StringHelper.SafeFormat(format, ppnError, ptnError, value);

            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_Scaling, content);
        }

        protected ReportTableRow CreateVoltageCheckRow()
        {
            // Same gating as the increase resolution row: the encoder must expose a value and be
            // SinCos.
            if (EncoderFE.VoltageCheck == null)
                return null;

            if (EncoderFE.Type != EncoderType.SinCos)
                return null;

            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_VoltageCheck,
                                      EncoderFE.VoltageCheck.Value ? Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_VoltageCheckEnabled : Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_VoltageCheckDisabled);
        }

        protected ReportTableRow CreateSplitIDRow() => new ReportTableRow(
            Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SplitId,
            EncoderFE.IsSplitIDActive ? Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SplitIdActive : Resources.cl0DorrerenFunctionElementsEncoderUIReportConfigPage_SplitIdInactive);

        protected ReportTableRow CreateEnableInputInhibitErrorMsgRow()
        {
            // Only encoders implementing IEncoderFeV2 that report support get this row. The
            // enabled and disabled texts come from the common FE resource package rather than from
            // this adapter's Resources.
            var v2 = EncoderFE as IEncoderFeV2;
            if (v2 == null || !v2.SupportsInhibitErrorMsg)
                return null;

            var useInputInhibitString = v2.InputInhibitErrorMsgUsed ? Dorreren.FE.Common.FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralReportValueEnabled : Dorreren.FE.Common.FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralReportValueDisabled;
            return new ReportTableRow(Resources.cl0DorrerenFunctionElementsEncoderUIMaxPosJumpAndErrorMsgConfigPage_InputInhibitErrorMsg, useInputInhibitString);
        }

        #endregion Private
    }
}
