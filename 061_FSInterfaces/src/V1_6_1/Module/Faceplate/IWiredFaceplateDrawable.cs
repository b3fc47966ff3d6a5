/*
 * Lets a faceplate draw a wire from the given drawing parameters.
 */
namespace FSInterfaces.V1_6_1.Module.Faceplate
{
    public interface IWiredFaceplateDrawable
    {
        void DrawWire(DrawWireParams drawWireParams);
    }
}
