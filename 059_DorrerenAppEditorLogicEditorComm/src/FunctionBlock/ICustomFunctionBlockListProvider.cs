/*
 * Custom function block catalogue: tree entries per custom block, their icons, and save, restore,
 * delete and rename operations keyed by string ID. Project persistence goes through one string.
 * SaveCustomFunctionBlocksUsedInConfig returns it and LoadCustomFunctionBlocksFromProjectFile
 * takes it.
 */
using Dorreren.AppEditor.LogicEditor.XmlEntities;
using System.Collections.Generic;
using System.Drawing;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    public enum CustomFbRenameMode
    {
        OnlyName,
        OnlyIcon,
        NameAndIcon,
        // Other spellings used by the editor parts.
        Save = OnlyName, Fragment = OnlyName, GroupCopy = OnlyName,
        /// <summary>
        /// Aliases share values: Save, Fragment and GroupCopy equal OnlyName (0), while SaveAsCfb
        /// and RenameAndCheckEasyApps equal NameAndIcon (2). No alias maps to OnlyIcon (1).
        /// </summary>
        SaveAsCfb = NameAndIcon, RenameAndCheckEasyApps = NameAndIcon,
    }

    public interface ICustomFunctionBlockTreeInfo
    {
        IList<object> CustomFunctionBlockItems { get; set; }

        int UsedNativeFunctionBlocksInGroup { get; }

        IFunctionBlockGroup GroupedFunctionBlock { get; }
    }

    public interface ICustomFunctionBlockListProvider
    {
        IList<ICustomFunctionBlockTreeInfo> CustomFunctionBlockList { get; }

        IList<CustomFunctionBlockIcon> CustomFunctionBlockIconList { get; }

        /// <summary>
        /// Icons can be fetched through two overloads, one taking a string ID and one taking an
        /// unsigned index.
        /// </summary>
        Image GetCustomFunctionBlockIcon(string functionBlockId);

        Image GetCustomFunctionBlockIcon(uint itemIndex);

        void SaveCustomFunctionBlock(string customFbId, bool showCustomGuidDialog);

        void RestoreCustomFunctionBlock(string customFbId);

        void RestoreCustomFunctionBlocks();

        void DeleteCustomFunctionBlock(string customFbId);

        string SaveCustomFunctionBlocksUsedInConfig();

        void LoadCustomFunctionBlocksFromProjectFile(string customFunctionBlocks);

        void RenameCustomFunctionBlock(IFunctionBlockGroup fbFroup, CustomFbRenameMode renameMode);
    }
}
