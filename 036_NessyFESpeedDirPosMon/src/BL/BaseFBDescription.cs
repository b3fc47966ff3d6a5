/*
 * Supplies the logic editor with the description of a function block whose function element is an
 * NfsdpmFE. It provides one diagnostic online element for the speed limit, an online element for
 * the motion input, the default captions and activation states of every input and output, the
 * configuration dialog and the plausibility checks. Each override first casts the element to
 * NfsdpmFE: GetDiagnoseOnlineElements then yields nothing, GetInputOnlineElements falls back to
 * the base and CheckUiParameterValid returns an empty list when the cast fails, while
 * DefaultInputOutput casts directly and throws instead. Subclasses supply Variant, which decides
 * which rules the plausibility checks apply.
 */
using System.Collections.Generic;

using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.FE.Common;

using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.Helper;
using Dorreren.FE.FE;
using Dorreren.FE.Interfaces;
using NessyFE.SpeedAndPositionMonitorCommon;
using NessyFE.SpeedAndPositionMonitorCommon.BL;
using NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm;
using NessyFE.SpeedAndPositionMonitorCommon.FEs.SdpmV1;
using NessyFE.SpeedAndPositionMonitorCommon.OnlineElement.Sdpm;
using NessyFE.SpeedAndPositionMonitorCommon.PlausiChecks;
using NessyFE.SpeedDirPosMon.Diagspace;
using NessyFE.SpeedDirPosMon.Factory;
using NessyFETypes.DMonExtendedMotionTypes;
using NessyFETypes.DMonUIExtendedMotionTypes;

namespace NessyFE.SpeedDirPosMon.BL
{
  public abstract class BaseFBDescription : FunctionElementDescriptionBase
  {

    /// <summary>
    /// Passed to the motion input check as is and compared with SpeedMonitor for the position
    /// check, so each subclass changes which plausibility rules run.
    /// </summary>
    public abstract SpeedDirPosMonVariant Variant { get; }

    /// <summary>
    /// Because this is an iterator, the cast and the image load run only when the caller enumerates
    /// the result; when the cast works exactly one element is yielded.
    /// </summary>
    public override IEnumerable<FunctionElementOnlineElement> GetDiagnoseOnlineElements(IFEBase baseFe)
    {
      var fe = baseFe as NfsdpmFE;
      if (fe == null) yield break;

      var diagnoseImage = Dorreren.AppEditor.LogicEditor.Common.Helper.ImageHelper.LoadBitmap(FeResourcePackage.Resources.Bin.DiagnoseOnlineElementImage, false);

      // The same MotionUI is passed as both adapter arguments, and the element reads its value
      // from the Diagspace speed limit of this FE.
      var diagSpeedLimit = new OnlineElementDiagSpeedLimit(new ExtendedMotionUiParameterAdapter(fe.MotionUI, fe.MotionUI, SpeedPositionSync.None), fe.Diagspace.SpeedLimit);

      yield return new FunctionElementOnlineElement(diagSpeedLimit, true)
                   {
                     Icon = diagnoseImage,
                     Caption = SdmResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedDirMonDiagnoseSpeedLimit
                   };
    }

    /// <summary>
    /// Only input 0 gets its own element; any other number, a missing NfsdpmFE or an input point
    /// that is not an IInOutParamter falls back to the base result.
    /// </summary>
    public override IEnumerable<FunctionElementOnlineElement> GetInputOnlineElements(IFunctionBlock functionBlock, int number)
    {
      var fe    = functionBlock.FunctionBlockConfiguration.FunctionElementRI as NfsdpmFE;
      var input = functionBlock.GetInputPoint(number) as IInOutParamter;
      if (fe == null || input == null)
        return base.GetInputOnlineElements(functionBlock, number);

      // ReSharper disable once SwitchStatementMissingSomeCases
      switch (number)
      {
        case 0: // inmotion
          // The result of CloneAndTakeOverUnits on InMotion1 and MotionUI fills both slots of the
          // adapter that MotionTypeToUiData uses for the Motion input.
          var ui = OnlineElementsFactory.CloneAndTakeOverUnits(fe.InMotion1, fe.MotionUI);
          return OnlineElementsFactory.MotionTypeToUiData(fe.Motion, input, new ExtendedMotionUiParameterAdapter(ui, ui, SpeedPositionSync.None));
      }

      return base.GetInputOnlineElements(functionBlock, number);
    }

    /// <summary>
    /// Starts from the base inputs and outputs and addresses each entry by the Offset of the
    /// matching FE signal, so the captions land on the right pins whatever the list order; entries
    /// whose Activated is not set here keep the base state.
    /// </summary>
    public override IFunctionBlockInOutParamter DefaultInputOutput
    {
      get
      {
        // A hard cast, so reading this property on a function element that is not an NfsdpmFE
        // throws InvalidCastException rather than returning the base default.
        var fe    = (NfsdpmFE)FunctionElement;
        var resP  = SdpmResourcePackage.Resources.Strings;
        var inOut = base.DefaultInputOutput;
        inOut.Inputs[fe.Motion.Offset].InOutDescription             = resP.cl0DorrerenFunctionElementsSpeedDirPosMonIn1;
        inOut.Inputs[fe.StandstillAck.Offset].InOutDescription      = resP.cl0DorrerenFunctionElementsSpeedDirPosMonIn2;
        inOut.Inputs[fe.StandstillAck.Offset].Activated             = false;
        inOut.Inputs[fe.ForwardEna.Offset].InOutDescription         = resP.cl0DorrerenFunctionElementsSpeedDirPosMonIn3;
        inOut.Inputs[fe.ForwardEna.Offset].Activated                = false;
        inOut.Inputs[fe.BackwardEna.Offset].InOutDescription        = resP.cl0DorrerenFunctionElementsSpeedDirPosMonIn4;
        inOut.Inputs[fe.BackwardEna.Offset].Activated               = false;
        inOut.Inputs[fe.SpeedEnableID.Offset].InOutDescription      = resP.cl0DorrerenFunctionElementsSpeedDirPosMonIn5;
        inOut.Inputs[fe.SpeedEnableID.Offset].Activated             = true;
        inOut.Inputs[fe.RampSel1.Offset].InOutDescription           = resP.cl0DorrerenFunctionElementsSpeedDirPosMonIn6;
        inOut.Inputs[fe.RampSel2.Offset].InOutDescription           = resP.cl0DorrerenFunctionElementsSpeedDirPosMonIn7;
        // Runs after both ramp select captions are set and receives the FE, so which of these
        // inputs show depends on the FE's current settings.
        SdpmInOutVisibility.UpdateRampSelVisibilities(fe, inOut);
        inOut.Inputs[fe.MutePositionMon.Offset].InOutDescription    = resP.cl0DorrerenFunctionElementsSpeedDirPosMonIn8;
        inOut.Inputs[fe.MutePositionMon.Offset].Activated           = false;
        inOut.Inputs[fe.ProfileSel1.Offset].InOutDescription        = resP.cl0DorrerenFunctionElementsSpeedDirPosMonIn9;
        inOut.Inputs[fe.ProfileSel2.Offset].InOutDescription        = resP.cl0DorrerenFunctionElementsSpeedDirPosMonIn10;
        inOut.Inputs[fe.ProfileSel3.Offset].InOutDescription        = resP.cl0DorrerenFunctionElementsSpeedDirPosMonIn11;
        // Called once all three profile select captions are set, again with the FE, so the visible
        // profile selects follow its configuration.
        SdpmInOutVisibility.UpdateProfileSelVisibilities(fe, inOut);

        inOut.Outputs[fe.MonitorStatus.Offset].InOutDescription     = resP.cl0DorrerenFunctionElementsSpeedDirPosMonOut1;
        inOut.Outputs[fe.RampActive.Offset].InOutDescription        = resP.cl0DorrerenFunctionElementsSpeedDirPosMonOut2;
        // Placed right after the ramp active caption, with the same FE-based update as for the
        // inputs.
        SdpmInOutVisibility.UpdateRampActivateVisibility(fe, inOut);
        inOut.Outputs[fe.DirectionStatus.Offset].InOutDescription   = resP.cl0DorrerenFunctionElementsSpeedDirPosMonOut3;
        inOut.Outputs[fe.Standstill.Offset].InOutDescription        = resP.cl0DorrerenFunctionElementsSpeedDirPosMonOut4;
        // The standstill output's visibility is updated from the FE just after its caption is set.
        SdpmInOutVisibility.UpdateStandstillVisibility(fe, inOut);
        inOut.Outputs[fe.SpeedStatusID.Offset].InOutDescription     = resP.cl0DorrerenFunctionElementsSpeedDirPosMonOut5;
        inOut.Outputs[fe.MaxSpeedEnabled.Offset].InOutDescription   = resP.cl0DorrerenFunctionElementsSpeedDirPosMonOut6;
        inOut.Outputs[fe.PositionStatusID.Offset].InOutDescription  = resP.cl0DorrerenFunctionElementsSpeedDirPosMonOut7;
        inOut.Outputs[fe.PosAuxStatus.Offset].InOutDescription      = resP.cl0DorrerenFunctionElementsSpeedDirPosMonOut8;

        inOut.Outputs[fe.SpeedMonitorStatus.Offset].InOutDescription    = resP.cl0DorrerenFunctionElementsSpeedDirPosMonOut9;
        inOut.Outputs[fe.PositionMonitorStatus.Offset].InOutDescription = resP.cl0DorrerenFunctionElementsSpeedDirPosMonOut10;
        inOut.Outputs[fe.ProfileSpeedEnableIdeID.Offset].InOutDescription = resP.cl0DorrerenFunctionElementsSpeedDirPosMonOut11;

        return inOut;
      }
    }

    /// <summary>
    /// The base dialog is built first and then passed to AddPagesToDialog with the same readOnly
    /// flag, so the added pages share that dialog and its mode.
    /// </summary>
    public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
    {
      var baseDialog    = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
      AddPagesToDialog(functionBlock, fbInOut, baseDialog, null, readOnly);

      return baseDialog;
    }

    public override List<IFunctionBlockPlausibilityResultObject> CheckUiParameterValid(IFunctionBlockInOutParamter fbInOut, IFEBase feBase, UIParamsReceiveMessage message)
    {
      var fe = feBase as NfsdpmFE;
      var resultList = new List<IFunctionBlockPlausibilityResultObject>();

      if (fe != null)
      {
        // Each check appends its results in this order, so the returned list groups results by
        // check, starting with the maximum speed.
        resultList.AddRange(PlausiCheckMaxSpeed.CheckPlausibility(fe, fbInOut));
        resultList.AddRange(PlausiCheckMotionInputs.CheckPlausibility(fe, message, Variant));
        resultList.AddRange(PlausiCheckStandstillSpeed.CheckPlausibility(fe, fbInOut));
        resultList.AddRange(PlausiCheckSlopes.CheckPlausibility(fe));
        resultList.AddRange(PlausiChecksReducedSpeeds.CheckPlausibility(fe, fbInOut));
        // Position checks get the flag that is true only for the speed monitor variant, which skips the
        // check of the profiles' speed IDs.
        resultList.AddRange(PlausiChecksPositions.CheckPlausibility(fe, Variant == SpeedDirPosMonVariant.SpeedMonitor));
      }

      return resultList;
    }
  }
}
