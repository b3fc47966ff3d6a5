/*
 * Builds the printable report for the V2 safe-stop element in three chapters: stop slope,
 * switch-off delays and stop types. The constructor stores either the temporary or the committed
 * Nfssv2FE. CreateReport first builds an ExtendedMotionUiParameterAdapter on a clone of that
 * element. SafeStopSlopeV2 and SafeStopBLV2 take the same adapter, so it has to exist before them,
 * and all three are disposed before the method returns. Raw ramp, tolerance and filter values are
 * read from the stored element and turned into position or speed units through the adapter.
 */
#region Using Directives

using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.Report;
using Dorreren.FE.Common.Interfaces;

using NessyFE.SafeStop.BL.V2;
using static NessyFE.SafeStop.Properties.FE_03000;
using NessyFE.SafeStopV2;

using NessyFETypes.DMonMotionTypes;
using NessyFETypes.DMonUIExtendedMotionTypes;

using Dorreren.FE.Common.Properties; 
using Dorreren.FE; 

using Norvatec.Nessy.Misc.Utils;

#endregion

namespace NessyFE.SafeStop.Report
{
    // ReSharper disable once InconsistentNaming
    internal sealed class SsSimpleReportV2 : BaseSimpleReport
    {
        #region Fields

        /// <summary>
        /// Set once in the constructor; the as cast leaves it null when the configuration holds
        /// another element type, and every member below dereferences it.
        /// </summary>
        private readonly Nfssv2FE _ssfe;

        #endregion

        #region .ctor

        public SsSimpleReportV2(IFunctionBlock functionBlock, bool useTempData = false) : base(functionBlock)
        {
            _ssfe = useTempData ? functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as Nfssv2FE :
                                  functionBlock.FunctionBlockConfiguration.FunctionElementRI as Nfssv2FE;
        }

        #endregion

        #region Methods

        public override IEnumerable<IChapterReportSnippet> CreateReport()
        {
            var snippetList = new List<IChapterReportSnippet>();
            // The adapter and the BL objects work on the Clone result; the values in the
            // stop-types chapter come from _ssfe.
            var ssfe = _ssfe.Clone() as Nfssv2FE;
            StringsRP strings = SsResourcePackage.Resources.Strings;

            // Built first because both SafeStopSlopeV2 and SafeStopBLV2 receive this adapter in
            // their constructors.
            using(var ma = new ExtendedMotionUiParameterAdapter(ssfe.MotionUI,
                                                                ssfe.MotionUI,
                                                                SpeedPositionSync.None))
            {
                using(var slopes = new SafeStopSlopeV2(ssfe, ma))
                {
                    using(var safeStopBl = new SafeStopBLV2(ssfe, ma))
                    {
                        var localized = FeResourcePackage.Resources.Strings;

                        #region Slope

                        string linearRampValueLabel = localized.cl0DorrerenFunctionElementsGeneralReportRampLinearValue;
                        string rotatoryRampValueLabel = localized.cl0DorrerenFunctionElementsGeneralReportRampRotatoryValue;

                        // The start offset text uses the linear or the rotary speed template,
                        // depending on the selected speed; both get the display value, its label
                        // and the raw StopRampStartOffset value.
                        var slopeParams = new NameValueCollection
                        {
                            {strings.cl0DorrerenFunctionElementsSafeStopParameterStopSlopeStartDelay,
                             StringHelper.SafeFormat("{0} {1}", safeStopBl.SlopeStartDelay.Value, safeStopBl.SlopeStartDelay.Label)},
                            {strings.cl0DorrerenFunctionElementsSafeStopSlopeStopSlopeStartOffset,
                             ma.IsSpeedLinear(ma.SelectedSpeed) == true ?
                                StringHelper.SafeFormat(localized.cl0DorrerenFunctionElementsGeneralReportLinearSpeedValue,
                                                        safeStopBl.SlopeStartOffset.Value, safeStopBl.SlopeStartOffset.Label, _ssfe.StopRampStartOffset.Value) :
                                StringHelper.SafeFormat(localized.cl0DorrerenFunctionElementsGeneralReportRotatorySpeedValue,
                                                        safeStopBl.SlopeStartOffset.Value, safeStopBl.SlopeStartOffset.Label, _ssfe.StopRampStartOffset.Value)
                             }
                        };

                        // StopRampStepWidth entries 0 to 3 pair with SlopeSpeed1 to SlopeSpeed4
                        // and the names 0-0, 0-1, 1-0 and 1-1, so the array needs at least four
                        // entries and the names must stay distinct within the NameValueCollection.
                        string formattedValue = ReportUtils.FormatSlopeForReport(ma, _ssfe.StopRampStepWidth[0], slopes.SlopeSpeed1.Label.ToString());
                        string name = StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsSafeStopSlopeRamp, "0-0");
                        slopeParams.Add(name, formattedValue);

                        formattedValue = ReportUtils.FormatSlopeForReport(ma, _ssfe.StopRampStepWidth[1], slopes.SlopeSpeed2.Label.ToString());
                        name = StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsSafeStopSlopeRamp, "0-1");
                        slopeParams.Add(name, formattedValue);

                        formattedValue = ReportUtils.FormatSlopeForReport(ma, _ssfe.StopRampStepWidth[2], slopes.SlopeSpeed3.Label.ToString());
                        name = StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsSafeStopSlopeRamp, "1-0");
                        slopeParams.Add(name, formattedValue);

                        formattedValue = ReportUtils.FormatSlopeForReport(ma, _ssfe.StopRampStepWidth[3], slopes.SlopeSpeed4.Label.ToString());
                        name = StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsSafeStopSlopeRamp, "1-1");
                        slopeParams.Add(name, formattedValue);

                        snippetList.Add(new ChapterReportSnippet(strings.cl0DorrerenFunctionElementsSafeStopSlopePageTitle, slopeParams));
                        #endregion

                        #region Switch Off Delays

                        // The brake delay comes before the torque delay, each as value and label.
                        var switchOffParams = new NameValueCollection
                        {
                            {strings.cl0DorrerenFunctionElementsSafeStopParameterBrakeEnableOffDelay,
                             StringHelper.SafeFormat("{0} {1}", safeStopBl.BrakeEnableOffDelay.Value, safeStopBl.BrakeEnableOffDelay.Label)},
                            {strings.cl0DorrerenFunctionElementsSafeStopParameterTorqueEnableOffDelay,
                             StringHelper.SafeFormat("{0} {1}", safeStopBl.TorqueEnableOffDelay.Value, safeStopBl.TorqueEnableOffDelay.Label)}
                        };

                        snippetList.Add(new ChapterReportSnippet(strings.cl0DorrerenFunctionElementsSafeStopSlopeSwitchOfDelaysPageTitle,
                                                                 switchOffParams));
                        #endregion

                        #region Stop Types

                        // Each stop-type entry shows the converted value, its unit and then the
                        // raw digit count in parentheses.
                        var stopTypeParams = new NameValueCollection();
                        string digitsString = $"({_ssfe.StandstillPositionTolerance.Value} Digit)";
                        // The position tolerance is converted from normalized digits into the
                        // selected position unit and formatted with the invariant culture.
                        string valueWithDigitString = $"{ma.FromNormalizedPositionValue(_ssfe.StandstillPositionTolerance.Value).ToString(CultureInfo.InvariantCulture)} {ma.SelectedPositionUnitString} {digitsString}";

                        stopTypeParams.Add(strings.cl0DorrerenFunctionElementsSafeStopV2PageStopTypesParamStandstillPositionTolerance,
                            valueWithDigitString);

                        digitsString = $"({_ssfe.StandstillSpeedTolerance.Value} Digit)";
                        // The speed tolerance goes through the speed conversion and the speed unit
                        // string; interpolation formats it with the current culture.
                        valueWithDigitString = $"{ma.FromNormalizedSpeedValue(_ssfe.StandstillSpeedTolerance.Value)} {ma.SelectedSpeedUnitString} {digitsString}";

                        stopTypeParams.Add(strings.cl0DorrerenFunctionElementsSafeStopV2StandstillPageParamStandstillSpeedTolerance,
                            valueWithDigitString);

                        digitsString = $"({_ssfe.SpeedFilterDistance.Value} Digit)";
                        valueWithDigitString = $"{ma.FromNormalizedPositionValue(_ssfe.SpeedFilterDistance.Value)} {ma.SelectedPositionUnit} {digitsString}";

                        stopTypeParams.Add(strings.cl0DorrerenFunctionElementsSafeStopV2StandstillPageParamSpeedFilterDistance,
                            valueWithDigitString);

                        // The footer gives the size of one digit: it converts the normalized
                        // position value 1. For example, if that conversion gives 0.01 with unit
                        // mm, the footer ends in (1 Digit = 0.01 mm).
                        string footer = $"{FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralValue} (1 Digit = {ma.FromNormalizedPositionValue(1)} {ma.SelectedPositionUnitString})";

                        snippetList.Add(new ChapterReportSnippet(strings.cl0DorrerenFunctionElementsSafeStopV2PageStopTypesTitle,
                                                                 stopTypeParams,
                                                                 footer));
                        #endregion
                    }
                }
            }

            // Returns three snippets in a fixed order: slope, switch-off delays, stop types.
            return snippetList;
        }
        #endregion

        public override IMotionScalingType GetFeMotionScaling()
        {
            return _ssfe.MotionScaling;
        }
    }
}
