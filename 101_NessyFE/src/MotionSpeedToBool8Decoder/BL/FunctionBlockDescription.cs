/*
 * Abstract base that describes a motion-speed decoder function element to the logic editor. It
 * builds one function-block info object in the constructor and refreshes its names on each read.
 * When the element implements IMotionSpeedToBoolDecoderFE, it passes plausibility checks and error
 * state to that element and builds reports through MS2OSimpleReport. When the passed element lacks
 * that interface, the affected overrides fall back to the base class or return an empty result.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Interfaces;

namespace NessyFE.MotionSpeedToBool8Decoder.BL
{
	// Funktionselement: Optionaler Parameter TreeOrderNumber
	public abstract class FunctionBlockDescription : FunctionElementDescriptionBase
	{
		/// <summary>
		/// Created once per description and returned by FunctionBlockInfo, so every caller shares
		/// and sees the same mutated instance.
		/// </summary>
		private readonly IFunctionBlockInfo _fbInfo;

		public FunctionBlockDescription(IFEBase fe)
		{
			FunctionElement = fe;
			_fbInfo = new FunctionBlockInfo();
			// Only major and minor are kept: an element version 2.3.7 becomes revision 2.3.
			_fbInfo.Revision = new System.Version(FunctionElement.Version.Major, FunctionElement.Version.Minor);
			_fbInfo.SFB_ID = FunctionElement.FunctionId;
			_fbInfo.Icon = MS2OResorcePackage.Resources.Bin.MS2OFeIcon;
			_fbInfo.FaultPresent = false;
			_fbInfo.OptionalTreeOrderNumber = 30;
		}

		public override IFunctionBlockInfo FunctionBlockInfo
		{
			get
			{
				// Names are reset on every read, so major version 2 gets the V2 name and any other
				// major version gets the first name.
				if (FunctionElement.Version.Major == 2)
				{
					_fbInfo.Name = MS2OResorcePackage.Resources.Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionBlockNameV2;
					_fbInfo.SubName = MS2OResorcePackage.Resources.Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionBlockNameV2;
				}
				else
				{
					_fbInfo.Name = MS2OResorcePackage.Resources.Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionBlockName;
					_fbInfo.SubName = MS2OResorcePackage.Resources.Strings.cl0NessyFunctionElementsMotionSpeedToBool8DecoderFunctionBlockName;
				}
				_fbInfo.SetConverterCategory(Dorreren.FE.Common.FeResourcePackage.Resources.Strings);
				return _fbInfo;
			}
		}

		public override List<IFunctionBlockPlausibilityResultObject> CheckUiParameterValid(
			IFunctionBlockInOutParamter fbInOut,
			IFEBase feBase,
			UIParamsReceiveMessage message)
		{
			// If the cast fails, the method returns an empty list, meaning no plausibility
			// findings, rather than throwing.
			var fe = feBase as IMotionSpeedToBoolDecoderFE;

			var result = new List<IFunctionBlockPlausibilityResultObject>();
			if (fe != null)
			{
				result.AddRange(PlausiChecks.PlausiCheckMotionScaling.CheckPlausibility(fe));
			}

			return result;
		}

		public override NameValueCollection GetConfiguredParameterForReport(IFunctionBlock functionBlock)
		{
			// A new report object is built on each call, and the snippet method below builds its
			// own as well.
			var report = new Report.MS2OSimpleReport(functionBlock, false);
			return report.GetValueList();
		}

		public override string GetReportSnippet(IFunctionBlock functionBlock)
		{
			var report = new Report.MS2OSimpleReport(functionBlock, false);
			return report.FeXmlSnipped;
		}

		public override bool IsFeInErrorState(IFEBase baseFe)
		{
			var foundationFe = baseFe as IMotionSpeedToBoolDecoderFE;
			if (foundationFe == null)
			{
				return base.IsFeInErrorState(baseFe);
			}
			return foundationFe.IsErrorBitSet;
		}

		/// <summary>
		/// Only input 0 gets element-specific online elements. Other numbers, or a block whose
		/// element or input point has another type, use the base behaviour.
		/// </summary>
		public override IEnumerable<FunctionElementOnlineElement> GetInputOnlineElements(IFunctionBlock functionBlock, int number)
		{
			var fe = functionBlock.FunctionBlockConfiguration.FunctionElementRI as IMotionSpeedToBoolDecoderFE;
			var parameter = functionBlock.GetInputPoint(number) as IInOutParamter;

			if (fe == null || parameter == null)
			{
				return base.GetInputOnlineElements(functionBlock, number);
			}

			// Properietry Input Parameter
			if (number == 0)
			{
				return fe.GetMotionInOnlineElements(parameter);
			}
			return base.GetInputOnlineElements(functionBlock, number);
		}
	}
}
