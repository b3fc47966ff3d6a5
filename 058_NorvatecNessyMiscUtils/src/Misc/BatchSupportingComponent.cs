using System;
using System.Diagnostics;
using System.Threading;


namespace Norvatec.Nessy.Misc.Utils.Misc
{
    /// <summary>Provide means to support multithreaded access to <see cref="IBatchSupportingComponent.StartBatch"/>() and <see cref="IBatchSupportingComponent.EndBatch"/>().</summary>
    public class BatchSupportingComponent : IBatchSupportingComponent
    {
        /// <summary>
        /// Counter used for true multithreaded StartBatch and EndBatch calls such that all threads, that called 
        /// StartBatch() need to call EndBatch() in order for the batch to succeed.
        /// </summary>
        private long _batchCounter;

        /// <summary>Indicates whether a batch is currently in progress or not.</summary>
        public bool IsBatchStarted
        {
            get
            {
                // Interlocked.Read is used so the 64-bit counter is read whole even in a 32-bit
                // process.
                long lb = Interlocked.Read(ref _batchCounter);
                return lb > 0;
            }
        }

        #region IBatchSupportingComponent Implementation

        /// <summary>Indicates the end of a batch.</summary>
        /// <remarks>
        /// After this call, the invocation of <see cref="BatchCompleted"/> event is enabled. All single calls of
        /// StartBatch() must have an associated call to EndBatch().
        /// </remarks>
        public void EndBatch()
        {
            // Only the call that takes the counter back to zero raises BatchCompleted, so nested
            // batches finish with a single event.
            long lb = Interlocked.Decrement(ref _batchCounter);
            // More EndBatch calls than StartBatch calls drive the counter below zero, and later
            // start and end events will no longer line up with the batches.
            Debug.Assert((lb >= 0), "The batch counter is corrupted. Check if every StartBatch() has exactly one EndBatch().");
            if (lb == 0)
                OnBatchCompleted(EventArgs.Empty);
        }

        /// <summary>Indicates, that something is "batch" processed.</summary>
        /// <remarks>
        /// After this call, the invocation of <see cref="BatchInitiated"/> event is blocked. Further
        /// calls to StartBatch() are possible, but will not initiate event <see cref="BatchInitiated"/> before the last
        /// call to EndBatch() has finished.
        /// </remarks>
        public void StartBatch()
        {
            // Only the call that raises the counter from 0 to 1 raises BatchInitiated; nested
            // starts only add to the count.
            long lb = Interlocked.Increment(ref _batchCounter);

            // only fire the initiate, if this StartBatch call is the very first one.
            if (lb == 1) 
                OnBatchInitiated(EventArgs.Empty);
        }

        /// <summary>Indicates that a batch process has been initiated.</summary>
        /// <remarks>
        /// After this call the invocation of BatchCompleted event is enabled. All single
        /// calls to BatcInitiation(StartBatch) need to have an associated call to EndBatch().
        /// </remarks>
        public event EventHandler BatchInitiated;

        /// <summary>
        /// Indicate, that file batch processing has been initiated.
        /// </summary>
        /// <param name="args"></param>
        protected virtual void OnBatchInitiated(EventArgs args)
        {
            EventHelper.Fire(BatchInitiated, this, args);
        }

        /// <summary>Indicates that a batch process has been completed.</summary>
        public event EventHandler BatchCompleted;

        /// <summary>
        /// Indicate, that the batch proccessing is completed.
        /// </summary>
        /// <param name="args"></param>
        protected virtual void OnBatchCompleted(EventArgs args)
        {
            EventHelper.Fire(BatchCompleted, this, args);
        }

        #endregion

        /// <summary>
        /// Return a string representation of the object.
        /// </summary>
        /// <returns>
        /// String that contains the counter-value..
        /// </returns>
        public override string ToString()
        {
            // The counter is read atomically here too, so the text shows a whole value even while
            // other threads change it.
            return StringHelper.Format("Counter: {0}", Interlocked.Read(ref _batchCounter));
        }
    }
}
