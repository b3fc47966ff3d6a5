/*
 * Summarises a mixed list of tree items: one property counts the plain function blocks in it,
 * leaving out groups, and the other returns the first group found, or null when there is none.
 * Both walk the settable item list on every read, so they follow its current contents.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.FunctionBlock
{
    internal class CustomFunctionBlockTreeInfo : ICustomFunctionBlockTreeInfo
    {
        public System.Collections.Generic.IList<object> CustomFunctionBlockItems { get; set; }

        public int UsedNativeFunctionBlocksInGroup
        {
            get
            {
                int count = 0;
                foreach (object obj in CustomFunctionBlockItems)
                {
                    // Groups are left out even when they also are function blocks; e.g. two plain
                    // blocks, one group and one other object give 2.
                    if (obj is IFunctionBlock && !(obj is IFunctionBlockGroup))
                    {
                        count++;
                    } 
                }
                return count;
            }
        }

        public IFunctionBlockGroup GroupedFunctionBlock
        {
            get
            {
                // The foreach casts each item to IDrawCommon, so every item must implement it;
                // only the first group in list order is returned.
                foreach (IDrawCommon DrawCommon in CustomFunctionBlockItems)
                {
                    if (DrawCommon is IFunctionBlockGroup)
                    {
                        return DrawCommon as IFunctionBlockGroup;
                    }
                }
                return null;
            }
        }
    }
}
