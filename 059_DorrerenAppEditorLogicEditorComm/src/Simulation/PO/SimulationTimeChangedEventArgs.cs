/*
 * Carries an immutable simulation time in milliseconds and an iteration count for the simulation
 * time-changed event. ToString renders them as, for example, "120 ms, iteration 3".
 */
using System;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.AppEditor.LogicEditor.Common.Simulation.PO
{
    internal sealed class SimulationTimeChangedEventArgs : EventArgs
    {
        private readonly uint _currentTime;
        private readonly uint _iteration;

        public uint CurrentTime
        {
            get { return _currentTime; }
        }

        public uint Iteration
        {
            get { return _iteration; }
        }

        /// <summary>
        /// Both values are stored as given and cannot be changed afterwards. Being unsigned,
        /// neither can be negative.
        /// </summary>
        public SimulationTimeChangedEventArgs(uint currentTime, uint iteration)
        {
            _currentTime = currentTime;
            _iteration = iteration;
        }

        public override string ToString()
        {
            return StringHelper.Format("{0} ms, iteration {1}", CurrentTime, Iteration);
        }
    }
}
