using Dorreren.FE.Interfaces;
using System;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    /// <summary>
    /// ExecutionTime is the base time and ExecutionTimeFactor its multiplier; both are unsigned, so
    /// neither can go below zero.
    /// </summary>
    public interface ISequenceMonitor
    {
        /// <summary>
        /// Gets or sets the single base execution time of the configured logic.
        /// </summary>
        uint ExecutionTime { get; set; }

        /// <summary>
        /// Gets or sets the multiplicated execution time factor of the configured logic.
        /// </summary>
        uint ExecutionTimeFactor { get; set; }

        /// <summary>
        /// Reset and SingleStepPerformed let views follow stepwise execution.
        /// </summary>
        event EventHandler Reset;
        event EventHandler<SingleStepPerformedEventArgs> SingleStepPerformed;
    }
}
