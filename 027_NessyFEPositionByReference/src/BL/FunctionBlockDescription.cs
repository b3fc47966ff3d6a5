/*
 * Describes the position-by-reference function block to the logic editor in two variants, with or
 * without position restore. The constructor fixes the variant once and records it twice: as the
 * block's ExSFB_ID (1 or 0) and in the element's EnablePositionRestore parameter. The editor then
 * pulls the default pin layout, block info, config dialog, plausibility results, report XML and
 * online or diagnostic elements from the overrides, which mostly work on the element as NfpbrFE.
 * PerformNewUiParameter copies incoming UI parameter messages into the element's InMotion and
 * InMotionShiftCompensation, and the input online views later read them from there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using NessyFE.PositionByReference.Factory;
using NessyFE.PositionByReference.PlausiChecks;
using static NessyFE.PositionByReference.Properties.FE_13011;
using NessyFE.PositionByReference.Report;
using NessyFETypes.DMonUIExtendedMotionTypes;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.FE.Common;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.Helper;
using Dorreren.AppEditor.LogicEditor.Common.Helper;
using Dorreren.FE.Common.OnlineElement;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.PositionByReference.BL
{
	public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
	{
		/// <summary>
		/// Sub IDs stored in ExSFB_ID and compared with ConfiguredFunctionBlockSubID; 1 marks the
		/// position-restore variant.
		/// </summary>
		public static readonly byte PositionByReferenceWithoutPositionRestoreSubId = 0;
		public static readonly byte PositionByReferenceWithPositionRestoreSubId = 1;
		/// <summary>
		/// Variant flag; FunctionBlockInfo reads it on every call to pick the block name.
		/// </summary>
		private readonly bool _withPositionRestore;
		/// <summary>
		/// One info object, built once and mutated by FunctionBlockInfo each time it is read, so
		/// every caller gets the same instance.
		/// </summary>
		private readonly IFunctionBlockInfo _fbInfo;

		public FunctionBlockDescription(NfpbrFE fe, bool withPositionRestore)
		{
			_withPositionRestore = withPositionRestore;
			FunctionElement = fe;

			// Revision keeps only the major and minor parts of the element version, so version
			// 2.3.1 becomes 2.3.
			_fbInfo = new FunctionBlockInfo
			{
				Revision = new Version(FunctionElement.Version.Major, FunctionElement.Version.Minor),
				SFB_ID = FunctionElement.FunctionId,
				Icon = PbrResourcePackage.Resources.Bin.NF_PosByRef_Icon,
				FaultPresent = false,
				OptionalTreeOrderNumber = 0,
			};

			// The variant is also written into the element, so EnablePositionRestore starts as 1
			// or 0 to match the sub ID; PositionRestoreBL can change it later.
			if (withPositionRestore)
			{
				_fbInfo.ExSFB_ID = PositionByReferenceWithPositionRestoreSubId;
				fe.EnablePositionRestore.Value = 1;
			}
			else
			{
				_fbInfo.ExSFB_ID = PositionByReferenceWithoutPositionRestoreSubId;
				fe.EnablePositionRestore.Value = 0;
			}
		}

		public override IFunctionBlockInOutParamter DefaultInputOutput
		{
			get
			{
                var fe = (NfpbrFE) this.FunctionElement;
                var strings = PbrResourcePackage.Resources.Strings;
				// Starts from the base layout and only relabels pins. Inputs 0 to 2 keep the base
				// activation, while 3 to 5 start deactivated; PositionRestoreBL switches input 5
				// on when shift compensation is enabled.
				var fBInOutsParameter = base.DefaultInputOutput;

				fBInOutsParameter.Inputs[0].InOutDescription = strings.cl0NessyFunctionElementsPbrInput1;
				fBInOutsParameter.Inputs[1].InOutDescription = strings.cl0NessyFunctionElementsPbrInput2;
				fBInOutsParameter.Inputs[2].InOutDescription = strings.cl0NessyFunctionElementsPbrInput3;

				fBInOutsParameter.Inputs[3].InOutDescription = strings.cl0NessyFunctionElementsPbrInput4;
				fBInOutsParameter.Inputs[3].Activated = false;

				fBInOutsParameter.Inputs[4].InOutDescription = strings.cl0NessyFunctionElementsPbrInput5;
				fBInOutsParameter.Inputs[4].Activated = false;

                fBInOutsParameter.Inputs[5].InOutDescription = strings.cl0NessyFunctionElementsPbrInput6;
                fBInOutsParameter.Inputs[5].Activated = false;

                // The shift-compensation pin is usable only in the position-restore variant; it is
                // addressed by the parameter's Offset, not by a fixed index.
                if(this._fbInfo.ExSFB_ID == PositionByReferenceWithPositionRestoreSubId)
				{
                    fBInOutsParameter.Inputs[fe.MotionInShiftCompensation.Offset].IsUsable = true;
                }
				else
				{
                    fBInOutsParameter.Inputs[fe.MotionInShiftCompensation.Offset].IsUsable = false;
                }


                fBInOutsParameter.Outputs[0].InOutDescription = strings.cl0NessyFunctionElementsPbrOutput1;
				fBInOutsParameter.Outputs[1].InOutDescription = strings.cl0NessyFunctionElementsPbrOutput2;

				return fBInOutsParameter;
			}
		}

		public override IFunctionBlockInfo FunctionBlockInfo
		{
			get
			{
				// Name and SubName both get the same variant-specific string; the shared object is
				// refreshed on every read.
				if (_withPositionRestore)
				{
					_fbInfo.Name = PbrResourcePackage.Resources.Strings.cl0NessyFunctionElementsPositionByReferenceWithPositionRestoreFunctionBlockName;
					_fbInfo.SubName = PbrResourcePackage.Resources.Strings.cl0NessyFunctionElementsPositionByReferenceWithPositionRestoreFunctionBlockName;
				}
				else
				{
					_fbInfo.Name = PbrResourcePackage.Resources.Strings.cl0NessyFunctionElementsPositionByReferenceFunctionBlockName;
					_fbInfo.SubName = PbrResourcePackage.Resources.Strings.cl0NessyFunctionElementsPositionByReferenceFunctionBlockName;
				}

				_fbInfo.SetMotionCategory(FeResourcePackage.Resources.Strings);
				return _fbInfo;
			}
		}

		public override List<IFunctionBlockPlausibilityResultObject> CheckUiParameterValid(IFunctionBlockInOutParamter fbInOut, IFEBase feBase, UIParamsReceiveMessage message)
		{
		    // An element that is not NfpbrFE yields an empty list, meaning no findings.
		    if (!(feBase is NfpbrFE fe)) return new List<IFunctionBlockPlausibilityResultObject>();

		    // Results of the five checks are concatenated in this order. Only the motion-input,
		    // position-restore and re-referencing checks see the pin layout, and only the
		    // motion-input check sees the incoming message.
		    var errors = new List<IFunctionBlockPlausibilityResultObject>() ;
			errors.AddRange(PlausiCheckMotionInputs.CheckPlausibility(fe, fbInOut, message));
			errors.AddRange(PlausiCheckPositionRestore.CheckPlausibility(fe, fbInOut));
			errors.AddRange(PlausiCheckReReferencing.CheckPlausibility(fe, fbInOut));
			errors.AddRange(PlausiCheckReferencing.CheckPlausibility(fe));
			errors.AddRange(PlausiCheckWrapAroundPeriod.CheckPlausibility(fe));
		    
		    return errors;
		}

		public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
		{
			var configDialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
			var factory = new FactoryFunctions(functionBlock, fbInOut);

			// Pages go in this order: report, units, referencing, re-referencing, the optional
			// position restore, then the user comment.
			configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateReportPage(), null, false, readOnly);
			configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateUnitsConfigPage(), null, true, readOnly);
			configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateReferencingConfigPage(), null, false, readOnly);
			configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateReReferencingConfigPage(), null, false, readOnly);

			// Uses the block's configured sub ID, not the constructor flag, so the
			// position-restore page appears only for sub ID 1.
			if (functionBlock.ConfiguredFunctionBlockSubID == PositionByReferenceWithPositionRestoreSubId)
				configDialog.InsertConfigPage(functionBlock, fbInOut, factory.CreatePositionRestoreConfigPage(), null, false, readOnly);

			configDialog.InsertConfigPage(functionBlock, fbInOut, FeUserCommentPageVM.Create(), null, false, false);
            
			return configDialog;
		}

		public override void LoadFunctionElementDefaults()
		{
			var e = FunctionElement as NfpbrFE;
			// Base defaults run first, then this element's own values override them: no
			// re-reference positions and an absolute-position motion type.
			base.LoadFunctionElementDefaults();
			
			// Any failure is shown in a message box with the function ID and sub-index instead of
			// propagating. This includes the null cast result when the element is not NfpbrFE.
			try
			{
				e.ReReferencePositions.Length = 0;
				e.MotionUI.MotionType.MotionType.Value = GlbUI_MotionTypeMotionTypeValues.AbsolutePosition;
			}
			catch (Exception)
			{
				System.Windows.Forms.MessageBox.Show(StringHelper.SafeFormat(
					"Could not load Defaults for Function Element with ID: {0} and SubIndex: {1}",
					this.FunctionElement.FunctionId,
					this.FunctionElement.SubIndexUIParam.Value));
			}
		}

		public override void PerformNewUiParameter(IFEBase feBase, UIParamsReceiveMessage message)
		{
           
			// A non-NfpbrFE element leaves everything untouched.
			var fe = feBase as NfpbrFE;
			if (fe == null) return;

			// Copy MotionIn
			var motionIn = message.TryGetUIParam<GlbUI_XMotionType>(fe.MotionIn, GlbUI_XMotionType.TypeIdValue.Id);
			// A message without MotionIn resets InMotion to defaults rather than keeping the
			// previous motion.
			if (motionIn != null)
				motionIn.CopyTo(fe.InMotion);
			else
				fe.InMotion.SetToDefault();

			// Copy MotionInShiftCompensationType
			var motionCompensationInPosition = message.TryGetUIParam<GlbUI_XMotionType>(fe.MotionInShiftCompensation, GlbUI_XMotionType.TypeIdValue.Id);
			// Same rule for the shift-compensation input: copy when present, otherwise reset to
			// default.
			if (motionCompensationInPosition != null)
				motionCompensationInPosition.CopyTo(fe.InMotionShiftCompensation);
			else
				fe.InMotionShiftCompensation.SetToDefault();
		}

        public override string GetReportSnippet(IFunctionBlock functionBlock)
        {
            // Direct cast, so a different element type throws InvalidCastException here.
            var fe = (NfpbrFE) functionBlock.FunctionBlockConfiguration.FunctionElementRI;
            
            // The adapter pairs the element's own motion UI with the shift-compensation motion
            // received through PerformNewUiParameter, and is disposed once the snippet has been
            // built.
            using (var motionAdapter = new ExtendedMotionUiParameterAdapter(
                fe.MotionUI,
                fe.InMotionShiftCompensation,
                SpeedPositionSync.None))
            {
                var report = new PbrReport(functionBlock, false, motionAdapter);
                return report.FeXmlSnipped;
            }
        }

		public override IEnumerable<FunctionElementOnlineElement> GetInputOnlineElements(IFunctionBlock functionBlock, int number)
		{
			var fe = functionBlock.FunctionBlockConfiguration.FunctionElementRI as NfpbrFE;
			var point = functionBlock.GetInputPoint(number) as IInOutParamter;

			// Without an NfpbrFE or a parameter point, the base implementation handles the pin.
			if (fe == null || point == null)
				return base.GetInputOnlineElements(functionBlock, number);

			// Only pins 0 (motion in) and 5 (shift-compensation motion) get motion-specific online
			// data, each built from the motion last copied in by PerformNewUiParameter.
			switch (number)
			{
				case (0):
					return OnlineElementsFactory.MotionTypeToUiData(fe.MotionIn, point,
						new ExtendedMotionUiParameterAdapter(fe.InMotion, fe.InMotion, SpeedPositionSync.None));
                case (5):
                    return OnlineElementsFactory.MotionTypeToUiData(fe.MotionInShiftCompensation, point, new ExtendedMotionUiParameterAdapter(fe.InMotionShiftCompensation, fe.InMotionShiftCompensation, SpeedPositionSync.None));
				default:
					return base.GetInputOnlineElements(functionBlock, number);
			}
		}

		public override IEnumerable<FunctionElementOnlineElement> GetOutputOnlineElements(IFunctionBlock functionBlock, int number)
		{
			var fe = functionBlock.FunctionBlockConfiguration.FunctionElementRI as NfpbrFE;
			var point = functionBlock.GetOutputPoint(number) as IInOutParamter;

			if (fe == null || point == null)
				return base.GetOutputOnlineElements(functionBlock, number);

			switch (number)
			{
				// Output 0 shows the outgoing motion, with the element's own MotionUI passed as
				// both adapter arguments.
				case (0):
					return OnlineElementsFactory.MotionTypeToUiData(fe.MotionOut, point, new ExtendedMotionUiParameterAdapter(fe.MotionUI, fe.MotionUI, SpeedPositionSync.None));
				default:
					return base.GetOutputOnlineElements(functionBlock, number);
			}
		}

        public override IEnumerable<FunctionElementOnlineElement> GetDiagnoseOnlineElements(IFEBase baseFe)
        {
            // Iterator method: the type and timer checks run only when the caller enumerates the
            // result.
            if (!(baseFe is NfpbrFE fe))
                yield break;

            var strings = PbrResourcePackage.Resources.Strings;

            // The timer diagnostic appears only while PosShiftCompExpTimer is non-zero; at 0 the
            // sequence is empty.
            if (fe.Diagspace.PosShiftCompExpTimer.Value != 0)
            {
                var posShiftCompensationTimer = strings.cl0NessyFunctionElementsPositionByReferencePosMs;
                var value = new OnlineElementNumeric(fe.Diagspace.PosShiftCompExpTimer, posShiftCompensationTimer);

                yield return new FunctionElementOnlineElement(value, true)
                {
                    Icon = ImageHelper.LoadBitmap(FeResourcePackage.Resources.Bin.DiagnoseOnlineElementImage, false),
                    Caption = strings.cl0NessyFunctionElementsPositionByReferencePosShiftCompExpTimerStatusInfo
                };

            }
        }
    }
}
