/*
 * Gathers fast-shut-off settings from the configured logic's function blocks, passes them to a
 * manager service, and lists the output bits a given block may still use. ProcessFsoData walks
 * each block whose description is a fast-shut-off block. For each block it follows every input to
 * the process image bit wired to it, requires all of those bits to sit on one module address, and
 * builds two zone entries per connected input. GetPossibleOutputs finds a block's module address
 * through GetSbusAddressFromFSOBlock and keeps fast-shut-off output bits on that module that no
 * other such block claims. Both methods fetch services from the work item on each call, so they
 * must run before the work item is disposed.
 */
using FSInterfaces.V1.Module.FastShutOff;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using System;
using System.Collections.Generic;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.FastShuttOff
{
    public class FastShutOffConfigurationConverter
    {
        /// <summary>
        /// Source of the services both public methods look up; set to null once the work item is
        /// disposed.
        /// </summary>
        private WorkItem _workItem;

        [InjectionConstructor]
        public FastShutOffConfigurationConverter([ServiceDependency] WorkItem workItem)
        {
            _workItem = workItem;
            _workItem.Disposed += _workItem_Disposed;
        }

        /// <summary>
        /// Unhooks the handler and drops the reference, after which both public methods would
        /// dereference null.
        /// </summary>
        private void _workItem_Disposed(object sender, EventArgs e)
        {
            _workItem.Disposed -= _workItem_Disposed;
            _workItem = null;
        }

        /// <summary>
        /// Each qualifying block adds at most one FastShutOffModuleValues entry, keyed by the
        /// single module address its inputs connect to.
        /// </summary>
        public void ProcessFsoData()
        {
            IList<IFastShutOffModuleValues> fastShutOffValues = new List<IFastShutOffModuleValues>();
            var fastShutProvider = _workItem.Services.Get<IFastShutOffProvider>();
            var configuredFunctionBlockListProvider = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();

            // Without either service nothing is written at all, not even an empty list.
            if (fastShutProvider == null || configuredFunctionBlockListProvider == null)
            {
                return;
            }

            if (fastShutProvider.FastShutOffmanager == null)
            {
                return;
            }

            for (var i = 0; i < configuredFunctionBlockListProvider.FunctionBlockList.Count; i++)
            {
                var functionBlock = configuredFunctionBlockListProvider.FunctionBlockList[i];
                var fastShutOffFunctionblock = functionBlock.Description as IFastShutOffBlock;
                var fuParameter = functionBlock.FunctionBlockConfiguration;

                if (fastShutOffFunctionblock != null)
                {
                    // -1 means no module address has been seen yet; the first connected input
                    // fixes it.
                    var writeToModule = -1;

                    // Stays false unless at least one input is connected and no check fails; a
                    // break on a later input discards the whole block even if earlier inputs set
                    // it true.
                    var ok = false;
                    var fastShutOffList = fastShutOffFunctionblock.GetFastShutOffInputValueList(fuParameter);
                    var valueList = new FastShutOffValueList();

                    var inputPoints = functionBlock.InputNumberCount;

                    // A bypass block leaves out its last input, e.g. 5 inputs gives input points 0
                    // to 3.
                    if (fastShutOffFunctionblock is IFastShutOffBypassBlock)
                    {
                        inputPoints = functionBlock.InputNumberCount - 1;
                    }

                    // The settings list is indexed by input position, so it must cover every
                    // checked input; otherwise the block is skipped silently.
                    if (fastShutOffList.Count >= inputPoints)
                    {
                        for (var inputPoint = 0; inputPoint < inputPoints; inputPoint++)
                        {
                            var firstInput = functionBlock.GetInputPoint(inputPoint);
                            if (firstInput == null)
                            {
                                ok = false;
                                break;
                            }

                            var target = firstInput.GetTargetConnectedPoint();

                            // Unconnected inputs are passed over and leave ok unchanged.
                            if (target.Count != 0)
                            {
                                var firstTarget = target[0].GetParent() as IConfiguredImageBit;
                                if (firstTarget == null)
                                {
                                    ok = false;
                                    break;
                                }

                                if (writeToModule == -1)
                                {
                                    writeToModule = firstTarget.ImageBit.Parent.Address;
                                }

                                // Inputs wired to bits on different modules reject the block,
                                // because each entry carries one module address.
                                if (writeToModule != firstTarget.ImageBit.Parent.Address)
                                {
                                    ok = false;
                                    break;
                                }

                                var fsoInput = fastShutOffList[inputPoint];

                                FastShutOffValue zone1 = new FastShutOffValue();
                                FastShutOffValue zone2 = new FastShutOffValue();

                                // This depends only on the block, yet it is recomputed for every
                                // input; -1 means no usable output, and both zones share the
                                // result.
                                var fsoOutputIdx = fastShutOffFunctionblock.GetFastShutOffOutputOffset(fuParameter,
                                    functionBlock.FastShutOffConverter.GetPossibleOutputs(functionBlock));
                                if (fsoOutputIdx == -1)
                                {
                                    zone1.OutputIndexValid = false;
                                    zone2.OutputIndexValid = false;
                                }
                                else
                                {
                                    zone1.OutputIndexValid = true;
                                    zone2.OutputIndexValid = true;
                                }

                                zone1.OutputIndex = fsoOutputIdx;
                                // The input index is the bit offset of the image bit the input
                                // connects to.
                                zone1.InputIndex = firstTarget.ImageBit.Offset;
                                zone1.Value = fsoInput.ConfiguredForSafetyZone1;
                                zone1.Zone = 1;

                                zone2.OutputIndex = fsoOutputIdx;
                                zone2.InputIndex = firstTarget.ImageBit.Offset;
                                zone2.Value = fsoInput.ConfiguredForSafetyZone2;
                                zone2.Zone = 2;

                                valueList.Add(zone1);
                                valueList.Add(zone2);
                                ok = true;
                            }
                        }

                        // Guards against blocks whose inputs are all unconnected, which leave ok
                        // false and the list empty.
                        if (ok && valueList.Count > 0)
                        {
                            fastShutOffValues.Add(new FastShutOffModuleValues(writeToModule, valueList));
                        }
                    }
                }
            }

            // Runs even when no block qualified, so the manager can receive an empty list.
            fastShutProvider.FastShutOffmanager.WriteFastShutOffValues(fastShutOffValues);
        }


        /// <summary>
        /// Returns an empty list if a service is missing, the block is null, or the block has no
        /// single module address (-1).
        /// </summary>
        public IList<FastShutOffOutput> GetPossibleOutputs(IFunctionBlock functionBlock)
        {
            IList<FastShutOffOutput> possibleFsoOutput = new List<FastShutOffOutput>();

            var imageBitProvider = _workItem.Services.Get<IProcessImageProvider>();
            var fbListProvider = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();

            if (imageBitProvider != null && functionBlock != null && fbListProvider != null)
            {
                var sbusAddress = GetSbusAddressFromFSOBlock(functionBlock);

                var fbList = GetAllFastShutOffBlocks(fbListProvider.FunctionBlockList);

                if (sbusAddress != -1)
                {
                    foreach (var imgBit in imageBitProvider.ProcessImageBitList)
                    {
                        // Only output-class bits whose parent module matches the block's address
                        // are considered.
                        if (imgBit.Parent != null && imgBit.Parent.Address == sbusAddress && imgBit.Classification == EditorAreaSettings.CLASSIFICATION_OUTPUT)
                        {
                            var addUsed = false;

                            foreach (var fb in fbList)
                            {
                                if (GetSbusAddressFromFSOBlock(fb) == sbusAddress)
                                {
                                    var fsoOffset = ((IFastShutOffBlock)fb.Description).GetFastShutOffOutputOffset(fb.FunctionBlockConfiguration);
                                    if (fsoOffset != -1)
                                    {
                                        // Turns the block-relative offset into an image offset at
                                        // 8 bits per module, with address 1 starting at 0: address
                                        // 3 and offset 2 give 18.
                                        fsoOffset = fsoOffset + ((sbusAddress - 1) * 8);
                                    }
                                    // The block being edited never marks a bit as used, so its own
                                    // current output stays selectable.
                                    if (fsoOffset == imgBit.Offset && fb != functionBlock)
                                    {
                                        addUsed = true;
                                    }
                                }
                            }

                            if (!addUsed && imgBit.IsFastShutOffBit)
                            {
                                FastShutOffOutput output = new FastShutOffOutput();
                                output.Icon = imgBit.Image;
                                output.Tagname = imgBit.TagName;
                                output.Offset = imgBit.Offset;
                                possibleFsoOutput.Add(output);
                            }
                        }
                    }
                }
            }

            return possibleFsoOutput;
        }

        /// <summary>
        /// Keeps the blocks whose description is a fast-shut-off block, in list order.
        /// </summary>
        private IList<IFunctionBlock> GetAllFastShutOffBlocks(IList<IFunctionBlock> fbList)
        {
            IList<IFunctionBlock> outputFbList = new List<IFunctionBlock>();
            foreach (var item in fbList)
            {
                if (item.Description is IFastShutOffBlock)
                {
                    outputFbList.Add(item);
                }
            }
            return outputFbList;
        }

        /// <summary>
        /// Unlike ProcessFsoData, this counts only inputs whose extra parameter is an
        /// IFastShutOffInput. It returns -1 when none is connected to an image bit, or when two
        /// connected inputs disagree on the module address.
        /// </summary>
        private int GetSbusAddressFromFSOBlock(IFunctionBlock fsoBlock)
        {
            var sbusAddress = -1;
            for (var inputPoint = 0; inputPoint < fsoBlock.InputNumberCount; inputPoint++)
            {
                var firstInput = fsoBlock.GetInputPoint(inputPoint);
                if (firstInput != null
                    && ((IInOutParamter)firstInput).AdditionalInOutParameter is IFastShutOffInput)
                {
                    var target = firstInput.GetTargetConnectedPoint();

                    if (target.Count != 0)
                    {
                        var firstTarget = target[0].GetParent() as IConfiguredImageBit;
                        if (firstTarget != null)
                        {
                            if (sbusAddress == -1)
                            {
                                sbusAddress = firstTarget.ImageBit.Parent.Address;
                            }

                            if (sbusAddress != firstTarget.ImageBit.Parent.Address)
                            {
                                return -1;
                            }
                        }
                    }
                }
            }
            return sbusAddress;
        }
    }
}
