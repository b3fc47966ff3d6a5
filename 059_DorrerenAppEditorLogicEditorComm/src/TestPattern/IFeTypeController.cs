/*
 * Binds one function element type to a string value, a binding object and a WPF control for
 * configuring it.
 */
using System.Windows;

namespace Dorreren.AppEditor.LogicEditor.Common.TestPattern
{
    public interface IFeTypeController
    {
        string Value { get; set; }
        object FeType { get; }
        BindingDataTableObject BindingObject { get; set; }
        UIElement ConfigControl { get; }
    }
}
