/*
 * Adapts a plausi pulse monitor function element to the logic editor. The constructor stores the
 * element and builds the block info from the element's version and function id. The property
 * getters then fill in localized names and pin descriptions on top of the base defaults.
 * CreateConfigDialog builds a tree of configuration pages under a summary page. After loading from
 * a config stream, the inverted flags of two input pins are synced with the element's parameter
 * bit field, and the block is notified only if a flag actually changed.
 */
using Dorreren.FE.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.FE;
using NessyFE.PlausiPulseMonitor.Factory;
using Dorreren.FE.Common.ViewModels;


namespace NessyFE.PlausiPulseMonitor.BL
{
    /// Describes the construction and internal usage of the plausi pulse monitor function block
    /// for the LogicEditor application.
    public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
    {
        /// <summary>
        /// Built once in the constructor and returned by FunctionBlockInfo, whose getter modifies
        /// this same instance on every read.
        /// </summary>
        private readonly IFunctionBlockInfo _fbInfo;

        public FunctionBlockDescription(IFEBase fe)
        {
            FunctionElement = fe;
            // Revision keeps only the major and minor parts of the element version, so 2.3.1
            // becomes 2.3.
            _fbInfo = new FunctionBlockInfo
            {
                Revision = new System.Version(FunctionElement.Version.Major, FunctionElement.Version.Minor),
                SFB_ID = FunctionElement.FunctionId,
                Icon = PpmResourcePackage.Resources.Bin.PlausiPulseFeIcon,
                FaultPresent = false,
                OptionalTreeOrderNumber = 0
            };
        }


        /// This member returns the static information about the function block e.g. name,
        /// revision, icon and category.
        public override IFunctionBlockInfo FunctionBlockInfo
        {
            get
            {
                // Name and SubName get the same resource string, and both are reassigned on every
                // read rather than once in the constructor.
                _fbInfo.Name = PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorFunctionBlockName;
                _fbInfo.SubName = PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorFunctionBlockName;
                _fbInfo.SetMotionCategory(Dorreren.FE.Common.FeResourcePackage.Resources.Strings);

                return _fbInfo;
            }
        }

        public override IFunctionBlockInOutParamter DefaultInputOutput
        {
            get
            {
                // Starts from the base defaults and indexes inputs 0 to 4 and outputs 0 to 3, so
                // the base must supply at least five inputs and four outputs or the indexing
                // fails.
                var baseFunctionInOutPara = base.DefaultInputOutput;

                baseFunctionInOutPara.Inputs[0].InOutDescription = PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorIn1;
                baseFunctionInOutPara.Inputs[1].InOutDescription = PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorIn2;
                baseFunctionInOutPara.Inputs[2].InOutDescription = PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorIn3;
                // Inputs 2 to 4 get descriptions but are deactivated by default, while inputs 0
                // and 1 keep whatever activation the base set.
                baseFunctionInOutPara.Inputs[2].Activated = false;
                baseFunctionInOutPara.Inputs[3].InOutDescription = PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorIn4;
                baseFunctionInOutPara.Inputs[3].Activated = false;
                baseFunctionInOutPara.Inputs[4].InOutDescription = PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorIn5;
                baseFunctionInOutPara.Inputs[4].Activated = false;
                baseFunctionInOutPara.Outputs[0].InOutDescription = PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorOut1;
                baseFunctionInOutPara.Outputs[1].InOutDescription = PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorOut2;
                baseFunctionInOutPara.Outputs[2].InOutDescription = PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorOut3;
                baseFunctionInOutPara.Outputs[3].InOutDescription = PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorOut4;

                return baseFunctionInOutPara;
            }
        }


        public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
        {
            var fbConfigDialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);

            var fbFactory = new FactoryFunctions(functionBlock, fbInOut);

            // The report page is added with no parent, and the summary page inserted next becomes
            // the parent node for the five pages after it.
            fbConfigDialog.InsertConfigPage(functionBlock, fbInOut, fbFactory.CreateReportPage(), null, false, readOnly, false, false);
            var fe1Parent = fbConfigDialog.InsertConfigPage(functionBlock, fbInOut, fbFactory.CreatePlausiPulseSummaryPage(), null, true, readOnly, false, false);
            fbConfigDialog.InsertConfigPage(functionBlock, fbInOut, fbFactory.CreatePpmUnitsConfigPage(), fe1Parent, false, readOnly, false, false);
            fbConfigDialog.InsertConfigPage(functionBlock, fbInOut, fbFactory.CreatePpmSensorInputConfigPage(), fe1Parent, false, readOnly, false, false);
            fbConfigDialog.InsertConfigPage(functionBlock, fbInOut, fbFactory.CreatePlausiPulseCamPage(), fe1Parent, false, readOnly, false, false);
            fbConfigDialog.InsertConfigPage(functionBlock, fbInOut, fbFactory.CreatePlausiPulseMaxTimeNextEdgePage(), fe1Parent, false, readOnly, false, false);
            fbConfigDialog.InsertConfigPage(functionBlock, fbInOut, FeUserCommentPageVM.Create(), fe1Parent, false, readOnly, false, false);

            // The factory is registered for disposal when the dialog closes, so it stays alive
            // while its pages are in use.
            fbConfigDialog.AddItemThatShouldDisposeWhileClosing(fbFactory);
            return fbConfigDialog;
        }

        public override string GetReportSnippet(IFunctionBlock functionBlock) => GetDefaultReportSnippet(functionBlock);


        protected override void AfterFEWasLoadedFromNessyConfigStream(IFEBase fe, IFunctionBlock fb)
        {
            base.AfterFEWasLoadedFromNessyConfigStream(fe, fb);

            // The cast throws if the loaded element is not an NfppmFE.
            var fbFe = (NfppmFE)fe;
            var fbInOut = fb.FunctionBlockInOutputs;

            // The non-short-circuit | runs both updates even when the first pin already changed;
            // with || the second pin would be skipped. Each pin is found by the offset of its
            // PlausiPulse member.
            if(UpdateIsInvertedState(fbInOut.Inputs[fbFe.PlausiPulse1.Offset], (fbFe.ParamBitField.InputPlausiPulse1Inv.Value == Parameters.NfppmParamBitFieldInputPlausiPulse1InvValues.Inverted)) |
               UpdateIsInvertedState(fbInOut.Inputs[fbFe.PlausiPulse2.Offset], (fbFe.ParamBitField.InputPlausiPulse2Inv.Value == Parameters.NfppmParamBitFieldInputPlausiPulse2InvValues.Inverted)))
            {
                // Reached only when at least one pin's inverted flag was actually rewritten.
                fbInOut.SetInOutParamterChanged();
                fb.InOutParameterChanged(fbInOut);
            }
        }

        private static bool UpdateIsInvertedState(IInOutParamter inOutParameter, bool isInverted)
        {
            // If IsInverted is false and isInverted is true, the flag is set and true is returned;
            // equal values leave the pin untouched and return false.
            if(inOutParameter.IsInverted != isInverted)
            {
                inOutParameter.IsInverted = isInverted;
                return true;
            }

            return false;
        }
    }
}
