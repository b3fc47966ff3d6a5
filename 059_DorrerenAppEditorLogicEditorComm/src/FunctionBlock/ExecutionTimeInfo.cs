namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    /// <summary>
    /// Class which is providing the execution time information.
    /// </summary>
    public sealed class ExecutionTimeInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExecutionTimeInfo"/> class.
        /// </summary>
        /// <param name="executionTimeUsed">The execution time used.</param>
        /// <param name="executionTimeTotal">The execution time total.</param>
        /// <param name="executionTimeUsedInPercent">The execution time used in percent.</param>
        public ExecutionTimeInfo(long executionTimeUsed, long executionTimeTotal, long executionTimeUsedInPercent)
        {
            // The percentage is stored as given and is not derived from the other two, so it can
            // disagree with them.
            ExecutionTimeUsed = executionTimeUsed;
            ExecutionTimeTotal = executionTimeTotal;
            ExecutionTimeUsedInPercent = executionTimeUsedInPercent;
        }

        /// <summary>
        /// Gets the execution time used.
        /// </summary>
        /// <value>
        /// The execution time used.
        /// </value>
        public long ExecutionTimeUsed { get; private set; }

        /// <summary>
        /// Gets the execution time total.
        /// </summary>
        /// <value>
        /// The execution time total.
        /// </value>
        public long ExecutionTimeTotal { get; private set; }

        /// <summary>
        /// Gets a value indicating whether Execution Time is exceeded.
        /// </summary>
        /// <value>
        /// <c>True</c> if [is more execution time used than actual executiontime]; otherwise, <c>false</c>.
        /// </value>
        public bool IsMaxExecutionTimeExceeded
        {
            // Strictly greater. Using exactly the total does not count as exceeded.
            get
            {
                return ExecutionTimeUsed > ExecutionTimeTotal;
            }
        }

        /// <summary>
        /// Gets the execution time used in percent.
        /// </summary>
        /// <value>
        /// The execution time used in percent.
        /// </value>
        public long ExecutionTimeUsedInPercent
        {
            get;
            private set;
        }
    }
}
