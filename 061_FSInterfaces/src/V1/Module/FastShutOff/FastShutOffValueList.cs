/*
 * A list of fast shut-off values with two lookups: one by input and zone, and one also by output.
 */
using System.Collections.Generic;

namespace FSInterfaces.V1.Module.FastShutOff
{
    public class FastShutOffValueList : List<FastShutOffValue>
    {
        public FastShutOffValueList()
            : base()
        {
        }
        public FastShutOffValueList(IEnumerable<FastShutOffValue> collection)
            : base(collection)
        {
        }
        public FastShutOffValueList(int capacity)
            : base(capacity)
        {
        }

        public List<FastShutOffValue> Find(int inputIndex, int zone)
        {
            // Returns every match whatever its output index, or an empty list when there is none.
            return FindAll(current => (current.InputIndex == inputIndex) && (current.Zone == zone));
        }

        public FastShutOffValue Find(int outputIndex, int inputIndex, int zone)
        {
            // Returns the first item matching all three keys, or null.
            return Find(current =>
                        (current.OutputIndex == outputIndex) && (current.InputIndex == inputIndex) &&
                        (current.Zone == zone));
        }
    }
}
