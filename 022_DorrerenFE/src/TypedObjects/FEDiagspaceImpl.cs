/*
 * Pairs a diagnostic-space object with its implementation part. Diagnostic values are read by
 * handing the paired outer object to a shared decomposition helper, and cloning yields a detached
 * copy bound to a new outer object.
 */
using Dorreren.FE.Data;
using Dorreren.FE.ExtensionPackages.Types;
using System;
using System.Collections.Generic;

namespace Dorreren.FE.TypedObjects
{
    public sealed class FEDiagspaceImpl : FETypedObjectImpl, Interfaces.IFEDiagspace
    {
        private Interfaces.IFEDiagspace _outer;

        public FEDiagspaceImpl(Interfaces.IFEDiagspace outer)
        {
            _outer = outer;
        }

        public IList<Interfaces.FEOnlineValue> GetDiagnosticValues()
        {
            return OutputAndDiagspaceTypeDecomposition.GetValues(_outer);
        }

        /// <summary>
        /// The clone keeps the offset but has no FE until InternalSetFE is called on it again, and
        /// it reads values from clonedOuter rather than from the original.
        /// </summary>
        public FEDiagspaceImpl Clone(Interfaces.IFEDiagspace clonedOuter)
        {
            var clone = (FEDiagspaceImpl)MemberwiseClone(); // Memory copy
            clone.InternalSetFE(null, this.Offset); // FE reference is lost
            clone._outer = clonedOuter;
            return clone;
        }

        public override string ToString()
        {
            return "Diagspace";
        }
    }
}
