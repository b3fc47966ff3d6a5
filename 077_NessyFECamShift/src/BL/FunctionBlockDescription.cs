/*
 * Describes the cam shift function element to the logic editor, working on the element passed to
 * the constructor. The block info is built once from that element's version and function ID, and
 * its names and motion category are refreshed on each read. Defaults, incoming UI parameters and
 * plausibility checks act on the element as an NfcsFE: received extended motion scaling is copied
 * into it, and validation is passed to PlausiCheck.
 */
using System;
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using NessyFE.CamShift.Factory;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.ViewModels;
using CP = NessyFE.CamShift.CamShiftResourcePackage;
using FP = Dorreren.FE.Common.FeResourcePackage;
using Norvatec.Nessy.Misc.Utils;
using NessyFE.CamShift.Diagspace;

namespace NessyFE.CamShift.BL
{
   public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
   {
      #region private fields

      private readonly IFunctionBlockInfo _fbInfo;
      #endregion

      #region constructor
      public FunctionBlockDescription(IFEBase fe)
      { 
         FunctionElement = fe;

         // Revision keeps only the major and minor parts of the element version, so 2.3.1 gives
         // 2.3; the name fields are filled later by the FunctionBlockInfo getter.
         _fbInfo = new FunctionBlockInfo
                      {
                         Revision = new Version(FunctionElement.Version.Major, FunctionElement.Version.Minor),
                         SFB_ID = FunctionElement.FunctionId,
                         Icon = CP.Resources.Bin.CamShiftFeIcon,
                         FaultPresent = false,
                         OptionalTreeOrderNumber = 0
                      };
      }
      #endregion

      public override void LoadFunctionElementDefaults()
      {
         NfcsFE nfcsFe = FunctionElement as NfcsFE;
         // Base defaults are loaded before the period is set, so the assignment below is the last
         // write to it.
         base.LoadFunctionElementDefaults();

         // A failed cast leaves nfcsFe null; that error, like any other here, is caught and shown
         // in a message box instead of being rethrown.
         try
         {
            nfcsFe.ExtendedMotionScaling.WrapAround.Period.Value = 1;
         }
         catch (Exception)
         {
            System.Windows.MessageBox.Show(StringHelper.SafeFormat("Could not load Defaults for Function Element with ID: {0} and SubIndex: {1}", FunctionElement.FunctionId, FunctionElement.SubIndexUIParam.Value));
         }
      }

      public override IFunctionBlockInfo FunctionBlockInfo
      {
         get
         {
            // Both names are set to the same resource string on every read, then the motion
            // category is applied to the cached instance.
            _fbInfo.Name = CP.Resources.Strings.cl0NessyFunctionElementsCamShiftFunctionBlockName;
            _fbInfo.SubName = CP.Resources.Strings.cl0NessyFunctionElementsCamShiftFunctionBlockName;

            _fbInfo.SetMotionCategory(FP.Strings);
            return _fbInfo;
         }
      }

      public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
      {
         IFunctionBlockConfigDialog dlg = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
         var factory = new FactoryFunctions(functionBlock, fbInOut);

         // Pages are inserted in this order: report, units, offset, user comment.
         dlg.InsertConfigPage(functionBlock, fbInOut, factory.CreateReportPage(), null, false, readOnly, false, false);
         dlg.InsertConfigPage(functionBlock, fbInOut, factory.CreateUnitsConfigPage(), null, true, readOnly, false, false);
         dlg.InsertConfigPage(functionBlock, fbInOut, factory.CreateOffsetConfigPage(), null, false, readOnly, false, false);
         dlg.InsertConfigPage(functionBlock, fbInOut, FeUserCommentPageVM.Create(), null, false, readOnly, false, false);

         // The factory is handed to the dialog so that it is disposed when the dialog closes, not
         // here.
         dlg.AddItemThatShouldDisposeWhileClosing(factory);
         return dlg;
      }

      public override void PerformNewUiParameter(IFEBase feBase, UIParamsReceiveMessage message)
      {
         var nfcsFe = feBase as NfcsFE;

         // Only the first received entry is read; if it is null or the element is not an NfcsFE,
         // nothing is changed.
         var received = message[0];
         if (received != null && nfcsFe != null)
         {
            var parameters = new List<IFEUIParameter>(received.FindUIParams(NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType.TypeIdValue.Id));
            // Only the first matching parameter is used, and nothing is copied when none match or
            // the first is not a GlbUI_XMotionType.
            var xMotion = parameters.Count > 0 ? parameters[0] as NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType : null;
            if (xMotion != null)
            {
                // Axis type, both scaling factors, maximum sample age and wrap-around offset are
                // copied; this method assigns no wrap-around period.
                nfcsFe.ExtendedMotionScaling.Axis.AxisType.Value = xMotion.MotionScaling.Axis.AxisType.Value;
                nfcsFe.ExtendedMotionScaling.Scaling.PosFactor.Value = xMotion.MotionScaling.Scaling.PosFactor.Value;
                nfcsFe.ExtendedMotionScaling.Scaling.SpeedFactor.Value = xMotion.MotionScaling.Scaling.SpeedFactor.Value;
                nfcsFe.ExtendedMotionScaling.MaxSampleAge.Value = xMotion.MotionScaling.MaxSampleAge.Value;
                nfcsFe.ExtendedMotionScaling.WrapAround.Offset.Value = xMotion.MotionScaling.WrapAround.Offset.Value;

                // The whole received motion is also copied into the InMotion1 input.
                xMotion.CopyTo(nfcsFe.InMotion1);
            }
         }
      }

      /// <summary>
      /// Plausibility of the motion arriving at MotionIn: a rotary axis, and the wrap-around values of the input.
      /// </summary>
      public override List<IFunctionBlockPlausibilityResultObject> CheckUiParameterValid(IFunctionBlockInOutParamter fbInOut, IFEBase feBase, UIParamsReceiveMessage message)
      {
         var result = new List<IFunctionBlockPlausibilityResultObject>();
         // An element that is not an NfcsFE yields an empty list; motion type results come before
         // wrap-around results.
         if (feBase is NfcsFE nfcsFe)
         {
            result.AddRange(PlausiChecks.PlausiCheck.CheckInputMotionType(nfcsFe, message));
            result.AddRange(PlausiChecks.PlausiCheck.CheckWrapAroundValues(nfcsFe, message));
         }

         return result;
      }

      /// <summary>
      /// GetReportSnippet
      /// </summary>
      /// <remarks>Gets the HTML text for report.
      /// </remarks>
      /// <param name="functionBlock">The function block.</param>
      public override string GetReportSnippet(IFunctionBlock functionBlock)
      {
         return GetDefaultReportSnippet(functionBlock);
      }

    }//FunctionBlockDescription
}
