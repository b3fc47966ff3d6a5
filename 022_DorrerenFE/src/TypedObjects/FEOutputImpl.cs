/*
 * Helper holding an output's UI parameter list and producing its online values by decomposing the
 * outer output object into named leaf values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.TypedObjects
{
    [DebuggerDisplay("Type = GetType().Name, Output = {_outer.Name}")]
    public sealed class FEOutputImpl : FETypedObjectImpl, IFEOutput
    {
        private IFEOutput _outer;

        public FEOutputImpl(IFEOutput outer)
        {
            _outer = outer;
        }


        public TypedObjectsCollection<IFEUIParameter> UIParams { get; private set; }


        public void InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams)
        {
            UIParams = uiParams;
        }


        public IList<FEOnlineValue> GetOutputValues()
        {
            return OutputAndDiagspaceTypeDecomposition.GetValues(_outer);
        }


        /// <summary>
        /// Shallow copy: the clone shares UIParams, is detached from its FE while keeping the
        /// offset, and is rebound to the cloned outer object.
        /// </summary>
        public FEOutputImpl Clone(IFEOutput clonedOuter)
        {
            var clone = (FEOutputImpl)MemberwiseClone();
            clone.InternalSetFE(null, Offset);
            clone._outer = clonedOuter;
            return clone;
        }


        public override string ToString()
        {
            return string.Format("Output '{0}'", _outer.Name);
        }
    }
}
