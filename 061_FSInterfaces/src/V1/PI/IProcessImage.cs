using System.Collections.Generic;

namespace FSInterfaces.V1.PI
{
    /// <summary>
    /// The process image of a station.
    /// </summary>
    public interface IProcessImage
    {
        IEnumerable<IProcessImageGroup> Groups { get; }
        IEnumerable<IProcessImageByte> GetBytes(SourceType sourceType);
    }
}
