/*
 * Splits the process image bits of one source type in a module into those the application
 * generator uses and those it does not.
 */
using System.Collections.Generic;
using FSInterfaces.V1.PI;

namespace FSInterfaces.V1_6_1.Module.Module
{
    public interface IModuleWithAppGenerator
    {
        IEnumerable<IProcessImageBit> GetBitsThatAreUsedInAppGenerator(SourceType sourceType);
        IEnumerable<IProcessImageBit> GetBitsThatAreNotUsedInAppGenerator(SourceType sourceType);
    }
}
