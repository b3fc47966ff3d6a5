/*
 * Builds and fills the function element browser for a work item. When the work item has the
 * FunctionElementTree workspace, the constructor creates the browser view, shows it there and
 * fills it at once; without that workspace nothing is shown and no list is built. The list handed
 * to the view holds external pre elements, then the function element of each configured block,
 * then external post elements. It comes with a map giving the group name of each grouped block.
 * The static helpers split a ConfigStreamFEInfo's items into general, input, parameter or all-item
 * lists.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Collections;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.ConfigStream;
using Dorreren.FE.Interfaces;
using Dorreren.FE.StreamViewer.PO;
using Dorreren.LogicEditor.Interfaces;

namespace Dorreren.FE.StreamViewer.BL
{
    class FunctionElementBrowserPresenter
    {
        WorkItem _workItem;
        FunctionElementBrowserPo _functionElementBrowserPo;

        [InjectionConstructor]
        public FunctionElementBrowserPresenter([ServiceDependency] WorkItem workItem)
        {
            _workItem = workItem;
            _workItem.Disposed += WorkItemDisposed;
            if (_workItem.Workspaces.Contains(StreamViewerWorkspaces.FunctionElementTree))
            {
                _functionElementBrowserPo = _workItem.SmartParts.AddNew<FunctionElementBrowserPo>();
                _workItem.Workspaces[StreamViewerWorkspaces.FunctionElementTree].Show(_functionElementBrowserPo);
                UpdateFunctionElementInfoList();
            }
        }

        /// <summary>
        /// Removes the view only if it is still registered, then drops both references so the
        /// presenter holds nothing from the disposed work item.
        /// </summary>
        void WorkItemDisposed(object sender, System.EventArgs e)
        {
            if (_workItem.SmartParts.ContainsObject(_functionElementBrowserPo))
                _workItem.SmartParts.Remove(_functionElementBrowserPo);

            _workItem = null;
            _functionElementBrowserPo = null;
        }

        void UpdateFunctionElementInfoList()
        {
            // The external provider is optional: when it or its PreFEs or PostFEs list is null,
            // only the configured block elements are listed.
            IExternalFEProvider externalFeProvider = _workItem.Services.Get<IExternalFEProvider>();

            IConfiguredFunctionBlockListProvider functionBlockListProvider = _workItem.Services.Get<IConfiguredFunctionBlockListProvider>();

            List<IFEBase> feBases = new List<IFEBase>();
            Dictionary<IFEBase, string> functionBlockNames = new Dictionary<IFEBase, string>();

            var addedFunctionBlock = functionBlockListProvider.GetAllFunctionBlockGroupFunctionBlocks();

            if (externalFeProvider != null && externalFeProvider.PreFEs != null)
            {
                feBases.AddRange(externalFeProvider.PreFEs.OfType<IFEBase>());
            }

            // OfType keeps only references that are IFEBase, so blocks whose FunctionElementRI is
            // null or of another type are left out of the list.
            feBases.AddRange(functionBlockListProvider.FunctionBlockList.Select(functionBlock => functionBlock.FunctionBlockConfiguration.FunctionElementRI).OfType<IFEBase>());

            foreach (IFunctionBlock functionBlock in functionBlockListProvider.FunctionBlockList)
            {
                // Only blocks that belong to a function block group get a name entry;
                // Dictionary.Add throws if two such blocks share the same feBase.
                if (addedFunctionBlock.Contains(functionBlock))
                {
                    if (functionBlock.FunctionBlockConfiguration.FunctionElementRI is IFEBase feBase)
                    {
                        functionBlockNames.Add(feBase, functionBlockListProvider.GetFunctionBlockGroupName(functionBlock));
                    }
                }
            }

            if (externalFeProvider != null && externalFeProvider.PostFEs != null)
            {
                feBases.AddRange(externalFeProvider.PostFEs.OfType<IFEBase>());
            }

            if (_functionElementBrowserPo != null)
                _functionElementBrowserPo.BuildUpView(new ConfigStreamInfo(feBases, false), functionBlockNames);
        }

        public static List<ConfigStreamItem> GetGeneralItemInfoList(ConfigStreamFEInfo configStreamFeInfo)
        {
            // General items carry neither Input nor Parameter; an item with both set appears in
            // both the input and the parameter lists but not here.
            return configStreamFeInfo.Items.Where(configStreamItem => configStreamItem.Input == null && configStreamItem.Parameter == null).ToList();
        }

        public static List<ConfigStreamItem> GetAllItemInfoList(ConfigStreamFEInfo configStreamFeInfo)
        {
            // ToList returns a new list, so callers can change it without touching Items.
            return configStreamFeInfo.Items.ToList();
        }

        public static List<ConfigStreamItem> GetInputItemInfoList(ConfigStreamFEInfo configStreamFeInfo)
        {
            return configStreamFeInfo.Items.Where(configStreamItem => configStreamItem.Input != null).ToList();
        }

        public static List<ConfigStreamItem> GetParameterItemInfoList(ConfigStreamFEInfo configStreamFeInfo)
        {
            return configStreamFeInfo.Items.Where(configStreamItem => configStreamItem.Parameter != null).ToList();
        }
    }
}
