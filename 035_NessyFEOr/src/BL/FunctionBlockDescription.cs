/*
 * Describes the eight-input OR function element to the logic editor. The constructor fills a block
 * info from the element's version and function id. The properties supply the element's name, its
 * category and its default pin layout, and CreateConfigDialog builds the configuration pages
 * through FactoryFunctions. After an element is loaded from a configuration stream, the per-input
 * invert parameters are copied onto the block's input pins. The block is notified only when at
 * least one pin's inverted flag actually changed.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Interfaces;
using System.Drawing;
using NessyFE.Or.Factory;

namespace NessyFE.Or.BL
{
    public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
    {
        /// <summary>
        /// Created once in the constructor; the FunctionBlockInfo getter refreshes its name,
        /// sub-name and category on each read and returns this same instance.
        /// </summary>
        private readonly IFunctionBlockInfo _fbInfo;

        public FunctionBlockDescription(IFEBase fe)
        {
            FunctionElement = fe;

            _fbInfo = new FunctionBlockInfo();
            // Only the major and minor parts of the element version are kept, so a version 2.3.7
            // becomes revision 2.3.
            _fbInfo.Revision = new System.Version(FunctionElement.Version.Major, FunctionElement.Version.Minor);
            _fbInfo.SFB_ID = FunctionElement.FunctionId;
            _fbInfo.Icon = OrResourcePackage.Resources.Bin.OrFeIcon;
            _fbInfo.FaultPresent = false;
            _fbInfo.OptionalTreeOrderNumber = 0;
        }

        public override IFunctionBlockInfo FunctionBlockInfo
        {
            get
            {
                _fbInfo.Name = OrResourcePackage.Resources.Strings.cl0NessyFunctionElementsOrFunctionBlockName;
                _fbInfo.SubName = OrResourcePackage.Resources.Strings.cl0NessyFunctionElementsOrFunctionBlockName;
                _fbInfo.SetLogicCategory(Dorreren.FE.Common.FeResourcePackage.Resources.Strings);

                return _fbInfo;
            }
        }

        public override IFunctionBlockInOutParamter DefaultInputOutput
        {
            get
            {
                var strings = OrResourcePackage.Resources.Strings;
                // The base layout must provide at least eight inputs and one output, because
                // inputs 0 to 7 and output 0 are indexed directly and a shorter list would throw.
                var inOut = base.DefaultInputOutput;
                inOut.Inputs[0].InOutDescription = strings.cl0NessyFunctionElementsOrIn1;
                inOut.Inputs[1].InOutDescription = strings.cl0NessyFunctionElementsOrIn2;
                inOut.Inputs[2].InOutDescription = strings.cl0NessyFunctionElementsOrIn3;
                // Only In1 and In2 stay active by default; In3 to In8 are switched off until they
                // are activated.
                inOut.Inputs[2].Activated = false;
                inOut.Inputs[3].InOutDescription = strings.cl0NessyFunctionElementsOrIn4;
                inOut.Inputs[3].Activated = false;
                inOut.Inputs[4].InOutDescription = strings.cl0NessyFunctionElementsOrIn5;
                inOut.Inputs[4].Activated = false;
                inOut.Inputs[5].InOutDescription = strings.cl0NessyFunctionElementsOrIn6;
                inOut.Inputs[5].Activated = false;
                inOut.Inputs[6].InOutDescription = strings.cl0NessyFunctionElementsOrIn7;
                inOut.Inputs[6].Activated = false;
                inOut.Inputs[7].InOutDescription = strings.cl0NessyFunctionElementsOrIn8;
                inOut.Inputs[7].Activated = false;
                inOut.Outputs[0].InOutDescription = strings.cl0NessyFunctionElementsOrOut1;
                return inOut;
            }
        }

        public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
        {
            var cfg = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
            var factory = new FactoryFunctions(functionBlock, fbInOut);

            // Pages are added in this order: report, parameters, user comment. The parameter page
            // gets true in the fifth argument where the others get false. The comment page gets
            // false where the other two pass readOnly.
            cfg.InsertConfigPage(functionBlock, fbInOut, factory.CreateReportPage(), null, false, readOnly, false, false);
            cfg.InsertConfigPage(functionBlock, fbInOut, factory.CreateParameterPage(), null, true, readOnly, false, false);
            cfg.InsertConfigPage(functionBlock, fbInOut, FeUserCommentPageVM.Create(), null, false, false, false, false);

            return cfg;
        }

        public override string GetReportSnippet(IFunctionBlock functionBlock)
        {
            return GetDefaultReportSnippet(functionBlock);
        }

        protected override void AfterFEWasLoadedFromNessyConfigStream(IFEBase fe, IFunctionBlock fb)
        {
            base.AfterFEWasLoadedFromNessyConfigStream(fe, fb);

            // Throws InvalidCastException if the loaded element is not an NforFE.
            var feTypedOr = (NforFE)fe;
            IFunctionBlockInOutParamter fb_InOutParameters = fb.FunctionBlockInOutputs;

            // The non-short-circuit | makes all eight updates run; with || evaluation would stop
            // at the first changed input and leave the later pins untouched. Each pin is looked up
            // by the typed input's Offset rather than by its input number.
            bool hasChanged = UpdateIsInvertedState(fb_InOutParameters.Inputs[feTypedOr.In1.Offset], feTypedOr.Input.In1Inv.Value == Parameters.NforInputIn1InvValues.Active) |
                              UpdateIsInvertedState(fb_InOutParameters.Inputs[feTypedOr.In2.Offset], feTypedOr.Input.In2Inv.Value == Parameters.NforInputIn2InvValues.Active) |
                              UpdateIsInvertedState(fb_InOutParameters.Inputs[feTypedOr.In3.Offset], feTypedOr.Input.In3Inv.Value == Parameters.NforInputIn3InvValues.Active) |
                              UpdateIsInvertedState(fb_InOutParameters.Inputs[feTypedOr.In4.Offset], feTypedOr.Input.In4Inv.Value == Parameters.NforInputIn4InvValues.Active) |
                              UpdateIsInvertedState(fb_InOutParameters.Inputs[feTypedOr.In5.Offset], feTypedOr.Input.In5Inv.Value == Parameters.NforInputIn5InvValues.Active) |
                              UpdateIsInvertedState(fb_InOutParameters.Inputs[feTypedOr.In6.Offset], feTypedOr.Input.In6Inv.Value == Parameters.NforInputIn6InvValues.Active) |
                              UpdateIsInvertedState(fb_InOutParameters.Inputs[feTypedOr.In7.Offset], feTypedOr.Input.In7Inv.Value == Parameters.NforInputIn7InvValues.Active) |
                              UpdateIsInvertedState(fb_InOutParameters.Inputs[feTypedOr.In8.Offset], feTypedOr.Input.In8Inv.Value == Parameters.NforInputIn8InvValues.Active);

            // When every pin already matched the loaded parameters, no change is marked and the
            // block is not notified.
            if (hasChanged)
            {
                fb_InOutParameters.SetInOutParamterChanged();
                fb.InOutParameterChanged(fb_InOutParameters);
            }
        }

        /// <summary>
        /// Returns true only when the flag differed and has been overwritten. For example,
        /// IsInverted false with isInverted true sets it and returns true, while equal values leave
        /// the pin as it is and return false.
        /// </summary>
        private static bool UpdateIsInvertedState(IInOutParamter inOutParameter, bool isInverted)
        {
            if (inOutParameter.IsInverted != isInverted)
            {
                inOutParameter.IsInverted = isInverted;
                return true;
            }

            return false;
        }
    }
}
