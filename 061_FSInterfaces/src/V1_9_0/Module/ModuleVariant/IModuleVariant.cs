/*
 * Describes a module variant: name, description, default and catalog visibility flags, and its
 * element infos. Each element info gives a type ID and settable title and subtitle resource IDs.
 */
using System.Collections.Generic;

namespace FSInterfaces.V1_9_0.Module.ModuleVariant
{
    public interface IModuleVariant
    {
        string Name { get; }
        string Description { get; }
        bool Default { get; }
        bool VisibleInCatalog { get; }
        IEnumerable<IModuleVariantElementInfo> Elements { get; }
    }

    public interface IModuleVariantElementInfo
    {
        int TypeId{ get; }
        string TitleResourceId { get; set; }
        string SubtitleResourceId { get; set; }
    }
}
