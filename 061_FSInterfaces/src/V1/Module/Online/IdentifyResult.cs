using System.Collections.Generic;
using FSInterfaces.V1.Station.Fdt.ModuleList;

namespace FSInterfaces.V1.Module.Online
{
    /// <summary>
    /// Server infos retrieved by an 'identify' action.
    /// </summary>
    public class IdentifyResult : System.IEquatable<IdentifyResult>
    {
        /// <summary>
        /// The module list.
        /// </summary>
        private ModuleDataList _pml;

        /// <summary>
        /// The list of SDL elements.
        /// </summary>
        private List<InsertDtmInfo> _sdlElements;

        /// <summary>
        /// The module list.
        /// </summary>
        public ModuleDataList Pml
        {
            get
            {
                // Created on first access, so a new result never returns null. The list is
                // stored in the result, so every reference to it sees the same list.
                if (_pml == null)
                    _pml = new ModuleDataList(ListType.Pml);
                return _pml;
            }
        }

        /// <summary>
        /// The list of SDL elements.
        /// </summary>
        public IList<InsertDtmInfo> SdlElements
        {
            get
            {
                if (_sdlElements == null)
                    _sdlElements = new List<InsertDtmInfo>();
                return _sdlElements;
            }
        }

        /// <summary>
        /// Determines whether the specified <c>Object</c> is equal to the current <c>Object</c>.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object"/> to compare with the current <see cref="System.Object"/>.</param>
        /// <returns>
        /// True if the specified <see cref="System.Object"/> is equal to the current <see cref="System.Object"/>; otherwise, false.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj is IdentifyResult)
                return Equals((IdentifyResult)obj);
            return false;
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // Hashes the same two references that Equals compares. Calling it does not trigger the
            // lazy creation.
            return (_pml == null ? 0 : _pml.GetHashCode()) ^ (_sdlElements == null ? 0 : _sdlElements.GetHashCode());
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="obj1">The obj1.</param>
        /// <param name="obj2">The obj2.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator ==(IdentifyResult obj1, IdentifyResult obj2)
        {
            return object.Equals(obj1, obj2);
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="obj1">The obj1.</param>
        /// <param name="obj2">The obj2.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator !=(IdentifyResult obj1, IdentifyResult obj2)
        {
            return !(obj1 == obj2);
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>
        /// true if the current object is equal to the other parameter; otherwise, false.
        /// </returns>
        public bool Equals(IdentifyResult other)
        {
            // Neither ModuleDataList nor List<T> overrides Equals, so both lists are compared by
            // reference. References to one result are equal; separately built results with the same
            // contents are not.
            return (object)other != null && object.Equals(_pml, other._pml) && object.Equals(_sdlElements, other._sdlElements);
        }
    }
}
