using System;
using System.Collections.Generic;
using System.Linq;
using lib.ResourceManagement;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Windows;

namespace NessyFE.ValveMonitoring.Properties
{
  [GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
  [DebuggerNonUserCode]
  public class FE_00015 : DelegatingResourcePackage, IDisposable
  {
    public BinRP Bin { get; private set; }

    public FE_00015(IResourcePackage resourcePackage)
      : base(resourcePackage)
    {
      Strings = new StringsRP(resourcePackage);
      Bin = new BinRP(resourcePackage);
    }

    public void Dispose()
    {
      Bin.Dispose();
    }

    public StringsRP Strings { get; private set; }

    [GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [DebuggerNonUserCode]
    public class BinRP : CachingResourcePackage
    {
      public BinRP(IResourcePackage resourcePackage)
        : base(resourcePackage)
      {
      }

      #region Object-Accessor: Bitmap

      public System.Drawing.Bitmap ValvemonitoringFeIcon
      {
        get { return GetCachedObject<System.Drawing.Bitmap>(Ids.ValvemonitoringFeIcon); }
      }

      public System.Drawing.Bitmap UncachedValvemonitoringFeIcon()
      {
        return GetObject<System.Drawing.Bitmap>(Ids.ValvemonitoringFeIcon);
      }

      #endregion Object-Accessor

      [Conditional("DEBUG")]
      public static void AssertValidId(string resourceId)
      {
        System.Diagnostics.Debug.Assert(AllIds.Any(id => id == resourceId), $"Unknown string ressource id: {resourceId}");
      }

      public static IEnumerable<string> AllIds
      {
        get
        {
          yield return Ids.ValvemonitoringFeIcon;
        }
      }

      public static class Ids
      {
        public static string ValvemonitoringFeIcon { get { return @"ValvemonitoringFeIcon"; } }
      }
    }

    [GeneratedCode("Tools.ResourceCodegen2.ResourceCodegen2", "1.0.0.0")]
    [DebuggerNonUserCode]
    public class StringsRP : DelegatingResourcePackage
    {
      public StringsRP(IResourcePackage resourcePackage)
        : base(resourcePackage)
      {
      }

      #region String-Accessor: String

      public string cl0NessyFunctionElementsGeneralUnitMilliSecond
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsGeneralUnitMilliSecond); }
      }

      public string cl0NessyFunctionElementsGeneralParameter
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsGeneralParameter); }
      }

      public string cl0NessyFunctionElementsGeneralValue
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsGeneralValue); }
      }

      public string cl0NessyFunctionElementsValveMonitorFunctionBlockName
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsValveMonitorFunctionBlockName); }
      }

      public string cl0NessyFunctionElementsValveMonitorIn1
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsValveMonitorIn1); }
      }

      public string cl0NessyFunctionElementsValveMonitorIn2
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsValveMonitorIn2); }
      }

      public string cl0NessyFunctionElementsValveMonitorIn3
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsValveMonitorIn3); }
      }

      public string cl0NessyFunctionElementsValveMonitorIn4
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsValveMonitorIn4); }
      }

      public string cl0NessyFunctionElementsValveMonitorOut1
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsValveMonitorOut1); }
      }

      public string cl0NessyFunctionElementsValveMonitorOut2
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsValveMonitorOut2); }
      }

      public string cl0NessyFunctionElementsValveMonitorOut3
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsValveMonitorOut3); }
      }

      public string cl0NessyFunctionElementsValveMonitorOut4
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsValveMonitorOut4); }
      }

      public string cl0NessyFunctionElementsValveMonitorParamterViewHeaderText
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsValveMonitorParamterViewHeaderText); }
      }

      public string cl0NessyFunctionElementsValveMonitorParamterViewInfoText
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsValveMonitorParamterViewInfoText); }
      }

      public string cl0NessyFunctionElementsValveMonitorParameterConfigPageTitle
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsValveMonitorParameterConfigPageTitle); }
      }

      public string cl0NessyFunctionElementsValveMonitorModeHeaderText
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsValveMonitorModeHeaderText); }
      }

      public string cl0NessyFunctionElementsValveMonitorModeSingle
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsValveMonitorModeSingle); }
      }

      public string cl0NessyFunctionElementsValveMonitorModeDouble
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsValveMonitorModeDouble); }
      }

      public string cl0NessyFunctionElementsValveMonitorModeDirectional
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsValveMonitorModeDirectional); }
      }

      public string cl0NessyFunctionElementsValveMonitorContinuousMonitoring
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsValveMonitorContinuousMonitoring); }
      }

      public string cl0NessyFunctionElementsValveMonitorMaxSwitchOnFeedbackDelay
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsValveMonitorMaxSwitchOnFeedbackDelay); }
      }

      public string cl0NessyFunctionElementsValveMonitorMaxSwitchOffFeedbackDelay
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsValveMonitorMaxSwitchOffFeedbackDelay); }
      }

      public string cl0NessyFunctionElementsValveMonitorContinuousMonitoringActive
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsValveMonitorContinuousMonitoringActive); }
      }

      public string cl0NessyFunctionElementsValveMonitorContinuousMonitoringInactive
      {
        get { return GetObject<string>(Ids.cl0NessyFunctionElementsValveMonitorContinuousMonitoringInactive); }
      }

      #endregion String-Accessor

      [Conditional("DEBUG")]
      public static void AssertValidId(string resourceId)
      {
        System.Diagnostics.Debug.Assert(AllIds.Any(id => id == resourceId), $"Unknown string ressource id: {resourceId}");
      }

      public static IEnumerable<string> AllIds
      {
        get
        {
          yield return Ids.cl0NessyFunctionElementsGeneralUnitMilliSecond;
          yield return Ids.cl0NessyFunctionElementsGeneralParameter;
          yield return Ids.cl0NessyFunctionElementsGeneralValue;
          yield return Ids.cl0NessyFunctionElementsValveMonitorFunctionBlockName;
          yield return Ids.cl0NessyFunctionElementsValveMonitorIn1;
          yield return Ids.cl0NessyFunctionElementsValveMonitorIn2;
          yield return Ids.cl0NessyFunctionElementsValveMonitorIn3;
          yield return Ids.cl0NessyFunctionElementsValveMonitorIn4;
          yield return Ids.cl0NessyFunctionElementsValveMonitorOut1;
          yield return Ids.cl0NessyFunctionElementsValveMonitorOut2;
          yield return Ids.cl0NessyFunctionElementsValveMonitorOut3;
          yield return Ids.cl0NessyFunctionElementsValveMonitorOut4;
          yield return Ids.cl0NessyFunctionElementsValveMonitorParamterViewHeaderText;
          yield return Ids.cl0NessyFunctionElementsValveMonitorParamterViewInfoText;
          yield return Ids.cl0NessyFunctionElementsValveMonitorParameterConfigPageTitle;
          yield return Ids.cl0NessyFunctionElementsValveMonitorModeHeaderText;
          yield return Ids.cl0NessyFunctionElementsValveMonitorModeSingle;
          yield return Ids.cl0NessyFunctionElementsValveMonitorModeDouble;
          yield return Ids.cl0NessyFunctionElementsValveMonitorModeDirectional;
          yield return Ids.cl0NessyFunctionElementsValveMonitorContinuousMonitoring;
          yield return Ids.cl0NessyFunctionElementsValveMonitorMaxSwitchOnFeedbackDelay;
          yield return Ids.cl0NessyFunctionElementsValveMonitorMaxSwitchOffFeedbackDelay;
          yield return Ids.cl0NessyFunctionElementsValveMonitorContinuousMonitoringActive;
          yield return Ids.cl0NessyFunctionElementsValveMonitorContinuousMonitoringInactive;
        }
      }

      public static class Ids
      {
        public static string cl0NessyFunctionElementsGeneralUnitMilliSecond { get { return @"cl0NessyFunctionElementsGeneralUnitMilliSecond"; } }
        public static string cl0NessyFunctionElementsGeneralParameter { get { return @"cl0NessyFunctionElementsGeneralParameter"; } }
        public static string cl0NessyFunctionElementsGeneralValue { get { return @"cl0NessyFunctionElementsGeneralValue"; } }
        public static string cl0NessyFunctionElementsValveMonitorFunctionBlockName { get { return @"cl0NessyFunctionElementsValveMonitorFunctionBlockName"; } }
        public static string cl0NessyFunctionElementsValveMonitorIn1 { get { return @"cl0NessyFunctionElementsValveMonitorIn1"; } }
        public static string cl0NessyFunctionElementsValveMonitorIn2 { get { return @"cl0NessyFunctionElementsValveMonitorIn2"; } }
        public static string cl0NessyFunctionElementsValveMonitorIn3 { get { return @"cl0NessyFunctionElementsValveMonitorIn3"; } }
        public static string cl0NessyFunctionElementsValveMonitorIn4 { get { return @"cl0NessyFunctionElementsValveMonitorIn4"; } }
        public static string cl0NessyFunctionElementsValveMonitorOut1 { get { return @"cl0NessyFunctionElementsValveMonitorOut1"; } }
        public static string cl0NessyFunctionElementsValveMonitorOut2 { get { return @"cl0NessyFunctionElementsValveMonitorOut2"; } }
        public static string cl0NessyFunctionElementsValveMonitorOut3 { get { return @"cl0NessyFunctionElementsValveMonitorOut3"; } }
        public static string cl0NessyFunctionElementsValveMonitorOut4 { get { return @"cl0NessyFunctionElementsValveMonitorOut4"; } }
        public static string cl0NessyFunctionElementsValveMonitorParamterViewHeaderText { get { return @"cl0NessyFunctionElementsValveMonitorParamterViewHeaderText"; } }
        public static string cl0NessyFunctionElementsValveMonitorParamterViewInfoText { get { return @"cl0NessyFunctionElementsValveMonitorParamterViewInfoText"; } }
        public static string cl0NessyFunctionElementsValveMonitorParameterConfigPageTitle { get { return @"cl0NessyFunctionElementsValveMonitorParameterConfigPageTitle"; } }
        public static string cl0NessyFunctionElementsValveMonitorModeHeaderText { get { return @"cl0NessyFunctionElementsValveMonitorModeHeaderText"; } }
        public static string cl0NessyFunctionElementsValveMonitorModeSingle { get { return @"cl0NessyFunctionElementsValveMonitorModeSingle"; } }
        public static string cl0NessyFunctionElementsValveMonitorModeDouble { get { return @"cl0NessyFunctionElementsValveMonitorModeDouble"; } }
        public static string cl0NessyFunctionElementsValveMonitorModeDirectional { get { return @"cl0NessyFunctionElementsValveMonitorModeDirectional"; } }
        public static string cl0NessyFunctionElementsValveMonitorContinuousMonitoring { get { return @"cl0NessyFunctionElementsValveMonitorContinuousMonitoring"; } }
        public static string cl0NessyFunctionElementsValveMonitorMaxSwitchOnFeedbackDelay { get { return @"cl0NessyFunctionElementsValveMonitorMaxSwitchOnFeedbackDelay"; } }
        public static string cl0NessyFunctionElementsValveMonitorMaxSwitchOffFeedbackDelay { get { return @"cl0NessyFunctionElementsValveMonitorMaxSwitchOffFeedbackDelay"; } }
        public static string cl0NessyFunctionElementsValveMonitorContinuousMonitoringActive { get { return @"cl0NessyFunctionElementsValveMonitorContinuousMonitoringActive"; } }
        public static string cl0NessyFunctionElementsValveMonitorContinuousMonitoringInactive { get { return @"cl0NessyFunctionElementsValveMonitorContinuousMonitoringInactive"; } }
      }
    }
  }
}
