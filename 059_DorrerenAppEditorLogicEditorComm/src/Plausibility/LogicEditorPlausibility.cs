using System;

namespace Dorreren.AppEditor.LogicEditor.Common.Plausibility
{
    /// <summary>
    /// Flags, so both checks can be requested at once as 0x3.
    /// </summary>
    [Flags]
    public enum LogicEditorPlausibility
    {
        CheckAgainstRiValues = 0x1,
        CheckAgainstConfigValues = 0x2
    }
}
