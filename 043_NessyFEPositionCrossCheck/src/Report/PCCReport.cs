/*
 * Builds the printable report for the position cross check element as four name/value chapters:
 * check mode, delay and interpolation, position tolerances and drift time. The constructor picks
 * either the saved or the temporary element. CreateReport clones that element to build one
 * ExtendedMotionUiParameterAdapter, which the check mode and tolerance chapters use to turn
 * normalized position values into display values with a unit. Each chapter maps a resource label
 * to a formatted value, and settings that are zero or switched off are shown with the shared
 * disabled text from the general resources.
 */
namespace NessyFE.PositionCrossCheck.Report
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.FE.Common;
    using Dorreren.FE.Common.BL;
    using Dorreren.FE.Common.Interfaces;
    using static Dorreren.FE.Common.Properties.FE_General;
    using Dorreren.FE.Common.Report;
    using Dorreren.FE.Types;
    using NessyFE.PositionCrossCheck.Parameters;
    using StringsRP = NessyFE.PositionCrossCheck.Properties.FE_03003.StringsRP;
    
    /// <summary>
    /// Every value this report prints is read from _fe, and its text comes from the two string sets
    /// below.
    /// </summary>
    internal sealed class PccReport : BaseSimpleReport
    {
        /// <summary>
        /// The element whose parameters are reported. It is set once by the constructor and is null
        /// when the chosen element is not an NFpccFE.
        /// </summary>
        private readonly NFpccFE _fe;
        /// <summary>
        /// Element-specific labels and headlines, taken from the lazily loaded PccResourcePackage.
        /// </summary>
        private readonly StringsRP _strings = PccResourcePackage.Resources.Strings;
        /// <summary>
        /// Shared texts such as enabled, disabled and unit names, taken from the common function
        /// element resources.
        /// </summary>
        private readonly Dorreren.FE.Common.Properties.FE_General.StringsRP _generalStrings = Dorreren.FE.Common.FeResourcePackage.Resources.Strings;

        /// <summary>
        /// Initializes a new instance of the <see cref="PccReport"/> class and sets all
        /// the required members.
        /// </summary>
        /// <param name="functionBlock">The <see cref="IFunctionBlock"/> that owns the <see cref="IFunctionElement"/> (e.g NFAddFE)</param>
        /// <param name="useTempData">Based on this value we use "FunctionElementRI" or "TempFunctionElementRI" which holds actual data</param>
        public PccReport(IFunctionBlock functionBlock, bool useTempData = false)
            : base(functionBlock)
        {
            // useTempData selects TempFunctionElementRI instead of FunctionElementRI. The as-cast
            // leaves _fe null when the selected element is of another type, and the chapter
            // methods then fail on first access.
            this._fe = useTempData ? functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as NFpccFE : functionBlock.FunctionBlockConfiguration.FunctionElementRI as NFpccFE;
        }

        /// <summary>
        /// Create the chapter reports for the function element.
        /// </summary>
        /// <returns>The collection of created chapters for the report.</returns>
        public override IEnumerable<IChapterReportSnippet> CreateReport()
        {
            // Chapters are added in a fixed order, and the report shows them in that order.
            var reports = new List<IChapterReportSnippet>();

            // The adapter is built on a clone, so the configured element's MotionUI is not passed
            // to it. The chapters still read their values from _fe.
            var fe = (NFpccFE)this._fe.Clone();
            // The adapter is disposed when this block ends, so every chapter that converts
            // position values has to be created inside it.
            using (var motionAdapter = new ExtendedMotionUiParameterAdapter(fe.MotionUI, fe.MotionUI, SpeedPositionSync.UpdateBoth))
            {
                var checkModeChapter = this.CreateCheckModeChapter(motionAdapter);
                reports.Add(checkModeChapter);
                var delayAndInterpolationChapter = this.CreateDelayAndInterpolationChapter();
                reports.Add(delayAndInterpolationChapter);
                var positionTolerancesChapter = this.CreatePosTolerancesChapter(motionAdapter);
                reports.Add(positionTolerancesChapter);
                var driftTimeChapter = this.CreateDriftTimeChapter();
                reports.Add(driftTimeChapter);
            }

            return reports;
        }

        private ChapterReportSnippet CreateCheckModeChapter(ExtendedMotionUiParameterAdapter motionAdapter)
        {
            // Holds one headline row and, for the two absolute modes, a second row with the offset
            // or sum distance.
            var checkModeConfig = new NameValueCollection();

            // Headline
            var stringValue = string.Empty;
            var stringValue2 = string.Empty;
            // Disabled and RelativePositionOnly fill only the headline text. DeltaAbsolutePosition
            // and SumAbsolutePosition also set a second label, and a mode not listed here leaves
            // the headline value empty.
            switch (this._fe.CheckMode.CheckMode.Value)
            {
                case NFpccCheckModeCheckModeValues.Disabled:
                    stringValue = this._generalStrings.cl0DorrerenFunctionElementsGeneralReportValueDisabled;
                    break;
                case NFpccCheckModeCheckModeValues.DeltaAbsolutePosition:
                    stringValue = this._strings.cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeDifference;
                    stringValue2 = this._strings.cl0DorrerenFunctionElementsPccCheckModePageParamPosOffset2;
                    break;
                case NFpccCheckModeCheckModeValues.SumAbsolutePosition:
                    stringValue = this._strings.cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeSum;
                    stringValue2 = this._strings.cl0DorrerenFunctionElementsPccCheckModePageParamSumDistance;
                    break;
                case NFpccCheckModeCheckModeValues.RelativePositionOnly:
                    stringValue = this._strings.cl0DorrerenFunctionElementsPccCheckModePageParamCheckModeRelativePositionOnly;
                    break;
            }

            // The headline label serves both as the key of the first row and as the chapter title
            // below.
            checkModeConfig.Add(this._strings.cl0DorrerenFunctionElementsPccCheckModePageCheckModeHeadline, stringValue);

            // Position 2 Offset value
            if (!string.IsNullOrEmpty(stringValue2))
            {
                // Both absolute modes show Position2Offset, each under its own label.
                var posOffset2Value = this._fe.Position2Offset.Value;

                // The UEE normalized representation needs to be converted in this set of data in order to show the
                // correct pos values and corresponding unit.
                var pos2Value = motionAdapter.FromNormalizedPositionValue(posOffset2Value);

                // The same raw value is passed through FormatPositionDigits and shown in
                // parentheses after the converted one.
                var hexPos2Value = motionAdapter.FormatPositionDigits(posOffset2Value);
                // Produces a row of the form converted value, unit, then the formatted raw digits
                // in parentheses, the same layout FormatPositionToleranceValue uses.
                var displayValue = $"{pos2Value} {motionAdapter.SelectedPositionUnitString} ({hexPos2Value})";

                checkModeConfig.Add(stringValue2, displayValue);
            }

            return new ChapterReportSnippet(this._strings.cl0DorrerenFunctionElementsPccCheckModePageCheckModeHeadline, checkModeConfig);
        }

        private ChapterReportSnippet CreateDelayAndInterpolationChapter()
        {
            // Interpolation mode is reported as enabled or disabled text. Each delay is its raw
            // value divided by 1024, followed by the millisecond unit, so a raw 2048 is reported
            // as 2 ms.
            var enabled = this._generalStrings.cl0DorrerenFunctionElementsGeneralReportValueEnabled;
            // Reads the same general string set that _generalStrings holds.
            var disabled = Dorreren.FE.Common.FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralReportValueDisabled;
            var isInterpolationEnabled = this._fe.CheckMode.InterpolationMode.Value;

            // Check config
            var check = new NameValueCollection 
            {
                { this._strings.cl0DorrerenFunctionElementsPccDelayAndInterpolationPageParamInterpolationMode, isInterpolationEnabled ? enabled : disabled },
                { 
                    this._strings.cl0DorrerenFunctionElementsPccReportParamMotionIn1Delay, 
                    $"{this._fe.MotionIn1Delay.Value / 1024} {Dorreren.FE.Common.FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond}"
                },
                {
                    this._strings.cl0DorrerenFunctionElementsPccReportParamMotionIn2Delay,
                    $"{this._fe.MotionIn2Delay.Value / 1024} {Dorreren.FE.Common.FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralUnitMilliSecond}"
                },
            };

            // The chapter has three rows: interpolation, then the delays of motion inputs 1 and 2.
            return new ChapterReportSnippet(this._strings.cl0DorrerenFunctionElementsPccDelayAndInterpolationPageTitle, check);
        }

        /// <summary>
        /// Tolerance level 1 always prints its number, even when it is 0. Levels 2 and 3 and the
        /// warning level print the disabled text for 0.
        /// </summary>
        private ChapterReportSnippet CreatePosTolerancesChapter(ExtendedMotionUiParameterAdapter motionAdapter)
        {
            var config = new NameValueCollection();

            // PositionToleranceLevel is indexed 0 to 2 for tolerances 1 to 3.
            var posTol1Display = this.FormatPositionToleranceValue(this._fe.PositionToleranceLevel[0], motionAdapter, false);
            config.Add(this._strings.cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol1, posTol1Display);

            var posTol2Display = this.FormatPositionToleranceValue(this._fe.PositionToleranceLevel[1], motionAdapter, true);
            config.Add(this._strings.cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol2, posTol2Display);

            var posTol3Display = this.FormatPositionToleranceValue(this._fe.PositionToleranceLevel[2], motionAdapter, true);
            config.Add(this._strings.cl0DorrerenFunctionElementsPccPositionTolerancesPageParamPosTol3, posTol3Display);

            var posTolWarnDisplay = this.FormatPositionToleranceValue(this._fe.PositionToleranceWarningLevel, motionAdapter, true);
            config.Add(this._strings.cl0DorrerenFunctionElementsPccPositionTolerancesPageParamWarningPosTolWarningLevel, posTolWarnDisplay);

            return new ChapterReportSnippet(this._strings.cl0DorrerenFunctionElementsPccPositionTolerancesPageTolerancesHeadLine, config);
        }

        /// <summary>
        /// Converts the parameter to int, then returns either the disabled text or the converted
        /// value with its unit and the formatted raw digits. For example, a value of 0 with
        /// format0AsDisabled true gives the disabled text, and with false it gives the converted
        /// zero with its unit.
        /// </summary>
        private string FormatPositionToleranceValue(FENumericType feParam, ExtendedMotionUiParameterAdapter motionAdapter, bool format0AsDisabled)
        {
            var value = Convert.ToInt32(feParam.Value);

            // must the value be formatted as "disabled" if it is 0
            if (value == 0 && format0AsDisabled)
            {
                return this._generalStrings.cl0DorrerenFunctionElementsGeneralReportValueDisabled;
            }

            // Both conversions start from the same int, so the displayed value and the value in
            // parentheses describe the same setting.
            var hexValue = motionAdapter.FormatPositionDigits(value);
            var dispValue = motionAdapter.FromNormalizedPositionValue(value);

            return $"{dispValue} {motionAdapter.SelectedPositionUnitString} ({hexValue})";
        }

        /// <summary>
        /// A drift time of 0 is reported as disabled. Any other value is printed unchanged,
        /// followed by the seconds label, so 5 becomes 5 plus that label.
        /// </summary>
        private ChapterReportSnippet CreateDriftTimeChapter()
        {
            var driftConfig = new NameValueCollection();
            if (this._fe.RelativePositionDriftTime.Value == 0)
            {
                var disabled = this._generalStrings.cl0DorrerenFunctionElementsGeneralReportValueDisabled;
                driftConfig.Add(this._strings.cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamDriftTime, disabled);
            }
            else
            {
                var driftTime = $"{this._fe.RelativePositionDriftTime.Value} {this._strings.cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamDriftTimeLabelSeconds}";
                driftConfig.Add(this._strings.cl0DorrerenFunctionElementsPccRelativePosSettingsPageParamDriftTime, driftTime);
            }

            return new ChapterReportSnippet(this._strings.cl0DorrerenFunctionElementsPccRelativePosSettingsPageDriftTimeHeadline, driftConfig);
        }

        /// <summary>
        /// Gets the <see cref="NessyFETypes.DMonMotionTypes.IMotionScalingType"/> of the function element.
        /// </summary>
        /// <returns>The scaling of type <see cref="NessyFETypes.DMonMotionTypes.IMotionScalingType"/>.</returns>
        public override NessyFETypes.DMonMotionTypes.IMotionScalingType GetFeMotionScaling()
        {
            // The scaling is taken from the first motion input only.
            return this._fe.MotionScalingIn1;
        }
    }
}
