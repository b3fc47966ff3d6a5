/*
 * Lists a function block's inputs and outputs for simulation templates, each with id, name,
 * direction flag and value as bytes and as text.
 */
using System;
using System.Collections.Generic;

namespace Dorreren.AppEditor.LogicEditor.Common.Simulation
{
    public interface ISimulationTemplateInOutObject
    {
        int Id { get; }
        string Name { get; }
        Boolean IsInput { get; }
        byte[] Value { get; }
        String StringValue { get; }
    }

    public interface ISimulationTemplateFunctionBlock
    {
        IEnumerable<ISimulationTemplateInOutObject> InOutList(object feBase);
    }
}
