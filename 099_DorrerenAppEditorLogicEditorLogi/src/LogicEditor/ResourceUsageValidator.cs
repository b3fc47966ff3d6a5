/*
 * Checks the resource usage of the current logic configuration against the maximum in the editor
 * parameters and returns a resource text message for each exceeded limit. Usage is aggregated over
 * the configured function blocks and over the external pre and post elements, both resolved
 * through the supported blocks of the parameters. Prospective blocks are checked by adding their
 * summed usage onto that total and onto the config stream size. No check is made when the maximum
 * is null. A static helper pulls the per-element UI streams out of an app generator config stream
 * and writes them into one UI stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.DorrerenConfig;
using Dorreren.LogicEditor.Interfaces;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.LogicEditor
{
    public class ResourceUsageValidator : IResourceUsageValidator
    {
        readonly LogicEditorWorkItem _workItem;
        readonly IConfiguredFunctionBlockListProvider _configuredFunctionBlockListProvider;
        readonly LogicEditorParam _logicEditorParameter;
        readonly IDorrerenConfigStreamProvider _dorrerenConfigStreamProvider;
        public ResourceUsageValidator(LogicEditorWorkItem workItem, ILogicEditorParameterProvider logicEditorParameterProvider, IConfiguredFunctionBlockListProvider configuredFunctionBlockListProvider, IDorrerenConfigStreamProvider dorrerenConfigStreamProvider)
        {
            _workItem = workItem;
            // The parameter object is read once here, so a later replacement of it in the provider
            // is not seen.
            _logicEditorParameter = logicEditorParameterProvider.LogicEditorParamter;
            _configuredFunctionBlockListProvider = configuredFunctionBlockListProvider;
            _dorrerenConfigStreamProvider = dorrerenConfigStreamProvider;
        }

        /// <summary>
        /// Returns every exceeded limit message; empty when no maximum is configured.
        /// </summary>
        public IEnumerable<string> CheckResourceUsageOfCurrentConfig()
        {
            if (_logicEditorParameter.MaxResourceUsage == null)
            {
                return Enumerable.Empty<string>();
            }
            AppGenResourceUsage resourceUsage = CalculateResourceUsageOfCurrentConfig();

            // The stream size comes from the config provider's current sequence stream, not from
            // the summed usages.
            return CheckResourceUsageCore( resourceUsage.TotalUsage, _dorrerenConfigStreamProvider.DorrerenSequenceStreamSize);
        }

        public string CheckResourceUsageWhenAddingFEs(SupportedFunctionBlock newFE)
        {
            // A null block, or one without resource usage, yields null, meaning nothing to report.
            if (newFE == null || newFE.ResourceUsage == null)
            {
                return null;
            }
            return CheckResourceUsageWhenAddingFEs(new[] { newFE });
        }

        public string CheckResourceUsageWhenAddingFEs(IEnumerable<SupportedFunctionBlock> newFEs)
        {
            if (_logicEditorParameter.MaxResourceUsage == null)
            {
                return null;
            }
            AppGenResourceUsage resourceUsage = CalculateResourceUsageOfCurrentConfig();
            // The new blocks' usages are summed once and added both to the total and, through
            // ConfigStreamDataSize, to the stream size.
            DorrerenResourceUsage newFEsResourceUsage = DorrerenResourceUsage.Aggregate(newFEs.Select(newFE => newFE.ResourceUsage));

            DorrerenResourceUsage configResourceUsage = resourceUsage.TotalUsage + newFEsResourceUsage;
            long currentDorrerenStreamSize = _dorrerenConfigStreamProvider.DorrerenSequenceStreamSize + newFEsResourceUsage.ConfigStreamDataSize;

            // Only the first exceeded limit is returned, or null when none is; since the core is a
            // lazy iterator, the later checks are not evaluated.
            return CheckResourceUsageCore(configResourceUsage, currentDorrerenStreamSize).FirstOrDefault();
        }

        /// <summary>
        /// Limits are checked in a fixed order: processing time, stream size, the RAM sections,
        /// then the pointer table. Each comparison is strict, so usage equal to a limit passes.
        /// </summary>
        private IEnumerable<string> CheckResourceUsageCore(DorrerenResourceUsage configResourceUsage, long currentDorrerenStreamSize)
        {
            DorrerenResourceUsage maxResourceUsage = _logicEditorParameter.MaxResourceUsage;
            if (maxResourceUsage == null)
            {
                yield break;
            }

            if (configResourceUsage.ProcessingTimeForNFExecution > maxResourceUsage.ProcessingTimeForNFExecution)
            {
                yield return ResourceHelper.cl_AppGen_ResourceUsage_ProcessingTimeForNFExecution_exceeded;
            }
            // Stream size is compared with MaxAllowedMemoryStream, a separate parameter, not with
            // the maximum usage object.
            if (currentDorrerenStreamSize > _logicEditorParameter.MaxAllowedMemoryStream)
            {
                yield return ResourceHelper.cl_AppGen_ResourceUsage_ConfigStreamDataSize_exceeded;
            }
            if (configResourceUsage.ConfigRAMSize > maxResourceUsage.ConfigRAMSize)
            {
                yield return ResourceHelper.cl_AppGen_ResourceUsage_ConfigRAMSize_exceeded;
            }
            if (configResourceUsage.ProcessDataSectionRAMSize > maxResourceUsage.ProcessDataSectionRAMSize)
            {
                yield return ResourceHelper.cl_AppGen_ResourceUsage_ProcessDataSectionRAMSize_exceeded;
            }
            if (configResourceUsage.DiagspaceSectionRAMSize > maxResourceUsage.DiagspaceSectionRAMSize)
            {
                yield return ResourceHelper.cl_AppGen_ResourceUsage_DiagspaceSectionRAMSize_exceeded;
            }
            if (configResourceUsage.WorkspaceSectionRAMSize > maxResourceUsage.WorkspaceSectionRAMSize)
            {
                yield return ResourceHelper.cl_AppGen_ResourceUsage_WorkspaceSectionRAMSize_exceeded;
            }
            if (configResourceUsage.NVWorkspaceSectionRAMSize > maxResourceUsage.NVWorkspaceSectionRAMSize)
            {
                yield return ResourceHelper.cl_AppGen_ResourceUsage_NVWorkspaceSectionRAMSize_exceeded;
            }
            if (configResourceUsage.MaxPointerTableSize > maxResourceUsage.MaxPointerTableSize)
            {
                yield return ResourceHelper.cl_AppGen_ResourceUsage_MaxPointerTableSize_exceeded;
            }
        }

        /// <summary>
        /// The two parts are kept apart so callers can subtract the pre/post part, as the execution
        /// time percentage does.
        /// </summary>
        public AppGenResourceUsage CalculateResourceUsageOfCurrentConfig()
        {
            // function block usage
            DorrerenResourceUsage configResourceUsage = DorrerenResourceUsage.Aggregate(GetResourceUsagesForConfiguredFEs());

            // prePostFES usage
            DorrerenResourceUsage prePostFEsResourceUsage = DorrerenResourceUsage.Aggregate(GetResourceUsagesForPreAndPostList());

            // result
            return new AppGenResourceUsage(configResourceUsage, prePostFEsResourceUsage);
        }


        /// <summary>
        /// GetResourceUsagesForConfiguredFEs
        /// </summary>
        private IEnumerable<DorrerenResourceUsage> GetResourceUsagesForConfiguredFEs()
        {
            // Groups, and blocks with no supported entry, map to null entries in the sequence
            // handed to Aggregate.
            return _configuredFunctionBlockListProvider.FunctionBlockList.Select(fe =>
                {
                    if (fe is IFunctionBlockGroup)
                    {
                        return null;
                    }
                    var description = fe.Description.FunctionBlockInfo;
                    var supportedFB = _logicEditorParameter.GetSupportedFunctionBlock(description.SFB_ID, description.ExSFB_ID, description.Revision);
                    if (supportedFB == null)
                    {
                        return null;
                    }
                    return supportedFB.ResourceUsage;
                }

            );
        }

        /// <summary>
        /// GetResourceUsagesForPreAndPostList
        /// </summary>
        private IEnumerable<DorrerenResourceUsage> GetResourceUsagesForPreAndPostList()
        {
            // Without an external provider there are no pre or post usages.
            var externalFEProvider = _workItem.Services.Get<IExternalFEProvider>();
            if (externalFEProvider == null)
            {
                yield break;
            }

            // Pre elements come before post ones; each is resolved to its description through the
            // provider, and elements with no supported entry are skipped rather than yielded as
            // null.
            foreach (var fe in externalFEProvider.PreFEs.Concat(externalFEProvider.PostFEs))
            {
                var description = (externalFEProvider.GetFBDescription(fe) as IFunctionBlockDescription).FunctionBlockInfo;
                var supportedFB = _logicEditorParameter.GetSupportedFunctionBlock(
                        description.SFB_ID, description.ExSFB_ID, description.Revision);
                if (supportedFB != null)
                {
                    yield return supportedFB.ResourceUsage;
                }
            }
        }
    }

    public static class AppGeneratorConfigExtensions
    {
        /// <summary>
        /// The config bytes are decoded as UTF-8, parsed into an FE configuration, and the UI
        /// streams found are written into one UI stream.
        /// </summary>
        public static byte[] ExtractUiStream(this byte[] appGenConfigStream)
        {
            return Dorreren.FE.Data.DorrerenUIStream.WriteUIConfigsToStream(ExtractFEUIConfigs(appGenConfigStream));
        }

        private static IEnumerable<byte[]> ExtractFEUIConfigs(this byte[] appGenConfigStream)
        {
            string configAsString = (new UTF8Encoding()).GetString(appGenConfigStream);
            var feConfig = XmlEntities.XmlFactory.GetFeConfiguration(configAsString);
            // ExtractFEUIConfigs is a lazy iterator, so this exception is raised only once the
            // writer starts enumerating it.
            if (feConfig == null)
            {
                throw new System.Exception("Error while extracting ui stream from app generator config stream. App stream is not an loadable config.");
            }
            
            // Streams are gathered as pre elements, main POB elements, then post elements; missing
            // lists and elements without a UI stream are skipped.
            if (feConfig.FeShadowList != null && feConfig.FeShadowList.PreFeList != null)
            {
                foreach(var preFunctionElement in feConfig.FeShadowList.PreFeList.Where(preFunctionElement => preFunctionElement.uiStream != null))
                {
                    yield return preFunctionElement.uiStream;
                }
            }
            if (feConfig.POB != null)
            {
                foreach (var functionElement in feConfig.POB.Where(functionElement => functionElement.UiStream != null))
                {
                    yield return functionElement.UiStream;
                }
            }
            if (feConfig.FeShadowList != null && feConfig.FeShadowList.PostFeList != null)
            {
                foreach (var posFunctionElement in feConfig.FeShadowList.PostFeList.Where(posFunctionElement => posFunctionElement.uiStream != null))
                {
                    yield return posFunctionElement.uiStream;
                }
            }
        }
    }
}
