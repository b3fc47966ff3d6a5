/*
 * Describes the slider-crank function element to the logic editor. The constructor fills one
 * block-info object from the element's version and function id, and the FunctionBlockInfo getter
 * refreshes that object's names and category on every read. CreateConfigDialog takes the base
 * dialog and inserts report, units, parameter and user-comment pages, all built from one
 * FactoryFunctions instance that the dialog disposes when it closes. DefaultInputOutput labels the
 * first input and output with localized strings. PerformNewUiParameter copies axis type and
 * scaling from an incoming motion UI parameter onto the element's input and output scaling.
 */
using System;
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.Interfaces;
using NessyFE.SliderCrankTransformer.Factory;
using NessyFE.SliderCrankTransformer.Properties;
using NessyFE.SliderCrankTransformer.ViewModels;
using NessyFETypes.DMonUIExtendedMotionTypes;

namespace NessyFE.SliderCrankTransformer.BL
{
	/// <summary>
	/// The description class for the SliderCrankTransformer Function Element.
	/// It contains methods that define all necessary things like icon, SFB_ID and returns the custom UI to edit
	/// the function element.
	/// </summary>
	public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
	{
		/// <summary>
		/// Single info object returned by every FunctionBlockInfo read, so callers share it and see
		/// the names rewritten on each get.
		/// </summary>
		private readonly IFunctionBlockInfo _fbInfo;

		public FunctionBlockDescription(IFEBase fe)
		{
			FunctionElement = fe;

			_fbInfo = new FunctionBlockInfo();
			// Only major and minor are kept, e.g. an element version 3.4.1 gives a revision of
			// 3.4.
			_fbInfo.Revision = new Version(FunctionElement.Version.Major, FunctionElement.Version.Minor);
			_fbInfo.SFB_ID = FunctionElement.FunctionId;

			//Standard UI Icons!
			_fbInfo.Icon = LoadIcon("Unknown.png");
		    _fbInfo.FaultPresent = false;
            _fbInfo.OptionalTreeOrderNumber = 20;
           
        }

		public override IFunctionBlockInfo FunctionBlockInfo
		{
			get
			{
				// Re-read on each get so a renamed element is reflected; name and sub-name are
				// both set to the element name.
				_fbInfo.Name = FunctionElement.Name;
				_fbInfo.SubName = FunctionElement.Name;
                _fbInfo.SetOtherCategory(FeResourcePackage.Resources.Strings);
                return _fbInfo;
			}
		}

	

        public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock,
			IFunctionBlockInOutParamter fbInOut, bool readOnly)
		{
			IFunctionBlockConfigDialog dialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
			// One factory per dialog: the units page and the parameter page it hands out share a
			// single motion adapter, so unit changes on one page reach the other.
			FactoryFunctions factory = new FactoryFunctions(functionBlock, fbInOut);
			
			dialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateReportPage(), null, false, readOnly);
            dialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateUnitsConfigPage(), null, true, readOnly);
		    dialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateParameterConfigPage(), null, false, readOnly);
		    dialog.InsertConfigPage(functionBlock, fbInOut, FeUserCommentPageVM.Create(), null, false, readOnly,false,true);
          
			// The factory holds the parameter logic's event subscription and the units view model,
			// so disposing it on close removes the handler from the adapter.
			dialog.AddItemThatShouldDisposeWhileClosing(factory);
			return dialog;
		}

		public override IFunctionBlockInOutParamter DefaultInputOutput
		{
			get
			{
				// Indexing at 0 below assumes the base supplies at least one input and one output;
				// with none it would throw.
				var inOuts = base.DefaultInputOutput;

				var Res = NessyFE.SliderCrankTransformer.SctResourcePackage.Resources.Strings;
				inOuts.Inputs[0].InOutDescription = Res.cl0NessyFunctionElementsSliderCrankTransformerIn1;

				inOuts.Outputs[0].InOutDescription = Res.cl0NessyFunctionElementsSliderCrankTransformerOut1;
				  
				return inOuts;
			}
		}

		public override void PerformNewUiParameter(IFEBase feBase, UIParamsReceiveMessage message)
		{
            // If the element is not an NfsctFE or the message has no first entry, nothing is
            // changed.
            var xfe = feBase as NfsctFE;
            var up = message[0];
            if (up != null && xfe != null)
            {
                // Only the first parameter of the extended-motion type is used; further matches
                // are ignored.
                var found = new List<IFEUIParameter>(up.FindUIParams(NessyFETypes.DMonUIExtendedMotionTypes.GlbUI_XMotionType.TypeIdValue.Id));
                var in1 = found.Count>0? found[0] as GlbUI_XMotionType : null;
                if (in1!=null)
                {
                    // The input scaling gets just axis type, position factor and speed factor,
                    // while the output receives a full CopyTo of the incoming parameter.
                    xfe.MotionScalingInput.Axis.AxisType.Value = in1.MotionScaling.Axis.AxisType.Value;
                    xfe.MotionScalingInput.Scaling.PosFactor.Value = in1.MotionScaling.Scaling.PosFactor.Value;
                    xfe.MotionScalingInput.Scaling.SpeedFactor.Value= in1.MotionScaling.Scaling.SpeedFactor.Value;
                    in1.CopyTo(xfe.MotionScalingOutput);
                }
            }

        }


        public override string GetReportSnippet(IFunctionBlock functionBlock)
        {
            return GetDefaultReportSnippet(functionBlock);
        }
    }
}
