/*
 * Modes an editor page can be in, with only three distinct values, 0, 1 and 2; every other member
 * is an alias of one of them.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    public enum LogicEditorPageType
    {
        /// <summary>
        /// Because aliases share values, a switch cannot list two aliases of one value as separate
        /// cases, and ToString on a value that has aliases may return any of its names, so compare
        /// values rather than names.
        /// </summary>
        NormalEditingMode,
        GroupedFunctionBlockMode,
        GroupedFunctionEditingBlockMode,
        // Other spellings used by the editor parts: a plain logic page, the locked view of a grouped (custom)
        // function block, and a grouped block or fragment open for editing.
        Normal = NormalEditingMode, Standard = NormalEditingMode, Main = NormalEditingMode, BasicMode = NormalEditingMode,
        FunctionBlockPageType = NormalEditingMode, LogicEditor = NormalEditingMode, Edit = NormalEditingMode,
        PartialProgram = NormalEditingMode, AdditionalComponentOnlineTestComponent = NormalEditingMode,
        GroupedFunctionBlock = GroupedFunctionBlockMode, GroupedFunctionBlockPageType = GroupedFunctionBlockMode, FbGroup = GroupedFunctionBlockMode,
        DorrerenFunctionBlockView = GroupedFunctionBlockMode, DisplayedCFB = GroupedFunctionBlockMode, CustomFunctionBlock = GroupedFunctionBlockMode,
        /// <summary>
        /// Hidden, Locked, ReadOnly, Execute, Simulate and EasyApp all equal
        /// GroupedFunctionBlockMode, so a page set to any one of them compares equal to all the
        /// others.
        /// </summary>
        Hidden = GroupedFunctionBlockMode, Locked = GroupedFunctionBlockMode, ReadOnly = GroupedFunctionBlockMode, Execute = GroupedFunctionBlockMode,
        Simulate = GroupedFunctionBlockMode, EasyApp = GroupedFunctionBlockMode, FragmentCreateMode = GroupedFunctionBlockMode,
        GroupedFunctionBlockEditingMode = GroupedFunctionEditingBlockMode, GroupedFunctionBlockEditingModePageType = GroupedFunctionEditingBlockMode,
        Unlocked = GroupedFunctionEditingBlockMode, ReadWrite = GroupedFunctionEditingBlockMode, AllForPassword = GroupedFunctionEditingBlockMode,
        FragmentEditMode = GroupedFunctionEditingBlockMode,
    }
}
