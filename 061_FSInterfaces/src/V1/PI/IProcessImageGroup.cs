using System.Collections.Generic;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.Module.Module;

namespace FSInterfaces.V1.PI
{
    /// <summary>
    /// A group of process image bytes, usually those of one module (<see cref="Container"/>).
    /// </summary>
    public interface IProcessImageGroup
    {
        /// <summary>
        /// The module the group belongs to; null for groups without a module.
        /// </summary>
        IModule Container { get; }
        int SortIndex { get; }
        string Title { get; }
        string Tooltip { get; }
        IImageAccess Image { get; }
        bool CanEditTagName { get; }
        string TagName { get; set; }
        IEnumerable<IProcessImageByte> Bytes { get; }
        IEnumerable<IProcessImageByte> GetBytes(SourceType sourceType);
    }
}
