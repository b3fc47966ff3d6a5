/*
 * Checks device resources: messages for the current configuration, a string for one or more
 * function blocks about to be added, and a computed usage value.
 */
using System.Collections.Generic;

namespace Dorreren.AppEditor.LogicEditor.Common.LogicEditor
{
    public interface IResourceUsageValidator
    {
        IEnumerable<string> CheckResourceUsageOfCurrentConfig();
        string CheckResourceUsageWhenAddingFEs(SupportedFunctionBlock newFE);
        string CheckResourceUsageWhenAddingFEs(IEnumerable<SupportedFunctionBlock> newFEs);
        AppGenResourceUsage CalculateResourceUsageOfCurrentConfig();
    }
}
