/*
 * Describes the ten-speed-limits variant of the speed, direction and position monitor function
 * element to the logic editor, wrapping one NfsdpmFE in the same way as the speed-monitor
 * description. It does not override DefaultInputOutput, so the base signal defaults apply
 * unchanged. Its dialog adds position and position-management pages and passes true to the
 * direction monitor page. Its defaults keep one entry in the first profile and set the profile
 * maximum to 2, where the speed-monitor variant empties all profiles.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Collections.Generic;
using System.Resources;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common;
using NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm;
using static NessyFE.SpeedAndPositionMonitorCommon.SdpmResourcePackage;
using NessyFE.SpeedDirPosMon.Factory;
using NessyFE.SpeedDirPosMon.Report;
using NessyFE.SpeedAndPositionMonitorCommon.FEs.SdpmV1;

namespace NessyFE.SpeedDirPosMon.BL
{
  public sealed class TenSpeedLimitsFBDescription : BaseFBDescription
  {
    /// <summary>
    /// Built once in the constructor, then changed in place and returned by FunctionBlockInfo, so
    /// all callers share this instance.
    /// </summary>
    private readonly IFunctionBlockInfo _fbInfo;

    public override SpeedDirPosMonVariant Variant
    {
      get
      {
        return SpeedDirPosMonVariant.TenSpeedLimits;
      }
    }

    /// <summary>
    /// FunctionElement must be set first because the initializer reads its Version and FunctionId.
    /// Compared with the speed-monitor description, only the sub ID and the icon differ.
    /// </summary>
    public TenSpeedLimitsFBDescription(NfsdpmFE fe)
    {
      FunctionElement = fe;

      _fbInfo = new FunctionBlockInfo
      {
        Revision = new Version(FunctionElement.Version.Major, FunctionElement.Version.Minor),
        SFB_ID = FunctionElement.FunctionId,
        ExSFB_ID = SpeedDirPosMonSubIDs.TenSpeedLimits,
        Icon = NessyFE.SpeedAndPositionMonitorCommon.SdpmResourcePackage.Resources.Bin.NF_PosMon_Icon,
        FaultPresent = false,
        OptionalTreeOrderNumber = 0
      };
    }

    #region Properties

    /// <summary>
    /// Name and SubName are reassigned from the resource strings on every read, and both get the
    /// same ten-speed-limits string.
    /// </summary>
    public override IFunctionBlockInfo FunctionBlockInfo
    {
      get
      {
        _fbInfo.Name = NessyFE.SpeedAndPositionMonitorCommon.SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonFunctionBlockName_TenSpeedLimits;
        _fbInfo.SubName = NessyFE.SpeedAndPositionMonitorCommon.SdpmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirPosMonFunctionBlockName_TenSpeedLimits;
        _fbInfo.SetMotionCategory(Dorreren.FE.Common.FeResourcePackage.Resources.Strings);

        return _fbInfo;
      }
    }

    #endregion Properties

    public override void AddPagesToDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, IFunctionBlockConfigDialog configDialog, object parentNavItem, bool readOnly)
    {
      // The factory is built with this block's variant and creates every page below except the
      // user comment page. The dialog disposes it on closing.
      var factory = new FactoryFunctions(functionBlock, fbInOut, Variant);

      // Page order is report, units, standstill, speed ranges, speed limits, position, position
      // management, direction monitor, then user comment. Only the units page passes true as the
      // fifth argument.
      configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateReportPage(SpeedDirPosMonVariant.TenSpeedLimits), parentNavItem, false, readOnly, false, false);

      configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateUnitsPage(), parentNavItem, true, readOnly, false, false);
      configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateMocStandstillMonitorPage(), parentNavItem, false, readOnly, false, false);
      configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateSpeedRangesPage(), parentNavItem, false, readOnly, false, false);
      configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateSpeedLimitsPage(), parentNavItem, false, readOnly, false, false);
      configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreatePositionPage(), parentNavItem, false, readOnly, false, false);
      configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateManagePosPage_new(), parentNavItem, false, readOnly, false, false);
      // Passes true here, where the speed-monitor description passes false.
      configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateDirectionMonitorPage(true), parentNavItem, false, readOnly, false, false);

      configDialog.InsertConfigPage(functionBlock, fbInOut, FeUserCommentPageVM.Create(), parentNavItem, false, readOnly, false, false);

      configDialog.AddItemThatShouldDisposeWhileClosing(factory);
    }

    public override string GetReportSnippet(IFunctionBlock functionBlock)
    {
      // Same report call as the speed monitor, but with the TenSpeedLimits variant.
      var report = new SdmSimpleReport(functionBlock, null, SpeedDirPosMonVariant.TenSpeedLimits, false);
      return report.FeXmlSnipped;
    }

    public override void LoadFunctionElementDefaults()
    {
      // For any other element type fe is null. That throws inside the try below and ends in the
      // message box.
      var fe = FunctionElement as NfsdpmFE;
      // The base defaults run first so the assignments below override them.
      base.LoadFunctionElementDefaults();

      try
      {
        // Length must be set to 1 before index 0 can be written. The single entry comes from
        // CalculateProfileValue with the arguments shown.
        fe.Profile1.Length = 1;
        fe.Profile1[0].Value = SpeedPositionMatrixBL.CalculateProfileValue(31, true, true, false);
        // Profiles 2 to 7 are emptied, so only the first profile holds an entry.
        fe.Profile2.Length = 0; 
        fe.Profile3.Length = 0; 
        fe.Profile4.Length = 0; 
        fe.Profile5.Length = 0; 
        fe.Profile6.Length = 0; 
        fe.Profile7.Length = 0; 
        // ProfilesMaxCnt is 2 here, where the speed monitor sets 0.
        fe.ProfilesMaxCnt.Value = 2;
        fe.PositionLimit.Length = 0;
        fe.SpeedLimitMaxCnt.Value = 9;
        fe.SlopesUI.Count.Value = 0;
        fe.SlopesUI.Count.DefaultValue = 0;
        // The motion type is ExtendedMultiturnNoCount, where the speed monitor uses Extended.
        fe.MotionUI.MotionType.MotionType.Value = NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_MotionTypeMotionTypeValues.ExtendedMultiturnNoCount;
        // Even with the slope count at 0, every slope element gets a NormalizedSpeed default of
        // 100 and a TimeValue default of 1000.
        foreach (var slope in fe.SlopesUI.Slopes.AllElements)
        {
          slope.NormalizedSpeed.DefaultValue = 100;
          slope.TimeValue.DefaultValue = 1000;
        }
      }
      catch (Exception)
      {
        // Values assigned before the failure are kept. The message identifies the element by its
        // FunctionId and SubIndexUIParam value.
        MessageBox.Show(Norvatec.Nessy.Misc.Utils.StringHelper.SafeFormat("Could not load Defaults for Function Element with ID: {0} and SubIndex: {1}",
          FunctionElement.FunctionId, FunctionElement.SubIndexUIParam.Value));
      }
    }

    public override void PerformNewUiParameter(IFEBase feBase, UIParamsReceiveMessage message)
    {
      var fe = (NfsdpmFE)feBase;

      // Null means no earlier extended motion parameter was found in the message, and the element
      // stays unchanged. Otherwise its scaling and sample age are copied into MotionUI, then the
      // whole parameter is copied into InMotion1.
      var prev = message.TryGetUIParam<NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType>(fe.Motion, NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType.TypeIdValue.Id);
      if (prev != null)
      {
        fe.MotionUI.MotionScaling.Scaling.PosFactor.Value = prev.MotionScaling.Scaling.PosFactor.Value;
        fe.MotionUI.MotionScaling.Scaling.SpeedFactor.Value = prev.MotionScaling.Scaling.SpeedFactor.Value;
        fe.MotionUI.MotionScaling.MaxSampleAge.Value = prev.MotionScaling.MaxSampleAge.Value;
        prev.CopyTo(fe.InMotion1);
      }
    }
  }
}
