/*
 * Describes the speed-to-Bool8 converter block to the logic editor. The constructor fixes the
 * block's revision, id and icon, and each read of FunctionBlockInfo fills in the localized name
 * and the category. Online values for the motion input are built from MotionUIParam, which
 * PerformNewUiParameter stores on the element. The config dialog comes from the base class, with a
 * user-comment page added.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE;
using Dorreren.FE.Common;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Interfaces;
using S2OC = NessyFE.SpeedToBool8Converter.S2OCFE;
using System.Drawing;
using NessyFE.SpeedToBool8Converter.Inputs;
using NessyFETypes.DMonUIMotionTypes;

namespace NessyFE.SpeedToBool8Converter.BL
{
    public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
    {
        private readonly IFunctionBlockInfo _fbInfo;

        public override IEnumerable<FunctionElementOnlineElement> GetInputOnlineElements(IFunctionBlock functionBlock, int number)
        {
            var fe = functionBlock.FunctionBlockConfiguration.FunctionElementRI as S2OC;
            // Special handling needs three things: the configured element is an S2OC, the input
            // point is an in/out parameter, and the requested number is the motion input's offset.
            // Any other input falls through to the base implementation.
            if (fe != null && functionBlock.GetInputPoint(number) is IInOutParamter inParam && number == fe.MotionIn.Offset)
            {
                // A default GlbUI_MotionType is used until PerformNewUiParameter has stored
                // received UI parameters, so the adapter never gets null.
                var uiParameter = fe.MotionUIParam ?? new GlbUI_MotionType();
                return OnlineElementsFactory.MotionTypeToUiData(fe.MotionIn, inParam, new MotionUiParameterAdapter(uiParameter, uiParameter));
            }

            return base.GetInputOnlineElements(functionBlock, number);
        }

        public FunctionBlockDescription(IFEBase fe) 
        {
            FunctionElement = fe;
            // Only major and minor are copied into Revision, so elements that differ only in build
            // or revision map to the same block revision.
            _fbInfo = new FunctionBlockInfo
            {
                Revision = new Version(FunctionElement.Version.Major, FunctionElement.Version.Minor),
                SFB_ID = FunctionElement.FunctionId,
                Icon = S2OCResorcePackage.Resources.Bin.S2OCFeIcon,
                FaultPresent = false,
                OptionalTreeOrderNumber = 20
            };
        }

        public override IFunctionBlockInfo FunctionBlockInfo
        {
            get
            {
                // Name and SubName are set from the resource strings on every read, not in the
                // constructor, and both get the same block-name text.
                _fbInfo.Name = S2OCResorcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionBlockName;
                _fbInfo.SubName = S2OCResorcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionBlockName;
                _fbInfo.SetConverterCategory(FeResourcePackage.Resources.Strings);
                return _fbInfo;
            }
        }

		[SuppressMessage("Performance", "CA1822:Member als statisch kennzeichnen", Justification = "<Ausstehend>")]
        public override void AddPagesToDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, IFunctionBlockConfigDialog configDialog, object parentNavItem, bool readOnly)
        {
            configDialog.InsertConfigPage(functionBlock, fbInOut, FeUserCommentPageVM.Create(), null, true, readOnly);
        }

        public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
        {
            // The base class creates the dialog first, and the override then adds its pages to it.
            // The caller receives the dialog with those pages already inserted.
            var configDialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
            AddPagesToDialog(functionBlock, fbInOut, configDialog, null, readOnly);
            return configDialog;
        }

        public override string GetReportSnippet(IFunctionBlock functionBlock)
        {            
            return GetDefaultReportSnippet(functionBlock);
        }

        public override void PerformNewUiParameter(IFEBase feBase, UIParamsReceiveMessage message)
        {
            // The base handling runs before the cast. A feBase that is not an S2OC throws
            // InvalidCastException only after the base has processed the message.
            base.PerformNewUiParameter(feBase, message);
            var fe = (S2OC)feBase;
            // The result of TryGetUIParam replaces the stored value outright.
            // GetInputOnlineElements reads it on its next call.
            fe.MotionUIParam = message.TryGetUIParam<GlbUI_MotionType>(fe.MotionIn, GlbUI_MotionType.TypeIdValue.Id);
        }
    }
}
