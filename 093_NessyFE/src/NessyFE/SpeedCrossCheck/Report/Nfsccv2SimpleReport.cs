/*
 * Builds the printable report for a speed cross check function element as four titled chapters of
 * label/value rows: compare mode with delays, tolerance limits, speed output mode and effective
 * check. The constructor fixes which element instance the report reads, temporary or regular
 * configuration. CreateReport clones that element, wraps the clone in the business-logic class
 * together with the in/out parameters, and reads most shown values through that wrapper, while
 * delays, modes and the tolerance level come straight from the stored element. Labels come from
 * two resource string packages, and GetFeMotionScaling gives the base report the first input's
 * motion scaling.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

using Norvatec.Nessy.Misc.Utils;

using NessyFE.SpeedCrossCheckV2;
using NessyFE.SpeedCrossCheck.BL.V2;
using NessyFE.SpeedCrossCheck.Properties;
using NessyFE.SpeedCrossCheck.ValueConverter;

using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.Interfaces;
using Dorreren.FE.Common.Properties;
using Dorreren.FE.Common.Report;
using Dorreren.FE.Common;
using Dorreren.FE.Types;

using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

using NessyFETypes.DMonMotionTypes;

namespace NessyFE.SpeedCrossCheck.Report
{
  sealed class Nfsccv2SimpleReport : BaseSimpleReport
  {
    private readonly IFunctionBlockInOutParamter _inOutParamter;
    private readonly Nfsccv2FE _fe;

    public Nfsccv2SimpleReport(IFunctionBlock functionBlock, IFunctionBlockInOutParamter inOutParamter, bool useTempData = false)
      : base(functionBlock)
    {
      _inOutParamter = inOutParamter;
      // useTempData picks the temporary element over the regular one; the `as` cast leaves _fe
      // null when the chosen element is not an Nfsccv2FE.
      _fe = useTempData ? functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as Nfsccv2FE : functionBlock.FunctionBlockConfiguration.FunctionElementRI as Nfsccv2FE;
    }

    public override IEnumerable<IChapterReportSnippet> CreateReport()
    {
      List<IChapterReportSnippet> ret = new List<IChapterReportSnippet>();

      FE_03002.StringsRP stringsRp = SccResourcePackage.Resources.Strings;
      // The business-logic wrapper and the motion adapter below work on the object returned by
      // Clone, not on _fe itself.
      Nfsccv2FE cloneFe = _fe.Clone() as Nfsccv2FE;
      SpeedCrossCheckV2BL fe = new SpeedCrossCheckV2BL(cloneFe, _inOutParamter);
      Dorreren.FE.Common.Properties.FE_General.StringsRP generalStringsRp = Dorreren.FE.Common.FeResourcePackage.Resources.Strings;

      // The adapter is disposed when this block ends, so every chapter that depends on it is built
      // inside the block.
      using (ExtendedMotionUiParameterAdapter motion = new ExtendedMotionUiParameterAdapter(cloneFe.MotionUI, cloneFe.MotionUI))
      {

        #region SpeedCompareMode

        // header
        NameValueCollection headerNvc = new NameValueCollection();
        string compareMode = SpeedCompareModeConverter.Convert(fe.SpeedCompareMode);
        headerNvc.Add(stringsRp.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckHeader, compareMode);

        // enabled/disabled
        string delayInterpolationEnabledString = generalStringsRp.cl0DorrerenFunctionElementsGeneralReportValueEnabled;
        string delayInterpolationDisabledString = generalStringsRp.cl0DorrerenFunctionElementsGeneralReportValueDisabled;
        // One row stands for both modes: it shows the enabled text if either the delay flag or the
        // interpolation flag is set.
        bool delayInterpolation = _fe.Modes.Delay.Value || _fe.Modes.Interpolation.Value;
        headerNvc.Add(stringsRp.cl0NessyFunctionElementsSpeedCrossCheckV2DelayAndInterpolationPageParamInterpolationMode, delayInterpolation ? delayInterpolationEnabledString : delayInterpolationDisabledString);

        // delay time Motion In 1
        string delayTime1 = string.Format("{0} {1}", _fe.MotionIn1Delay.Value / 1024, generalStringsRp.cl0DorrerenFunctionElementsGeneralUnitMilliSecond);
        // Each delay row divides the stored value by 1024 before adding the millisecond unit, so a
        // stored 5120 is shown as "5 ms".
        headerNvc.Add(stringsRp.cl0NessyFunctionElementsSpeedCrossCheckV2ParamMotionIn1Delay, delayTime1);

        // delay time Motion In 2
        string delayTime2 = string.Format("{0} {1}", _fe.MotionIn2Delay.Value / 1024, generalStringsRp.cl0DorrerenFunctionElementsGeneralUnitMilliSecond);
        headerNvc.Add(stringsRp.cl0NessyFunctionElementsSpeedCrossCheckV2ParamMotionIn2Delay, delayTime2);

        // This first chapter uses the compare-mode header string both as its title and as the
        // label of its first row.
        ret.Add(new ChapterReportSnippet(stringsRp.cl0NessyFunctionElementsSpeedCrossCheckSpeedCompareModeSpeedCrossCheckHeader, headerNvc));

        #endregion SpeedCompareMode

        #region PageTolleranceLimits

        NameValueCollection tollNvc = new NameValueCollection();

        string absSpeedDiff;
        // The selected speed decides between the linear and the rotatory format string; both get
        // the same three arguments: limit value, its label and the tolerance level.
        if (motion.IsSpeedLinear(motion.SelectedSpeed))
        {
          absSpeedDiff = StringHelper.SafeFormat(generalStringsRp.cl0DorrerenFunctionElementsGeneralReportLinearSpeedValue, fe.AbsolutSpeedDifLimit.Value, fe.AbsolutSpeedDifLimit.Label, _fe.SpeedDiffTolLevel.Value);
        }
        else
        {
          absSpeedDiff = StringHelper.SafeFormat(generalStringsRp.cl0DorrerenFunctionElementsGeneralReportRotatorySpeedValue, fe.AbsolutSpeedDifLimit.Value, fe.AbsolutSpeedDifLimit.Label, _fe.SpeedDiffTolLevel.Value);
        }
        tollNvc.Add(stringsRp.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsAbsSpeedDifLimit, absSpeedDiff);

        string speedDiff1 = StringHelper.SafeFormat("{0} {1}", fe.FirstSpeedDifference.Value, fe.FirstSpeedDifference.Label);
        tollNvc.Add(stringsRp.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference1, speedDiff1);

        string speedDiff2 = StringHelper.SafeFormat("{0} {1}", fe.SecondSpeedDifference.Value, fe.SecondSpeedDifference.Label);
        // The second difference shows the inactive text only when both the first and the second
        // difference are 0. If just one of them is 0, the number is shown, for example "0 " plus
        // the label.
        if (fe.SecondSpeedDifference.Value == 0 && fe.FirstSpeedDifference.Value == 0)
        {
          speedDiff2 = stringsRp.cl0FunctionElementsSpeedCrossCheckFooterInfoInactive;
        }

        tollNvc.Add(stringsRp.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference2, speedDiff2);

        string lim1 = StringHelper.SafeFormat("{0} {1}", fe.FirstLimitExceedTimer.Value, fe.FirstLimitExceedTimer.Label);
        tollNvc.Add(stringsRp.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer1, lim1);

        string speedDiff3 = StringHelper.SafeFormat("{0} {1}", fe.ThirdSpeedDifference.Value, fe.ThirdSpeedDifference.Label);
        // The third difference shows the inactive text only when it is 0 while the second is not.
        // With the second and third both 0, the row shows the plain zero value instead.
        if ( fe.ThirdSpeedDifference.Value == 0 && fe.SecondSpeedDifference.Value != 0)
        {
          speedDiff3 = stringsRp.cl0FunctionElementsSpeedCrossCheckFooterInfoInactive;
        }

        tollNvc.Add(stringsRp.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsSpeedDifference3, speedDiff3);

        string lim2 = StringHelper.SafeFormat("{0} {1}", fe.SecondLimitExceedTimer.Value, fe.SecondLimitExceedTimer.Label);
        tollNvc.Add(stringsRp.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsLimitExceedTimer2, lim2);

        // Rows appear in insertion order: limit, difference 1, difference 2, timer 1, difference
        // 3, timer 2.
        ret.Add(new ChapterReportSnippet(stringsRp.cl0NessyFunctionElementsSpeedCrossCheckToleranceLimitsPageTitle, tollNvc));

        #endregion PageTolleranceLimits

        #region PageSpeedOutputMode

        NameValueCollection speedOutNvc = new NameValueCollection();

        // The converter turns the enum mode into its display text, the same way the compare mode
        // was converted for the header chapter.
        string speedOutputModeValue = SpeedOutputModeConverter.Convert(fe.SpeedOutputMode);
        speedOutNvc.Add(stringsRp.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModeHeaderText, speedOutputModeValue);

        ret.Add(new ChapterReportSnippet(stringsRp.cl0NessyFunctionElementsSpeedCrossCheckSpeedOutputModePageTitle, speedOutNvc));

        #endregion PageSpeedOutputMode

        #region PageEffectiveCheck

        NameValueCollection effectiveCheckNvc = new NameValueCollection();
        // Both branches add the same two labels, so the chapter always has two rows; only the
        // values switch to the disabled text.
        if (fe.IsEffectiveCheckActive)
        {
          effectiveCheckNvc.Add(stringsRp.cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckMaxTimeWithout, StringHelper.SafeFormat("{0} {1}", fe.MaximumTimeWithoutEffectiveCheck.Value, fe.MaximumTimeWithoutEffectiveCheck.Label));
          effectiveCheckNvc.Add(stringsRp.cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckMinSpeed, StringHelper.SafeFormat("{0} {1}", fe.MinimumSpeedLevelEffectiveCheck.Value, fe.MinimumSpeedLevelEffectiveCheck.Label));
        }
        else
        {
          effectiveCheckNvc.Add(stringsRp.cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckMaxTimeWithout, stringsRp.cl0NessyFunctionElementsSpeedCrossCheckV2DisabledSmall);
          effectiveCheckNvc.Add(stringsRp.cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckMinSpeed, stringsRp.cl0NessyFunctionElementsSpeedCrossCheckV2DisabledSmall);
        }

        ret.Add(new ChapterReportSnippet(stringsRp.cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckPageTitle, effectiveCheckNvc));

        #endregion PageEffectiveCheck
      }

      // The chapters come out in the order they were added, which is the order they appear in the
      // report.
      return ret;
    }

    public override IMotionScalingType GetFeMotionScaling()
    {
      // The scaling comes from the stored element's first motion input, not from the clone used in
      // CreateReport.
      return _fe.MotionScalingIn1;
    }
  }
}
