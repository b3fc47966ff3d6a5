/*
 * Keeps the state behind an input: where its value comes from (a source function element number
 * and an I/O offset) and whether it is optional. Cloning copies that state onto a detached copy
 * bound to a new outer object.
 */
using Dorreren.FE.Data;
using Dorreren.FE.ExtensionPackages.Types;
using System;
using System.Diagnostics;

namespace Dorreren.FE.TypedObjects
{
    /// <summary>
    /// Represents an input value set via FEInput.FunctionElement.SetInput().
    /// </summary>
    [DebuggerDisplay("Type = GetType().Name, Input = {_outer.Name}")]
    public sealed class FEInputImpl : FETypedObjectImpl, Interfaces.IFEInput
    {
        private Interfaces.IFEInput _outer;

        public FEInputImpl(Interfaces.IFEInput outer, bool isOptional)
        {
            _outer = outer;
            // The source stays unassigned until one is set, and the element number keeps its
            // default of 0 until then.
            SourceFunctionElementOffset = Interfaces.IOAddress.Unassigned;
            IsOptional = isOptional;
        }
        public Int16 SourceFunctionElementNumber { get; set; }
        public Interfaces.IOAddress SourceFunctionElementOffset { get; set; }
        public bool IsOptional { get; private set; }
        /// <summary>
        /// The memberwise copy carries over IsOptional and both source fields, but the FE reference
        /// is cleared.
        /// </summary>
        public FEInputImpl Clone(Interfaces.IFEInput clonedOuter)
        {
            var clone = (FEInputImpl)MemberwiseClone();
            clone.InternalSetFE(null, this.Offset);
            clone._outer = clonedOuter;
            return clone;
        }

        public override string ToString()
        {
            return string.Format("Input '{0}'", _outer.Name);
        }
    }
}
