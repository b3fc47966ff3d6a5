/*
 * Mutable data holder for one fast shut-off configuration: its value list, its output bypass modes
 * and the bus address of its module.
 */
using System.Collections.Generic;
using FSInterfaces.V1.Module.FastShutOff;
using FSInterfaces.V1_3_2.Module.FastShutOff;

namespace FSInterfaces.PrivateInterfaces.Module.FastShutOff
{
    public sealed class FsoConfig
    {
        /// <summary>
        /// No field is validated. A new instance has null lists and address 0, and ToString shows
        /// only the address.
        /// </summary>
        private FastShutOffValueList _fsoValues;
        private int _sbusAddress;
        private IList<FsoOutputBypassMode> _outputBypassModes;

        public IList<FsoOutputBypassMode> OutputBypassModes
        {
            get { return _outputBypassModes; }
            set { _outputBypassModes = value; }
        }

        public FastShutOffValueList FsoValues
        {
            get { return _fsoValues; }
            set { _fsoValues = value; }
        }

        public int SbusAddress
        {
            get { return _sbusAddress; }
            set { _sbusAddress = value; }
        }

        public override string ToString()
        {
            return $"Module at address {SbusAddress}";
        }
    }
}
