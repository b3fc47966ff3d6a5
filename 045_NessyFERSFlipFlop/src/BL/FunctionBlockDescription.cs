/*
 * Describes a two-input, two-output function block to the logic editor. The constructor builds one
 * info object once, and the FunctionBlockInfo getter refreshes its names and category on every
 * read. DefaultInputOutput and CreateConfigDialog build on the base class results: the first adds
 * texts for the inputs and outputs, and the second adds three config pages. After the element is
 * loaded from a config stream, the inverted flag of each input is brought in line with the
 * element's stored inversion parameters, and the block is notified if anything changed.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using lib.ResourceManagement;
using Microsoft.Practices.CompositeUI;
using Dorreren.FE.Common;
using Dorreren.FE.Interfaces;
using Dorreren.FE;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.ViewModels;
using NessyFE.RSFlipFlop.Factory;
using NessyFE.RSFlipFlop.Parameters;

namespace NessyFE.RSFlipFlop.BL
{
    public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
    {
        /// <summary>
        /// Built once in the constructor; every read of FunctionBlockInfo returns this same
        /// instance, not a copy.
        /// </summary>
        private readonly IFunctionBlockInfo _fbInfo;

        #region constructor/destructor
        public FunctionBlockDescription(IFEBase fe)
        {
            FunctionElement = fe;

            _fbInfo = new FunctionBlockInfo();
            // Only Major and Minor are copied, so build and revision parts of the element's
            // version are dropped.
            _fbInfo.Revision = new System.Version(FunctionElement.Version.Major, FunctionElement.Version.Minor);
            _fbInfo.SFB_ID = FunctionElement.FunctionId;
            _fbInfo.Icon = RsResourcePackage.Resources.Bin.RSFlipFlopFeIcon;
            _fbInfo.FaultPresent = false;
            _fbInfo.OptionalTreeOrderNumber = 20;
        }

        #endregion constructor/destructor

        #region public methods

        public override IFunctionBlockInfo FunctionBlockInfo
        {
            get
            {
                // Name and SubName get the same resource text and are read again from the resource
                // on each access.
                _fbInfo.Name = RsResourcePackage.Resources.Strings.cl0NessyFunctionElementsRsFlipFlopFunctionBlockName;
                _fbInfo.SubName = RsResourcePackage.Resources.Strings.cl0NessyFunctionElementsRsFlipFlopFunctionBlockName;
                _fbInfo.SetLogicCategory(FeResourcePackage.Resources.Strings);


                return _fbInfo;
            }
        }

        public override IFunctionBlockInOutParamter DefaultInputOutput
        {
            get
            {
                // The indexes below assume the base result has at least two inputs and two
                // outputs; fewer would throw.
                var resultParameter = base.DefaultInputOutput;

                var strings = RsResourcePackage.Resources.Strings;

                resultParameter.Inputs[0].InOutDescription = strings.cl0NessyFunctionElementsRsFlipFlopIn1;
                resultParameter.Inputs[1].InOutDescription = strings.cl0NessyFunctionElementsRsFlipFlopIn2;
                resultParameter.Outputs[0].InOutDescription = strings.cl0NessyFunctionElementsRsFlipFlopOut1;
                resultParameter.Outputs[1].InOutDescription = strings.cl0NessyFunctionElementsRsFlipFlopOut2;
                return resultParameter;
            }
        }

        public override Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
        {
            var dialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);

            var factory = new FactoryFunctions(functionBlock, fbInOut);

            // Pages are inserted in this order. The parameter page is the only one passed true,
            // and its returned view is passed to the comment page, so it must be inserted before
            // that page.
            dialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateReportPage(), null, false, readOnly);
            var mainConfigView = dialog.InsertConfigPage(functionBlock, fbInOut, factory.CreateParameterPage(), null, true, readOnly);
            dialog.InsertConfigPage(functionBlock, fbInOut, FeUserCommentPageVM.Create(), mainConfigView, false, readOnly);

            return dialog;
        }

        public override string GetReportSnippet(IFunctionBlock functionBlock)
        {
            return GetDefaultReportSnippet(functionBlock);
        }

        protected override void AfterFEWasLoadedFromNessyConfigStream(IFEBase fe, IFunctionBlock fb)
        {
            base.AfterFEWasLoadedFromNessyConfigStream(fe, fb);

            // Throws InvalidCastException if the loaded element is not an NfrsFE.
            var nfrsFE = (NfrsFE)fe;
            var fbInOut = fb.FunctionBlockInOutputs;

            // The non-short-circuit | runs both updates. For example, if the set input changes, ||
            // would skip the reset input and leave it stale.
            if (UpdateIsInvertedState(fbInOut.Inputs[nfrsFE.Set.Offset], nfrsFE.InputInv.SInv.Value == NfrsInputInvSInvValues.Active)
                | UpdateIsInvertedState(fbInOut.Inputs[nfrsFE.Reset.Offset], nfrsFE.InputInv.RInv.Value == NfrsInputInvRInvValues.Active))
            {
                // signal to designer that inOut was changed
                fbInOut.SetInOutParamterChanged();
                // Reached only when at least one input's inverted flag was rewritten.
                fb.InOutParameterChanged(fbInOut);
            }
        }

        /// <summary>
        /// If the actual inverted state does not match the expected (in parameter), the state will be updated with the expected
        /// </summary>
        /// <param name="inOutParameter"></param>
        /// <param name="isInverted"></param>
        /// <returns>true if the actual state was updated</returns>
        private static bool UpdateIsInvertedState(IInOutParamter inOutParameter, bool isInverted)
        {
            // Writes only when the flags differ, so an input that already matches returns false
            // and causes no change notification.
            if (inOutParameter.IsInverted != isInverted)
            {
                inOutParameter.IsInverted = isInverted;
                return true;
            }
            return false;
        }

        #endregion public methods
    }
}
