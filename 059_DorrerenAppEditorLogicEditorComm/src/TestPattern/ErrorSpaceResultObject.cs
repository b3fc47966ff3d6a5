using System.Collections.Generic;
using System.Linq;

namespace Dorreren.AppEditor.LogicEditor.Common.TestPattern
{
    /// <summary>
    /// The result for a response to a TestPatternMessage if the measurement source is
    /// [MeasurementSources.Interlace.ErrorSpace].
    /// </summary>
    public sealed class ErrorSpaceResultObject
    {
        /// <summary>
        /// Not readonly because SortEntryList swaps in a new list rather than reordering this one.
        /// </summary>
        private List<ErrorSpaceEntry> _entryList = new List<ErrorSpaceEntry>();

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="executionTime">the time taken for the execution of the testpattern</param>
        public ErrorSpaceResultObject(short executionTime)
        {
            ExecutionTime = executionTime;
        }

        /// <summary>
        /// Adds an <see cref="ErrorSpaceEntry"/> to the internal list.
        /// </summary>
        /// <param name="entry">The <see cref="ErrorSpaceEntry"/> to add.</param>
        public void AddEntry(ErrorSpaceEntry entry)
        {
            _entryList.Add(entry);
        }

        /// <summary>
        /// Removes an <see cref="ErrorSpaceEntry"/> from the internal list.
        /// </summary>
        /// <param name="entry">The <see cref="ErrorSpaceEntry"/> to remove.</param>
        public void RemoveEntry(ErrorSpaceEntry entry)
        {
            _entryList.Remove(entry);
        }

        /// <summary>
        /// Removes all <see cref="ErrorSpaceEntry"/> from the internal list.
        /// </summary>
        public void ClearAllEntries()
        {
            _entryList.Clear();
        }

        /// <summary>
        /// Sort ErrorEntryList from backwards
        /// </summary>
        /// <param name="newStartValue">start value of the new list i.e. last value in ErrorEntryList</param>
        public void SortEntryList(int newStartValue)
        {
            // Builds a reversed copy that starts at newStartValue and walks backwards, wrapping to
            // the last index after 0. With 4 entries and a start of 1 the result is [1, 0, 3, 2].
            // Every entry appears exactly once only if the start is within 0..Count-1.
            List<ErrorSpaceEntry> entryList = new List<ErrorSpaceEntry>();

            for (int i = 0; i < _entryList.Count; i++)
            {
                // The wrap check sits before the read so that a start of -1 begins at the last
                // entry, giving a plain reversal.
                if(newStartValue < 0)
                {
                    newStartValue = _entryList.Count - 1;
                }

                entryList.Add(_entryList[newStartValue]);

                newStartValue -= 1;

            }

            // Replaces the list wholesale; copies previously taken from ErrorEntryList keep the
            // old order.
            _entryList = entryList;


        }

        /// <summary>
        /// Gets / sets error if any occurs while configuring the simulated portion of the setup
        /// </summary>
        public int ConfigErrorCode { get; set; }
            

        /// <summary>
        /// Gets / sets the state that ErrorEntryList contains the config error.
        /// </summary>
        public bool IsConfigError
        {
            get; set;
        }

        /// <summary>
        /// The time in µs elapsed for the complete execution of the pattern.
        /// </summary>
        public short ExecutionTime { get; private set; }

        /// <summary>
        /// All available <see cref="ErrorSpaceEntry"/>s inside of this collection.
        /// </summary>
        public IEnumerable<ErrorSpaceEntry> ErrorEntryList
        {
            // Returns a snapshot copy, so callers can iterate while entries are added or removed,
            // and changes to the copy do not reach this object.
            get { return _entryList.ToList();  }
        }
    }
}
