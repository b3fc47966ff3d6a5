/*
 * Supplies an icon and a text describing an item for display.
 */
using System.Drawing;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public interface IItemInformation
    {
        Image ItemIcon { get;}
        string ItemText { get;}
    }
}
