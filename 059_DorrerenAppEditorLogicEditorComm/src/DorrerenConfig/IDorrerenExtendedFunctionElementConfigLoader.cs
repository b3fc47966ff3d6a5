/*
 * Loads an extended function element configuration and returns the last loaded configuration as a
 * string.
 */
using System;
using Dorreren.AppEditor.LogicEditor.XmlEntities;

namespace Dorreren.AppEditor.LogicEditor.Common.DorrerenConfig
{
    public interface IDorrerenExtendedFunctionElementConfigLoader
    {
        void LoadExtendedConfig(ExtendedFunctionElementConfig extendedFunctionElementConfig);
        String GetLastLoadedConfig();
    }
}
