/*
 * Lets a new scale factor be passed into an item.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public interface IScaling
    {
        void SetScaleFactor(float scaleFactor);
    }
}
