/*
 * Searches a list of function block descriptions for the first one that yields an in/out type
 * controller for a given type id, and returns null if none does.
 */
using System;
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.TestPattern;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    public static class FunctionBlockListExtensionFunctions
    {
        /// <summary>
        ///     Trys to get an output type IOController from one of fhe IFunctionBlockDescription objects
        /// </summary>
        /// <param name="fbList"></param>
        /// <returns></returns>
        public static IFeTypeController GetOutputTypeObjectFromFe(this IList<IFunctionBlockDescription> fbList, int typeId)
        {
            // Descriptions are tried in list order and the first non-null result wins; an empty
            // list returns null.
            foreach (IFunctionBlockDescription offb in fbList)
            {
                if (offb.DefaultParameter.FunctionElementRI != null)
                {
                    // The stored FunctionElementRI must implement ICloneable or this cast throws;
                    // the search receives the clone rather than the stored instance.
                    object cloned = ((ICloneable)offb.DefaultParameter.FunctionElementRI).Clone();
                    // The description itself, not its parameter, must implement
                    // IFunctionElementRI; otherwise it is skipped after the clone is made.
                    var cast = offb as IFunctionElementRI;
                    if (cast != null)
                    {
                        IFeTypeController oin = cast.GetFirstFoundOutInObject(cloned, typeId);
                        if (oin != null)
                        {
                            return oin;
                        }
                    }
                }
            }
            return null;
        }

    }
}
