/*
 * Event data for one performed single step: the iteration count, whether single iteration mode and
 * test pattern mode were on, and a slot for an exception.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    using System;

    public sealed class SingleStepPerformedEventArgs : EventArgs
    {
        /// <summary>
        /// Exception is the only value that can change after construction, and it starts null.
        /// </summary>
        private Exception _exception;

        public Exception Exception
        {
            get
            {
                return _exception;
            }

            set
            {
                _exception = value;
            }
        }

        private readonly uint _iteration;

        public uint Iteration
        {
            get
            {
                return _iteration;
            }
        }

        public bool TestPatternMode { get; private set; }

        private readonly bool _singleIterationMode;

        public bool SingleIterationMode
        {
            get
            {
                return _singleIterationMode;
            }
        }

        /// <summary>
        /// Behaves the same as the three-argument constructor with testPatternMode set to false.
        /// </summary>
        public SingleStepPerformedEventArgs(uint iteration, bool singleIterationMode)
        {
            this._iteration = iteration;
            this._singleIterationMode = singleIterationMode;
            TestPatternMode = false;
        }

        public SingleStepPerformedEventArgs(uint iteration, bool singleIterationMode, bool testPatternMode)
        {
            this._iteration = iteration;
            this._singleIterationMode = singleIterationMode;
            TestPatternMode = testPatternMode;
        }

        public override string ToString()
        {
            // The text carries only the iteration; the mode flags and the exception are left out.
            return Norvatec.Nessy.Misc.Utils.StringHelper.Format("Iteration {0}", Iteration);
        }
    }
}
