using System;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL
{
    using EditorArea.BL.FunctionBlockGroup;


    using Common.Interfaces;
    using Common.LogicEditor;

    using GlobalConfiguration;


    public static class FunctionBlockFactory
    {
        /// <summary>
        /// Creates the function block.
        /// </summary>
        /// <param name="workItem">The _workItem where the Function Block should be created in.</param>
        /// <param name="fbDesription">The fb desription.</param>
        /// <returns></returns>
        public static IFunctionBlock CreateFunctionBlock(LogicEditorWorkItem workItem, IFunctionBlockDescription fbDesription)
        {
            return new FunctionBlock(workItem, fbDesription, true);
        }

        /// <summary>
        /// Copies the function block.
        /// </summary>
        /// <param name="workItem">The _workItem where the Function Block should be created in.</param>
        /// <param name="originalFunctionBlock">The original function block.</param>
        /// <returns></returns>
        public static IFunctionBlock CopyFunctionBlock(LogicEditorWorkItem workItem, IFunctionBlock originalFunctionBlock)
        {
            // The copy starts as a brand-new block built from the same description, so it gets the
            // description's default inputs, outputs and configuration before the original's state
            // is applied.
            IFunctionBlockDescription fbDesription = originalFunctionBlock.Description;
            IFunctionBlock copiedFunctionBlock = CreateFunctionBlock(workItem, fbDesription);
            IFunctionBlockInOutParamter copiedSourceParams = copiedFunctionBlock.FunctionBlockInOutputs;

            // Every input and output of the fresh block is deactivated first, so the configuration
            // saved below is the all-deactivated default rather than whatever the description
            // switched on.
            for (int i = 0; i < copiedSourceParams.Inputs.Count; i++)
            {
                ((IInOutParamter)copiedSourceParams.Inputs[i]).Activated = false;
            }
            for (int i = 0; i < copiedSourceParams.Outputs.Count; i++)
            {
                ((IInOutParamter)copiedSourceParams.Outputs[i]).Activated = false;
            }
            
            // copy element text and input / output values of a function block
            copiedFunctionBlock.UserComment = originalFunctionBlock.UserComment;
            // Saves the deactivated parameter set as the temporary configuration; this must come
            // before the per-point loops, which then overwrite the live points with the original's
            // values.
            copiedFunctionBlock.SaveTempConfiguration(copiedSourceParams);

            // copy interal states of function block inputs and outputs (inkl. Fault output)
            for (int i = 0; i < originalFunctionBlock.InputNumberCount; i++)
            {
                IInOutParamter originalInput = (IInOutParamter)originalFunctionBlock.GetInputPoint(i);
                IInOutParamter clonedInput = (IInOutParamter)copiedFunctionBlock.GetInputPoint(i);

                clonedInput.Activated = originalInput.Activated;
                clonedInput.UserComment = originalInput.UserComment;
                clonedInput.Icon = originalInput.Icon;
                clonedInput.IsInverted = originalInput.IsInverted;
            }
            for (int i = 0; i < originalFunctionBlock.OutputNumberCount; i++)
            {
                IInOutParamter originalOutput = (IInOutParamter)originalFunctionBlock.GetOutputPoint(i);
                IInOutParamter clonedOutput = (IInOutParamter)copiedFunctionBlock.GetOutputPoint(i);

                clonedOutput.Activated = originalOutput.Activated;
                clonedOutput.UserComment = originalOutput.UserComment;
                clonedOutput.Icon = originalOutput.Icon;
                clonedOutput.IsInverted = originalOutput.IsInverted;
            }
            // The fault-present output sits at a fixed position from EditorAreaSettings and may
            // not exist on every block, so either lookup can come back null and is only copied
            // when both exist.
            IInOutParamter originalFpp = (IInOutParamter)originalFunctionBlock.GetOutputPoint(EditorAreaSettings.FaultPresentPosition);
            IInOutParamter clonedFpp = (IInOutParamter)copiedFunctionBlock.GetOutputPoint(EditorAreaSettings.FaultPresentPosition);

            if (originalFpp != null && clonedFpp != null) // check is a workaround
            {
                clonedFpp.Activated = originalFpp.Activated;
                clonedFpp.UserComment = originalFpp.UserComment;
            }

            // The configuration element is cloned rather than shared so that editing the copy's
            // configuration does not change the original block.
            copiedFunctionBlock.FunctionBlockConfiguration.FunctionElementRI = ((ICloneable) originalFunctionBlock.FunctionBlockConfiguration.FunctionElementRI).Clone();
            copiedFunctionBlock.ConfiguredFunctionBlockID = originalFunctionBlock.ConfiguredFunctionBlockID;
            copiedFunctionBlock.ConfiguredFunctionBlockSubID = originalFunctionBlock.ConfiguredFunctionBlockSubID;

            return copiedFunctionBlock;
        }

        /// <summary>
        /// Creates the function block group.
        /// </summary>
        /// <param name="workItem">The _workItem where the function block group should be created in.</param>
        /// <param name="fbDesription">The fb desription.</param>
        /// <param name="groupID">The group ID.</param>
        /// <returns></returns>
        public static IFunctionBlockGroup CreateFunctionBlockGroup(LogicEditorWorkItem workItem, IFunctionBlockDescription fbDesription, string groupID)
        {
            // Fully qualified because the namespace FunctionBlockGroup and the class of the same
            // name would otherwise clash.
            return new Dorreren.AppEditor.LogicEditor.EditorArea.BL.FunctionBlockGroup.FunctionBlockGroup(workItem, fbDesription, groupID, true);
        }

        /// <summary>
        /// Creates the function block group in out.
        /// </summary>
        /// <param name="inOutDescription">The in out description.</param>
        /// <returns></returns>
        public static IConfiguredFunctionBlockGroupInOut CreateFunctionBlockGroupInOut(IFunctionBlockGroupInOut inOutDescription)
        {
			return new ConfiguredFunctionBlockGroupInOut(inOutDescription);
        }
	}
}
