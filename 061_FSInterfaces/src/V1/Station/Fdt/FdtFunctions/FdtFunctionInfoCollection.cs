/*
 * A list of FdtFunctionInfo entries that can search either its own items or the whole tree below
 * them. DescendentFdtFunctions flattens the tree depth-first, each parent before its children,
 * into a new list on every read. Find searches that flat list when asked to include descendants.
 */
using System.Collections.Generic;

namespace FSInterfaces.V1.Station.Fdt.FdtFunctions
{
    public class FdtFunctionInfoCollection : List<FdtFunctionInfo>
    {
        #region Constructors

        public FdtFunctionInfoCollection()
        {}

        public FdtFunctionInfoCollection(IEnumerable<FdtFunctionInfo> collection)
        {
            // A null source yields an empty collection instead of throwing.
            if (collection != null)
                AddRange(collection);
        }

        public FdtFunctionInfoCollection(int capacity)
            : base(capacity)
        {
        }

        #endregion

        #region Public interface

        public FdtFunctionInfo Find(int fdtFunctionId, bool searchDescendents)
        {
            // With searchDescendents the flattened copy is searched, so a nested entry can be
            // returned; otherwise only top-level items are checked. The cast holds because the
            // property always builds a List.
            List<FdtFunctionInfo> list = searchDescendents
                ? (List<FdtFunctionInfo>) DescendentFdtFunctions
                : this;
            // List.Find returns the first match in order, or null when none matches. With
            // duplicate ids, the earliest entry in depth-first order wins.
            return list.Find(fdtFunctionInfo => fdtFunctionInfo.FunctionId == fdtFunctionId);
        }

        #endregion

        #region Private

        /// <summary>
        /// The list is rebuilt on every read, so later tree changes show up, and edits to the
        /// returned list never affect the tree.
        /// </summary>
        public IList<FdtFunctionInfo> DescendentFdtFunctions
        {
            get
            {
                List<FdtFunctionInfo> result = new List<FdtFunctionInfo>();
                foreach (FdtFunctionInfo fdtFunctionInfo in this)
                {
                    RecursiveAddSubFunctions(fdtFunctionInfo, result);
                }
                return result;
            }
        }

        static void RecursiveAddSubFunctions(FdtFunctionInfo fdtFunctionInfo, ICollection<FdtFunctionInfo> destination)
        {
            // A null entry adds nothing and is skipped.
            if (fdtFunctionInfo == null)
                return;

            destination.Add(fdtFunctionInfo);

            foreach (FdtFunctionInfo subFunctionInfo in fdtFunctionInfo.ChildFdtFunctions)
            {
                RecursiveAddSubFunctions(subFunctionInfo, destination);
            }
        }

        #endregion
    }
}
