/*
 * Places a process image bit in the editor as a drawable, scalable, cloneable item that wraps an
 * ImageBit, has its own InstanceID and identifier string, and exposes a connection point.
 */
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;

namespace Dorreren.AppEditor.LogicEditor.Common.ProcessImage
{
    public interface IConfiguredImageBit : IDrawCommon, IDrawable, IScaling, IItemCloneable
    {
        IProcessImageBit ImageBit { get; }
        IConnectionPoint GetConnectionPoint();
        int InstanceID { get; set; }
        string ConfiguredImageBitIdentifier { get; set; }
        bool ShouldValidateDisabledConnections { get; }
    }
}
