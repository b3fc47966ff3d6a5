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
        CheckAgainstConfigValues = 0x2,
        // Other spellings used by the editor parts: the contexts of a check, and all checks together.
        EditorWindowView = CheckAgainstRiValues, EditorDefaultPlausibility = CheckAgainstRiValues,
        AppStart = CheckAgainstConfigValues, StandardCheck = CheckAgainstConfigValues, ByFirmware = CheckAgainstConfigValues,
        FullPlausibilityCheck = CheckAgainstRiValues | CheckAgainstConfigValues,
    }
}
