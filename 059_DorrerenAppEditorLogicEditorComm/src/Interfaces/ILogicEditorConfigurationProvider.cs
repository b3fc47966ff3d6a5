/*
 * Contract for moving the logic configuration into and out of the editor as strings.
 * SetConfiguration loads a configuration together with a pob configuration string, a byte stream
 * and connect-id mappings, while VerifyPobConfiguration checks a pob string on its own.
 * GetConfiguration writes the current state back through a ref string. Other members turn
 * configuration strings into drawable items or custom function block items. InitPageManager and
 * SetPageManagerGui hand the page manager and its GUI to the provider.
 */
using FSInterfaces.V1.Module.Head;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using System.Collections.Generic;
using System;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public delegate void LogicEditorChangedProviderChangedHandler();

    public interface ILogicEditorConfigurationProvider
    {
        event LogicEditorChangedProviderChangedHandler LogicEditorChangedProviderChanged;

        /// <summary>
        /// Gets the configuration when exiting the HMI
        /// </summary>
        /// <param name="configString">configstring</param>
        void GetConfiguration(ref string configString);

        string GetCustomFunctionBlockConfig(CustomFunctionBlockInfo customFbInfo);

        IList<object> GetCustomFunctionBlockItemListFromConfig(string configString);

        string GetMarkedItemsFromPageNumber(int pageNumber);

        IList<IDrawCommon> GetDrawableItems(string configString);

        void SetConfiguration(string configString, string pobConfigString, byte[] dorrerenStream, ConnectIdMappingCollection connectIdMappingCollection, EventHandler eventHandler);

        bool VerifyPobConfiguration(string pobConfigString);

        void OnLogicEditorConfigurationChanged();

        void SetPageManagerGui(IPageManagerGui pageManagerGui);

        void InitPageManager(IPageManager pageManager);
    }
}
