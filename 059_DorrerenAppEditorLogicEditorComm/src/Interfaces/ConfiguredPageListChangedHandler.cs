/*
 * Parameterless callback type raised after the configured page list has changed.
 */
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public delegate void ConfiguredPageListChangedHandler();
}
