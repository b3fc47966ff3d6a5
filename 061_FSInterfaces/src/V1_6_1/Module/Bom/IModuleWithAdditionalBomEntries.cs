/*
 * Lets a module contribute bill-of-material entries beyond its own.
 */
using System.Collections.Generic;
using FSInterfaces.V1.Element;

namespace FSInterfaces.V1_6_1.Module.Bom
{
    public interface IModuleWithAdditionalBomEntries
    {
        IEnumerable<IBomInfo> GetAdditionalBomInfos();
    }
}
