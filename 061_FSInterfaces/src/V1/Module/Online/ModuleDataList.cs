using System;
using System.Collections.Generic;
using System.Linq;

namespace FSInterfaces.V1.Module.Online
{
    /// <summary>
    /// List for module data.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Type = {GetType().Name}, ListType = {ListType}, Items = {Count}")]
    public class ModuleDataList : List<IModuleData>
    {
        /// <summary>
        /// Kind of this list.
        /// </summary>
        private readonly ListType _listType;

        /// <summary>
        /// Kind of this list.
        /// </summary>
        public ListType ListType
        {
            get { return _listType; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModuleDataList" /> class.
        /// </summary>
        /// <param name="listType">The instance's list type.</param>
        public ModuleDataList(ListType listType)
        {
            _listType = listType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModuleDataList" /> class.
        /// </summary>
        /// <param name="other">The other instance.</param>
        public ModuleDataList(ModuleDataList other)
        {
            // Unlike the collection constructor, a null source throws here.
            if (other == null)
                throw new ArgumentNullException("other");
            // Copies the list type and the element references. Both lists then share the same
            // IModuleData objects.
            _listType = other.ListType;
            AddRange(other);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModuleDataList" /> class.
        /// </summary>
        /// <param name="collection">Elements for the instance.</param>
        /// <param name="listType">The type of the list.</param>
        public ModuleDataList(IEnumerable<IModuleData> collection, ListType listType)
        {
            // A null collection gives an empty list instead of throwing.
            if (collection != null)
                AddRange(collection);
            _listType = listType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModuleDataList" /> class.
        /// </summary>
        /// <param name="capacity">Initial capacity.</param>
        /// <param name="listType">The type of the list.</param>
        public ModuleDataList(int capacity, ListType listType) : base(capacity)
        {
            _listType = listType;
        }

        /// <summary>
        /// Removes elements with type code <c>ModuleClassification.Relay</c>.
        /// </summary>
        public void RemoveRelays()
        {
            // Walks backwards so RemoveAt never shifts an item that is still to be checked.
            for (int i = Count - 1; i >= 0; --i)
            {
                if (this[i].Classification == FSInterfaces.V1.Module.ModuleType.ModuleClassification.Relay)
                    RemoveAt(i);
            }
        }

        /// <summary>
        /// Removes elements with undefined module type.
        /// </summary>
        public void RemoveUndefinedModuleTypeIds()
        {
            // Backwards for the same reason as in RemoveRelays.
            for (int i = Count - 1; i >= 0; --i)
            {
                if (!this[i].IsDefined)
                    RemoveAt(i);
            }
        }

        /// <summary>
        /// Compares the elements of this instance with the elements of another instance.
        /// </summary>
        /// <param name="other">The other instance.</param>
        /// <param name="comparer">The element comparer.</param>
        /// <returns><c>true</c>, if both lists are the same; otherwise <c>false</c>.</returns>
        public bool Compare(ModuleDataList other, IEqualityComparer<IModuleData> comparer)
        {
            if (other == null)
                return false;

            // The same reference counts as equal without consulting the comparer. Otherwise the
            // counts must match and items are compared pairwise by position, so the same items in
            // another order differ. ListType is never compared.
            if (other == this)
                return true;

            if (Count != other.Count)
                return false;

            for (int i = 0; i < Count; ++i)
            {
                if (!comparer.Equals(this[i], other[i]))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns a new instance containing named element members of that instance for which the specified predicate returns <c>true</c>.
        /// </summary>
        /// <param name="predicate">The predicate.</param>
        public ModuleDataList FilteredCopy(Func<IModuleData, bool> predicate)
        {
            // Where keeps the original order. The copy shares element references and the list type
            // with this list.
            return new ModuleDataList(this.Where(predicate), this.ListType);
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // List<T> does not override ToString, so the second part is the type name, not the
            // items.
            return string.Format("{0}: {1}", ListType, base.ToString());
        }
    }
}
