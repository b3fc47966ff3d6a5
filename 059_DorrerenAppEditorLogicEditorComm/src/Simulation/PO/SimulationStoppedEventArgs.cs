using System;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.Common.Simulation.PO
{
    /// <summary>
    /// Event args for the `SimulationStopEvent`.
    /// </summary>
    /// <remarks>
    /// This event is raised when the simulation is finished and signals a normal
    /// stop and errors.
    /// </remarks>
    internal sealed class SimulationStoppedEventArgs : EventArgs
    {
        /// <summary>
        /// Readonly and set only by the exception constructor, so a null value here means a normal
        /// stop.
        /// </summary>
        private readonly Exception _exception;

        /// <summary>
        /// The exception that occurred during simulation.
        /// </summary>
        /// <value>
        /// If an exception occurred it will be returned by this property.
        /// Otherwise param. will hold null.
        /// </value>
        public Exception Exception
        {
            get { return _exception; }
        }

        /// <summary>
        /// Initializes a new instance of `SimulationStoppedEventArgs`.
        /// </summary>
        public SimulationStoppedEventArgs()
        {
        }

        /// <summary>
        /// Initializes a new instance of `SimulationStoppedEventArgs`
        /// with an exception that occurred during simulation.
        /// </summary>
        /// <param name="exception">The exception to pass.</param>
        public SimulationStoppedEventArgs(Exception exception)
        {
            _exception = exception;
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // Only the message goes into the text, so the stack trace and any inner exceptions are
            // left out of this string.
            if (Exception != null)
            {
                // The text is built through the shared helper rather than string.Format, with the
                // message as its only argument.
                return StringHelper.Format(
                    "Exception occured: {0}",
                    Exception.Message
                );
            }

            return "Simulation normally stopped.";
        }
    }
}
