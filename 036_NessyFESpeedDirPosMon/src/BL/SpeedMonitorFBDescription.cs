/*
 * Describes the speed-monitor variant of the speed, direction and position monitor function
 * element to the logic editor. It wraps one NfsdpmFE and supplies its block metadata, default
 * signals, configuration pages, report snippet and default parameters. The constructor builds the
 * block info once, and FunctionBlockInfo refreshes its names on each read. DefaultInputOutput and
 * LoadFunctionElementDefaults both let the base class act first and then override it, switching
 * off the position and profile signals and clearing every position profile.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common;
using static NessyFE.SpeedAndPositionMonitorCommon.SdpmResourcePackage;
using NessyFE.SpeedDirPosMon.Factory;
using NessyFE.SpeedDirPosMon.Report;
using NessyFE.SpeedAndPositionMonitorCommon.FEs.SdpmV1;
using static NessyFE.SpeedAndPositionMonitorCommon.SdmResourcePackage;

namespace NessyFE.SpeedDirPosMon.BL
{
  public sealed class SpeedMonitorFBDescription : BaseFBDescription
  {
    /// <summary>
    /// Built once in the constructor. FunctionBlockInfo changes it in place and returns it, so
    /// every caller gets the same instance.
    /// </summary>
    private readonly IFunctionBlockInfo _fbInfo;

    /// <summary>
    /// FunctionElement must be assigned before the initializer reads its Version and FunctionId.
    /// Revision keeps only major and minor, so a version 2.3.x element gives Revision 2.3.
    /// </summary>
    public SpeedMonitorFBDescription(NfsdpmFE fe)
    {
      FunctionElement = fe;

      _fbInfo = new FunctionBlockInfo
      {
        Revision = new Version(FunctionElement.Version.Major, FunctionElement.Version.Minor),
        SFB_ID = FunctionElement.FunctionId,
        ExSFB_ID = SpeedDirPosMonSubIDs.SpeedMonitor,
        Icon = NessyFE.SpeedAndPositionMonitorCommon.SdmResourcePackage.Resources.Bin.SdmFeIcon,
        FaultPresent = false,
        OptionalTreeOrderNumber = 0
      };
    }

    #region Properties

    /// <summary>
    /// FactoryFunctions receives this in AddPagesToDialog. It has the same value as the explicit
    /// SpeedMonitor arguments passed to the report page and to GetReportSnippet.
    /// </summary>
    public override SpeedDirPosMonVariant Variant
    {
      get
      {
        return SpeedDirPosMonVariant.SpeedMonitor;
      }
    }

    public override IFunctionBlockInOutParamter DefaultInputOutput
    {
      get
      {
        // Direct cast, so an element of any other type throws InvalidCastException here.
        var fe = (NfsdpmFE)FunctionElement;
        // Takes the base defaults and only clears flags on them. Each signal's Offset is used as
        // the index into Inputs or Outputs, so it must lie inside the list the base returns.
        var feBase = base.DefaultInputOutput;
        // The mute-position input and the three profile-select inputs each have both Activated and
        // IsUsable cleared.
        feBase.Inputs[fe.MutePositionMon.Offset].Activated = false;
        feBase.Inputs[fe.MutePositionMon.Offset].IsUsable = false;
        feBase.Inputs[fe.ProfileSel1.Offset].Activated = false;
        feBase.Inputs[fe.ProfileSel1.Offset].IsUsable = false;
        feBase.Inputs[fe.ProfileSel2.Offset].Activated = false;
        feBase.Inputs[fe.ProfileSel2.Offset].IsUsable = false;
        feBase.Inputs[fe.ProfileSel3.Offset].Activated = false;
        feBase.Inputs[fe.ProfileSel3.Offset].IsUsable = false;

        // Both flags are also cleared on the position status, position auxiliary status, position
        // monitor status, profile speed-enable and speed monitor status outputs.
        feBase.Outputs[fe.PositionStatusID.Offset].Activated = false;
        feBase.Outputs[fe.PositionStatusID.Offset].IsUsable = false;
        feBase.Outputs[fe.PosAuxStatus.Offset].Activated = false;
        feBase.Outputs[fe.PosAuxStatus.Offset].IsUsable = false;
        feBase.Outputs[fe.PositionMonitorStatus.Offset].Activated = false;
        feBase.Outputs[fe.PositionMonitorStatus.Offset].IsUsable = false;
        feBase.Outputs[fe.ProfileSpeedEnableIdeID.Offset].Activated = false;
        feBase.Outputs[fe.ProfileSpeedEnableIdeID.Offset].IsUsable = false;
        feBase.Outputs[fe.SpeedMonitorStatus.Offset].Activated = false;
        feBase.Outputs[fe.SpeedMonitorStatus.Offset].IsUsable = false;

        return feBase;
      }
    }

    public override IFunctionBlockInfo FunctionBlockInfo
    {
      get
      {
        // Reassigned from the resource strings on every read. Name and SubName get the same
        // speed-monitor string.
        _fbInfo.Name = NessyFE.SpeedAndPositionMonitorCommon.SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonFunctionBlockName_SpeedMonitor;
        _fbInfo.SubName = NessyFE.SpeedAndPositionMonitorCommon.SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonFunctionBlockName_SpeedMonitor;
        _fbInfo.SetMotionCategory(Dorreren.FE.Common.FeResourcePackage.Resources.Strings);

        return _fbInfo;
      }
    }

    #endregion Properties

    public override void AddPagesToDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, IFunctionBlockConfigDialog configDialog, object parentNavItem, bool readOnly)
    {
      // The factory is built for this block's variant and creates every page below except the user
      // comment page.
      var factory = new FactoryFunctions(functionBlock, fbInOut, Variant);

      // Pages are inserted in this order: report, units, standstill, speed ranges, speed limits,
      // direction monitor, then user comment. Only the units page passes true as the fifth
      // argument.
      configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateReportPage(SpeedDirPosMonVariant.SpeedMonitor), parentNavItem, false, readOnly, false, false);

      configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateUnitsPage(), parentNavItem, true, readOnly, false, false);
      configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateMocStandstillMonitorPage(), parentNavItem, false, readOnly, false, false);
      configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateSpeedRangesPage(), parentNavItem, false, readOnly, false, false);
      configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateSpeedLimitsPage(), parentNavItem, false, readOnly, false, false);
      // Passes false here, where the ten-speed-limits description passes true.
      configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateDirectionMonitorPage(false), parentNavItem, false, readOnly, false, false);

      configDialog.InsertConfigPage(functionBlock, fbInOut, FeUserCommentPageVM.Create(), parentNavItem, false, readOnly, false, false);

      // The dialog takes the factory and disposes it on closing, so it is not disposed here.
      configDialog.AddItemThatShouldDisposeWhileClosing(factory);
    }

    public override string GetReportSnippet(IFunctionBlock functionBlock)
    {
      // Passes null as the second argument and false as the last one, and returns only the
      // report's XML snippet.
      var report = new SdmSimpleReport(functionBlock, null,SpeedDirPosMonVariant.SpeedMonitor, false);
      return report.FeXmlSnipped;
    }

    public override void LoadFunctionElementDefaults()
    {
      // "as" yields null for any other element type. The first use of fe is inside the try below,
      // so the resulting exception ends in the message box instead of propagating.
      var fe = FunctionElement as NfsdpmFE;
      // The base defaults are applied first so that the assignments below override them.
      base.LoadFunctionElementDefaults();

      try
      {
        // All seven profiles and the position limit list are emptied, and ProfilesMaxCnt is set to
        // 0 further down.
        fe.Profile1.Length = 0; 
        fe.Profile2.Length = 0; 
        fe.Profile3.Length = 0; 
        fe.Profile4.Length = 0; 
        fe.Profile5.Length = 0; 
        fe.Profile6.Length = 0; 
        fe.Profile7.Length = 0; 
        fe.PositionLimit.Length = 0;
        fe.ProfilesMaxCnt.Value = 0;
        // SpeedLimitMaxCnt is set to 9, and the slope count is set to 0 both as its value and as
        // its default.
        fe.SpeedLimitMaxCnt.Value = 9;
        fe.SlopesUI.Count.Value = 0;
        fe.SlopesUI.Count.DefaultValue = 0;
        fe.MotionUI.MotionType.MotionType.Value = NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_MotionTypeMotionTypeValues.Extended;
        // The slope count is 0, but every slope element still gets a NormalizedSpeed default of
        // 100 and a TimeValue default of 1000.
        foreach (var slope in fe.SlopesUI.Slopes.AllElements)
        {
          slope.NormalizedSpeed.DefaultValue = 100;
          slope.TimeValue.DefaultValue = 1000;
        }
      }
      catch (Exception)
      {
        // Assignments made before a failure are kept, not rolled back. The message identifies the
        // element by its FunctionId and SubIndexUIParam value.
        MessageBox.Show(Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat("Could not load Defaults for Function Element with ID: {0} and SubIndex: {1}", 
          FunctionElement.FunctionId, FunctionElement.SubIndexUIParam.Value));
      }
    }

    public override void PerformNewUiParameter(IFEBase feBase, UIParamsReceiveMessage message)
    {
      // Direct cast, so any other element type throws here.
      var fe = (NfsdpmFE)feBase;

      // Looks in the received message for an earlier extended motion parameter tied to fe.Motion.
      // A null result leaves the element unchanged.
      var prev = message.TryGetUIParam<NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType>(fe.Motion, NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType.TypeIdValue.Id);
      if (prev != null)
      {
        // The position factor, speed factor and maximum sample age are copied into MotionUI, then
        // the whole earlier parameter is copied into InMotion1.
        fe.MotionUI.MotionScaling.Scaling.PosFactor.Value = prev.MotionScaling.Scaling.PosFactor.Value;
        fe.MotionUI.MotionScaling.Scaling.SpeedFactor.Value = prev.MotionScaling.Scaling.SpeedFactor.Value;
        fe.MotionUI.MotionScaling.MaxSampleAge.Value = prev.MotionScaling.MaxSampleAge.Value;
        prev.CopyTo(fe.InMotion1);
      }
    }
  }
}
