/*
 * Supplies pre and post function elements as untyped objects. Each side has an All sequence and a
 * plain sequence, plus a factory keyed by ID and version; descriptions are looked up per element.
 */
using System.Collections.Generic;

namespace Dorreren.LogicEditor.Interfaces
{
    public interface IExternalFEProvider
    {
        IEnumerable<object> AllPreFEs { get; }
        IEnumerable<object> PreFEs { get; }

        IEnumerable<object> AllPostFEs { get; }
        IEnumerable<object> PostFEs { get; }

        object CreatePreFE(ushort functionId, byte majorVersion, byte minorVersion);
        object CreatePostFE(ushort functionId, byte majorVersion, byte minorVersion);

        object GetFBDescription(object fe);
    }
}
