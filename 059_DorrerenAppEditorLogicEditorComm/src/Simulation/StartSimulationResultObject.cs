namespace Dorreren.AppEditor.LogicEditor.Common.Simulation
{
    /// <summary>
    /// The result of the Start Simulation Operator
    /// </summary>
    public class StartSimulationResultObject
    {
        /// <summary>
        /// Gets/Sets the state of the simulation whether started or not
        /// </summary>
        public bool SimulationStarted
        {
            // A plain stored flag with no check against FailureCode; callers set both values
            // themselves.
            get
            {
                return _simulationStarted;
            }
            set
            {
                _simulationStarted = value;
            }
        }

        /// <summary>
        /// Gets/Sets the Failure code in case simulation could not be opened.
        /// </summary>
        public int FailureCode
        {
            // Defaults to 0 when it is never set.
            get
            {
                return _failureCode;
            }
            set
            {
                _failureCode = value;
            }
        }

        private bool _simulationStarted;
        private int _failureCode;
    }
}
