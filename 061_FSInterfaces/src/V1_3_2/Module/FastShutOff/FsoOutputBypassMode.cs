namespace FSInterfaces.V1_3_2.Module.FastShutOff
{
    /// <summary>
    /// Stores the bypass state of an FSO output channel
    /// </summary>
    public struct FsoOutputBypassMode
    {
        /// <summary>
        /// Immutable pair of index and flag. default(FsoOutputBypassMode) means output 0 without
        /// bypass.
        /// </summary>
        private readonly int _outputIndex;
        private readonly bool _usesBypass;

        /// <summary>
        /// Inits the fields of this struct
        /// </summary>
        /// <param name="outputIndex">The FSO output index</param>
        /// <param name="usesBypass">Indicates if the output uses bypass</param>
        public FsoOutputBypassMode(int outputIndex, bool usesBypass)
        {
            _outputIndex = outputIndex;
            _usesBypass = usesBypass;
        }

        /// <summary>
        /// Gets the FSO output index
        /// </summary>
        public int OutputIndex
        {
            get
            {
                return _outputIndex;
            }
        }

        /// <summary>
        /// Gets whether or not the output uses bypass
        /// </summary>
        public bool UsesBypass
        {
            get
            {
                return _usesBypass;
            }
        }

        public override string ToString()
        {
            // Example: index 2 with bypass yields "Output 2: uses bypass."
            return $"Output {_outputIndex}: {(_usesBypass ? "uses bypass" : "doesn't use bypass")}.";
        }
    }
}
