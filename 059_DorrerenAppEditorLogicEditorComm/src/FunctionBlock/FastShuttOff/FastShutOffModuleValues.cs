/*
 * Pairs a module address with that module's fast-shut-off value list.
 * FastShutOffConfigurationConverter builds one per block, holding two zone entries per connected
 * input. The stored list reference is the caller's own object.
 */
using FSInterfaces.V1.Module.FastShutOff;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.FastShuttOff
{
    public class FastShutOffModuleValues : IFastShutOffModuleValues
    {
        private readonly int _sbusAddress;
        private readonly FastShutOffValueList _fsoValueList;

        public FastShutOffModuleValues(int sbusAddress, FastShutOffValueList fsoValueList)
        {
            _fsoValueList = fsoValueList;
            _sbusAddress = sbusAddress;
        }

        public int SbusAddress
        {
            get { return _sbusAddress; }
        }

        public FastShutOffValueList FsoValueList
        {
            get { return _fsoValueList; }
        }
    }
}
