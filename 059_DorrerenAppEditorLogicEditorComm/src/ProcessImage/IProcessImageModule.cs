/*
 * Describes a process image module with name, image, tooltip, address and a parent module, so
 * modules can nest.
 */
using System.Drawing;

namespace Dorreren.AppEditor.LogicEditor.Common.ProcessImage
{
    public interface IProcessImageModule
    {
        string ModuleName { get; set; }
        Image Image { get; set; }
        string Tooltip { get; set; }
        int Address { get; set; }
        IProcessImageModule Parent { get; set; }
    }
}
