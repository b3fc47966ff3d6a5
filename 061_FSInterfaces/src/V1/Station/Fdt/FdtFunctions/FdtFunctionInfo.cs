/*
 * Mutable description of one FDT function entry, holding an id, a label, several flags and a tree
 * of child entries kept in a collection created with the object. Equality and hashing use only
 * FunctionId. Two entries with the same id therefore count as equal and share a hash bucket even
 * when their labels or children differ.
 */
using System.Diagnostics;

namespace FSInterfaces.V1.Station.Fdt.FdtFunctions
{
    [DebuggerDisplay("Type = {GetType().Name}, {FunctionId} = FunctionId, Label = {Label}")]
    public class FdtFunctionInfo
    {
        #region Fields

        /// <summary>
        /// The field is readonly and created here, so every instance has its own child list, never
        /// null, that callers fill in place.
        /// </summary>
        readonly FdtFunctionInfoCollection _childFdtFunctions = new FdtFunctionInfoCollection();
        bool _enabled;
        int _functionId;
        bool _hasUI;
        bool _isSeparator;
        bool _isStandardFunction;
        string _label;

        #endregion

        #region Properties

        public FdtFunctionInfoCollection ChildFdtFunctions { get { return _childFdtFunctions; } }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        public int FunctionId
        {
            get { return _functionId; }
            set { _functionId = value; }
        }

        /// <summary>
        /// An id counts as usable only for a plain leaf entry. Separators and entries that own
        /// child functions report false, whatever FunctionId holds.
        /// </summary>
        public bool IsFunctionIdValid { get { return IsSeparator == false && HasChildFdtFunctions == false; } }

        /// <summary>
        /// Because the collection is created with the object and cannot be replaced, Count alone
        /// decides the answer in practice.
        /// </summary>
        public bool HasChildFdtFunctions { [DebuggerStepThrough] get { return ChildFdtFunctions != null && ChildFdtFunctions.Count > 0; } }

        public bool HasUI
        {
            get { return _hasUI; }
            set { _hasUI = value; }
        }

        public bool IsSeparator
        {
            get { return _isSeparator; }
            set { _isSeparator = value; }
        }

        public bool IsStandardFunction
        {
            get { return _isStandardFunction; }
            set { _isStandardFunction = value; }
        }

        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }

        #endregion

        public override string ToString()
        {
            return string.Format("FunctionId={0}, Label='{1}'", FunctionId, Label);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // This is a reference comparison, because FdtFunctionInfo does not overload ==.
            if (obj == this) return true;
            FdtFunctionInfo other = obj as FdtFunctionInfo;
            // Only FunctionId is compared; the as-cast also lets a derived instance with the same
            // id match.
            return other != null && FunctionId == other.FunctionId;
        }

        public override int GetHashCode()
        {
            // The hash is the id itself, which keeps it consistent with Equals.
            return FunctionId;
        }
    }
}
