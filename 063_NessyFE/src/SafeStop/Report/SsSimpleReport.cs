/*
 * Builds the printable report for the first-version safe-stop element as two chapters, one for the
 * stop slope and one for the switch-off delays. The constructor stores either the temporary or the
 * committed function element from the block configuration. CreateReport builds SafeStopBL,
 * SafeStopSlope and a MotionUiParameterAdapter on a clone of that element. It reads display values
 * and unit labels from them, reads the raw offset and ramp values directly from the stored
 * element, and disposes all three before it returns. GetFeMotionScaling passes the stored
 * element's motion scaling to the base report.
 */
#region Using Directives

using System.Collections.Generic;
using System.Collections.Specialized;

using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.Report;
using Dorreren.FE.Common.Interfaces;

using NessyFE.SafeStop.BL.V1;
using static NessyFE.SafeStop.Properties.FE_03000;

using NessyFETypes.DMonMotionTypes;
using NessyFETypes.DMonUIMotionTypes;

using Dorreren.FE.Common.Properties; 
using Dorreren.FE; 

using Norvatec.Nessy.Misc.Utils;

#endregion

namespace NessyFE.SafeStop.Report
{
    internal sealed class SsSimpleReport : BaseSimpleReport
    {
        #region Fields

        /// <summary>
        /// Set once in the constructor; every member below dereferences it, so the configuration
        /// must hold an SSFE.
        /// </summary>
        private readonly SSFE _ssfe;

        #endregion

        #region .ctor

        public SsSimpleReport(IFunctionBlock functionBlock, bool useTempData = false) : base(functionBlock)
        {
            // useTempData selects the temporary (being edited) element instead of the committed
            // one; the as cast yields null when the element is not an SSFE.
            _ssfe = useTempData ? functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as SSFE :
                                  functionBlock.FunctionBlockConfiguration.FunctionElementRI as SSFE;
        }

        #endregion

        #region Methods

        public override IEnumerable<IChapterReportSnippet> CreateReport()
        {
            var snippetList = new List<IChapterReportSnippet>();
            // The business-logic, slope and adapter objects are built on the Clone result, while
            // StopSlopeOffset and DecSlope below are read from _ssfe itself.
            SSFE ssfe = _ssfe.Clone() as SSFE;
            StringsRP strings = SsResourcePackage.Resources.Strings;

            using(var safeStopBl = new SafeStopBL(ssfe))
            {
                using(var slopes = new SafeStopSlope(ssfe))
                {
                    // Passing MotionUI for both adapter arguments with SpeedPositionSync.None
                    // gives an adapter that supplies the selected speed unit and its linearity for
                    // the formatting below.
                    using(var uiData = new MotionUiParameterAdapter(ssfe.MotionUI,
                                                                    ssfe.MotionUI,
                                                                    SpeedPositionSync.None))
                    {
                        var localized = FeResourcePackage.Resources.Strings;

                        #region Slope

                        // The start offset picks the linear or the rotary speed template from
                        // IsSpeedLinear of the selected speed; both templates get the display
                        // value, its label and the raw StopSlopeOffset value.
                        var slopeParams = new NameValueCollection
                        {
                            {strings.cl0DorrerenFunctionElementsSafeStopParameterStopSlopeStartDelay,
                             StringHelper.SafeFormat("{0} {1}", safeStopBl.SlopeStartDelay.Value, safeStopBl.SlopeStartDelay.Label)},
                            {strings.cl0DorrerenFunctionElementsSafeStopSlopeStopSlopeStartOffset,
                             uiData.IsSpeedLinear(uiData.SelectedSpeed) == true ?
                                StringHelper.SafeFormat(localized.cl0DorrerenFunctionElementsGeneralReportLinearSpeedValue,
                                                        safeStopBl.SlopeStartOffset.Value, safeStopBl.SlopeStartOffset.Label, _ssfe.StopSlopeOffset.Value) :
                                StringHelper.SafeFormat(localized.cl0DorrerenFunctionElementsGeneralReportRotatorySpeedValue,
                                                        safeStopBl.SlopeStartOffset.Value, safeStopBl.SlopeStartOffset.Label, _ssfe.StopSlopeOffset.Value)
                             }
                        };

                        // DecSlope entries 0 to 3 pair with SlopeSpeed1 to SlopeSpeed4 and the
                        // names 0-0, 0-1, 1-0 and 1-1, so DecSlope needs at least four entries;
                        // the names must differ, because NameValueCollection.Add joins values
                        // added under an equal key.
                        string formattedValue = ReportUtils.FormatSlopeForReport(uiData, _ssfe.DecSlope[0], slopes.SlopeSpeed1.Label.ToString());
                        string name = StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsSafeStopSlopeRamp, "0-0");
                        slopeParams.Add(name, formattedValue);

                        formattedValue = ReportUtils.FormatSlopeForReport(uiData, _ssfe.DecSlope[1], slopes.SlopeSpeed2.Label.ToString());
                        name = StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsSafeStopSlopeRamp, "0-1");
                        slopeParams.Add(name, formattedValue);

                        formattedValue = ReportUtils.FormatSlopeForReport(uiData, _ssfe.DecSlope[2], slopes.SlopeSpeed3.Label.ToString());
                        name = StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsSafeStopSlopeRamp, "1-0");
                        slopeParams.Add(name, formattedValue);

                        formattedValue = ReportUtils.FormatSlopeForReport(uiData, _ssfe.DecSlope[3], slopes.SlopeSpeed4.Label.ToString());
                        name = StringHelper.SafeFormat(strings.cl0DorrerenFunctionElementsSafeStopSlopeRamp, "1-1");
                        slopeParams.Add(name, formattedValue);

                        snippetList.Add(new ChapterReportSnippet(strings.cl0DorrerenFunctionElementsSafeStopSlopePageTitle, slopeParams));
                        #endregion

                        #region Switch Off Delays

                        // Each delay is shown as value and label separated by a space, brake delay
                        // first.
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
                    }
                }
            }

            // Returns two snippets in a fixed order: slope first, then switch-off delays.
            return snippetList;
        }
        #endregion

        public override IMotionScalingType GetFeMotionScaling()
        {
            return _ssfe.MotionScaling;
        }
    }
}
