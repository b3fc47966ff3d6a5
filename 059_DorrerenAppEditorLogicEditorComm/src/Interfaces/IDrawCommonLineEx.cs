/*
 * Lets a line be flagged for re-routing through ReRouteLine.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public interface IDrawCommonLineEx
    {
        bool ReRouteLine { get; set; }
    }
}
