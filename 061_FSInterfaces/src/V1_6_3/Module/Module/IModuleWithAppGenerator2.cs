/*
 * Extends the application generator module interface to find the logic editor pages where the bit
 * of a sub-element is placed.
 */
using System.Collections.Generic;
using FSInterfaces.V1.Element;
using FSInterfaces.V1_6_1.Module.Head;
using FSInterfaces.V1_6_1.Module.Module;

namespace FSInterfaces.V1_6_3.Module.Module
{
    public interface IModuleWithAppGenerator2 : IModuleWithAppGenerator
    {
        IList<LogicEditorPage> GetPagesWhereBitIsPlaced(ISubElement subElement);
    }
}
