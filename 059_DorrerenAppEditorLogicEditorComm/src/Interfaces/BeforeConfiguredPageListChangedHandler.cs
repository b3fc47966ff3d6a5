/*
 * Parameterless callback type raised before the configured page list changes.
 */
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public delegate void BeforeConfiguredPageListChangedHandler();
}
