using System.Collections.Generic;
using System.Linq;
using NessyFE.EasyAppStationaryMachine;
using NessyFETypes.EasyAppStationaryMachineType;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.PlausiChecks
{
  /// <summary>Provides functionality for doing plausibility checks of speed monitoring parameters.</summary>
  public static class PlausiCheckSpeedMonitoring
  {
    /// <summary>Checks the plausibility of the speed monitoring values.</summary>
    /// <param name="appStationaryMachineFE">The app stationary machine.</param>
    /// <returns>List of errors.</returns>
    public static List<Dorreren.AppEditor.LogicEditor.Common.Plausibility.IFunctionBlockPlausibilityResultObject> CheckPlausibilitySpeedMonitoring(EasyAppStationaryMachineFE appStationaryMachineFE)
    {
      // Each entry is one independent finding, so a valid configuration yields an empty list,
      // never null.
      var errors = new List<Dorreren.AppEditor.LogicEditor.Common.Plausibility.IFunctionBlockPlausibilityResultObject>();

      // In expert mode none of these checks add an entry; the speed footer still shows them, as
      // warnings.
      if (!appStationaryMachineFE.Parameters.ExpertMode.Value && !StandstillSpeedValid(appStationaryMachineFE))
      {
        var error = new Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.FunctionBlockPlausibilityResultObject
        {
          ParameterName = EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedMonitoringPageTitle,
          FailureText = EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillSmallerAsEncoderResolution
        };
        errors.Add(error);
      }

      // No encoder guard here: with standstill 5 and reduced speed 5 this fails even if no encoder
      // is connected.
      if (!appStationaryMachineFE.Parameters.ExpertMode.Value && !StandstillSmallerThanReducedSpeed(appStationaryMachineFE))
      {
        var error = new Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.FunctionBlockPlausibilityResultObject
        {
          ParameterName = EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedMonitoringPageTitle,
          FailureText = EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillMustSmallerAsServiceSpeed
        };
        errors.Add(error);
      }

      // This helper returns true on the failing case, so unlike the other three checks it is not
      // negated.
      if (!appStationaryMachineFE.Parameters.ExpertMode.Value && ReducedSpeedSmallerSpAcquisition(appStationaryMachineFE))
      {
        var error = new Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.FunctionBlockPlausibilityResultObject
        {
          ParameterName = EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedMonitoringPageTitle,
          FailureText = EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedIsSmallerSpeedAcquistionResolution
        };
        errors.Add(error);
      }

      // Equal values count as a failure, e.g. reduced speed 1000 with max speed 1000.
      if (!appStationaryMachineFE.Parameters.ExpertMode.Value && !ReducedSpeed2SmallerThanMaxSpeed(appStationaryMachineFE))
      {
        var error = new Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.FunctionBlockPlausibilityResultObject
        {
          ParameterName = EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedMonitoringPageTitle,
          FailureText = EasyAppsResourcePackage.Resources.Strings.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedIsNotSmallerMaxSpeed
        };
        errors.Add(error);
      }

      // Entries keep the order of the checks above.
      return errors;
    }

    /// <summary>Check standstill speed < speed acquisition resolution.</summary>
    /// <param name="appStationaryMachineFE">The app stationary machine FE.</param>
    /// <returns><c>true</c>, if the parameters are valid; otherwise, <c>false</c>.</returns>
    public static bool StandstillSpeedValid(EasyAppStationaryMachineFE appStationaryMachineFE)
    {
      // Without any connected encoder there is no resolution to compare against, so the check
      // passes.
      if ((appStationaryMachineFE.Parameters.ConnectedEncoder1.Value != GlbUI_ParametersConnectedEncoder1Values.None) || (appStationaryMachineFE.Parameters.ConnectedEncoder2.Value != GlbUI_ParametersConnectedEncoder2Values.None))
      {
        // Zero standstill speed is always accepted; otherwise, e.g. resolution 10, standstill 8
        // fails and 10 passes.
        return appStationaryMachineFE.Parameters.StandstillSpeed.Value == 0 ||
               appStationaryMachineFE.Parameters.StandstillSpeed.Value >=
               appStationaryMachineFE.Parameters.ConnectedSpeedAquesitionResolution.Value;
      }

      return true;
    }

    /// <summary>Check standstill speed < reduced speed.</summary>
    /// <param name="appStationaryMachineFE">The app stationary machine FE.</param>
    /// <returns><c>true</c>, if the parameters are valid; otherwise, <c>false</c>.</returns>
    public static bool StandstillSmallerThanReducedSpeed(EasyAppStationaryMachineFE appStationaryMachineFE)
    {
      // Strict comparison, so standstill 0 with reduced speed 0 also fails.
      return appStationaryMachineFE.Parameters.StandstillSpeed.Value < appStationaryMachineFE.Parameters.ReducedSpeed2.Value;
    }

    /// <summary>Check reduced speed > = speed acquisition resolution.</summary>
    /// <param name="appStationaryMachineFE">The app stationary machine FE.</param>
    /// <returns><c>true</c>, if the parameters are valid; otherwise, <c>false</c>.</returns>
    public static bool ReducedSpeedSmallerSpAcquisition(EasyAppStationaryMachineFE appStationaryMachineFE)
    {
      // True means invalid: e.g. resolution 10, reduced speed 4 returns true, while reduced speed
      // 0 returns false.
      return appStationaryMachineFE.Parameters.ReducedSpeed2.Value != 0 && appStationaryMachineFE.Parameters.ReducedSpeed2.Value < appStationaryMachineFE.Parameters.ConnectedSpeedAquesitionResolution.Value;
    }

    /// <summary>Check reduced speed = 0 or outside the range from the speed acquisition resolution up to its triple</summary>
    /// <param name="appStationaryMachineFE">The app stationary machine FE.</param>
    /// <returns><c>true</c>, if the parameters are valid; otherwise, <c>false</c>.</returns>
    public static bool ReducedSpeed2IsValid(EasyAppStationaryMachineFE appStationaryMachineFE)
    {
      // Like the standstill check, this passes whenever both encoders are set to None.
      if ((appStationaryMachineFE.Parameters.ConnectedEncoder1.Value != GlbUI_ParametersConnectedEncoder1Values.None) || (appStationaryMachineFE.Parameters.ConnectedEncoder2.Value != GlbUI_ParametersConnectedEncoder2Values.None))
      {
        var reducedSpeed = appStationaryMachineFE.Parameters.ReducedSpeed2.Value;
        var speedAcquisitionResolution = appStationaryMachineFE.Parameters.ConnectedSpeedAquesitionResolution.Value;
        // Accepts 0 or values outside [resolution, 3*resolution): with resolution 10, 5 and 30
        // pass, 10 and 29 fail.
        return (reducedSpeed == 0) || !(reducedSpeed >= speedAcquisitionResolution) || !(reducedSpeed < (3 * speedAcquisitionResolution));
      }

      return true;
    }

    /// <summary>Check reduced speed 2 &lt; max speed</summary>
    /// <param name="appStationaryMachineFE">The app stationary machine FE.</param>
    /// <returns><c>true</c>, if the parameters are valid; otherwise, <c>false</c>.</returns>
    public static bool ReducedSpeed2SmallerThanMaxSpeed(EasyAppStationaryMachineFE appStationaryMachineFE)
    {
      // Strict less-than; equal reduced and max speed counts as invalid.
      return appStationaryMachineFE.Parameters.ReducedSpeed2.Value < appStationaryMachineFE.Parameters.MaxSpeed.Value;
    }

    /// <summary>Check reduced speed 2 not too close to max speed</summary>
    /// <param name="appStationaryMachineFE">The app stationary machine FE.</param>
    /// <returns><c>true</c>, if the parameters are valid; otherwise, <c>false</c>.</returns>
    public static bool ReducedSpeed2NotTooCloseToMaxSpeed(EasyAppStationaryMachineFE appStationaryMachineFE)
    {
      var reducedSpeed = appStationaryMachineFE.Parameters.ReducedSpeed2.Value;
      var maxSpeed = appStationaryMachineFE.Parameters.MaxSpeed.Value;
      // True means the pair is valid here, for example reduced speed 1000 with max speed 2000. It
      // fails only while reduced speed is above max/10 and below max. Integer division may round,
      // e.g. max 95 yields a limit of 9.
      return ((reducedSpeed >= maxSpeed) || !(reducedSpeed > maxSpeed / 10));
    }
  }
}
