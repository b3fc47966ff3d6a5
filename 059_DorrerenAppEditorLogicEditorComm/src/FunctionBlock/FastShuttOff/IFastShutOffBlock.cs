/*
 * Fast shut-off contracts. A block reports its fast shut-off inputs and output offset from its
 * parameters. An input says whether it is a fast shut-off input, and a provider exposes the
 * manager.
 */
using System.Collections.Generic;
using FSInterfaces.V1.Module.FastShutOff;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.FastShuttOff
{
    public interface IFastShutOffBlock
    {
        IList<FastShutOffInput> GetFastShutOffInputValueList(IFunctionBlockParameter fbParamter);

        int GetFastShutOffOutputOffset(IFunctionBlockParameter fbParamter, IList<FastShutOffOutput> possibleOutputs);

        int GetFastShutOffOutputOffset(IFunctionBlockParameter fbParamter);
    }

    public interface IFastShutOffInput
    {
        bool IsFastShutOffInput { get; }
    }

    public interface IFastShutOffProvider
    {
        IFastShutOffManager FastShutOffmanager { get; }
    }
}
