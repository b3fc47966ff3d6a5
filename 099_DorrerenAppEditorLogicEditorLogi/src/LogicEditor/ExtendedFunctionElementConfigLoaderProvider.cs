/*
 * Applies extended parameter data from a configuration to each function block that matches a
 * configured function element UI name, and keeps the last configuration so it can be returned as a
 * string. The work item is injected as a service dependency and must be set before
 * LoadExtendedConfig runs; otherwise the configuration is stored but applied to no block.
 */
using System.IO;
using System.Linq;
using Microsoft.Practices.CompositeUI;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.DorrerenConfig;
using Dorreren.AppEditor.LogicEditor.XmlEntities;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.LogicEditor
{
    internal class ExtendedFunctionElementConfigLoaderProvider : IDorrerenExtendedFunctionElementConfigLoader
    {
        private LogicEditorWorkItem _workItem;
        private ExtendedFunctionElementConfig _extendedFunctionElementConfig;

        [ServiceDependency]
        public LogicEditorWorkItem WorkItem
        {
            get { return _workItem; }
            set { _workItem = value; }
        }

        public void LoadExtendedConfig(ExtendedFunctionElementConfig extendedFunctionElementConfig)
        {
            // Stored before the guard checks, so GetLastLoadedConfig reflects this call even when
            // nothing is applied; passing null clears it.
            _extendedFunctionElementConfig = extendedFunctionElementConfig;

            if (extendedFunctionElementConfig == null || _workItem == null)
            {
                return;
            }

            var fbListProvider = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();
            if (fbListProvider == null)
            {
                return;
            }

            foreach (ExtendedFunctionElementConfigFunctionElement conf in extendedFunctionElementConfig.FunctionElement)
            {
                var functionBlocks = fbListProvider.GetFunctionBlocksFromUiName(conf.FunctionElementName);
                // A name with no matching blocks, or a null result, is skipped without error.
                if (functionBlocks != null && functionBlocks.Count() > 0)
                {
                    foreach (IFunctionBlock fb in functionBlocks)
                    {
                        // Blocks whose description does not implement the RI parameter interface
                        // receive none of the parameters.
                        var riParameterProvider = fb.Description as IFunctionElementRIParameter;
                        if (riParameterProvider != null)
                        {
                            foreach (ExtendedFunctionElementConfigFunctionElementParameter parameter in conf.Parameter)
                            {
                                // Each parameter gets its own stream over its data, starting at
                                // the beginning; the using block disposes that stream once
                                // SetParameter returns.
                                var memStream = new MemoryStream(parameter.ParameterData);
                                memStream.Position = 0;
                                using (MemoryStream copy = memStream)
                                {
                                    riParameterProvider.SetParameter(fb.FunctionBlockConfiguration.FunctionElementRI, parameter.ParameterName, copy);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty string if nothing has been loaded or the last load passed null.
        /// </summary>
        public string GetLastLoadedConfig()
        {
            if (_extendedFunctionElementConfig != null)
            {
                return XmlFactory.GetFunctionElementExtendedConfigAsString(_extendedFunctionElementConfig);
            }
            return string.Empty;
        }
    }
}
