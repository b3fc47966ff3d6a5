using System.Collections.Generic;
using FSInterfaces.V1.PI;

namespace Dorreren.Interfaces.V1.Implementations.PI {
    /// <summary>
    /// A list of bits with a linear lookup by id.
    /// </summary>
    public class ProcessImageBitCollection<T> : List<T> where T : class, IProcessImageBit {
        public ProcessImageBitCollection() { }

        public ProcessImageBitCollection(IEnumerable<T> collection) {
            // A null source leaves the list empty instead of throwing.
            if (collection != null) AddRange(collection);
        }

        public ProcessImageBitCollection(int capacity)
            : base(capacity) { }

        /// <summary>
        /// Returns the first bit whose Id matches, or null. Each Id read goes through that bit's
        /// provider.
        /// </summary>
        public T GetById(int id) {
            foreach(T bit in this) {
                if (bit.Id == id) return bit;
            }
            return null;
        }
    }
}
