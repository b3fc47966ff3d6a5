/*
 * Implements a parameter with an edit buffer. CreateBufferedValue snapshots the outer parameter as
 * a clone, and callers may change that snapshot through BufferedValue. BufferedToCurrentValue then
 * writes it back to the outer parameter and notifies the owning FE. ReleaseBufferedValue drops the
 * snapshot, so BufferedValue is null before creation and after release.
 */
using Dorreren.FE.Data;
using Dorreren.FE.ExtensionPackages.Types;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Dorreren.FE.TypedObjects
{
    /// <summary>
    /// Represents a parameter set via FEParameterization.FunctionElement.SetParameter().
    /// </summary>
    [DebuggerDisplay("Type = GetType().Name, Parameter = {_outer.Name}")]
    public sealed class FEParameterImpl : FETypedObjectImpl, Interfaces.IFEParameter, Interfaces.IFETypedObjectWithBuffering
    {
        private Interfaces.IFEParameter _outer;
        private Interfaces.IFEType _bufferedValue;

        public FEParameterImpl(Interfaces.IFEParameter outer)
        {
            _outer = outer;
        }

        /// <summary>
        /// The memberwise copy also shares the original's buffered value reference, if one exists.
        /// </summary>
        public FEParameterImpl Clone(Interfaces.IFEParameter clonedOuter)
        {
            var clone = (FEParameterImpl)MemberwiseClone();
            clone.InternalSetFE(null, this.Offset);
            clone._outer = clonedOuter;
            return clone;
        }

        public void CreateBufferedValue()
        {
            _bufferedValue = (Interfaces.IFEType)_outer.Clone();
        }

        /// <summary>
        /// Requires an earlier CreateBufferedValue and an FE of type FEBase set through
        /// InternalSetFE. The buffer is kept afterwards, so the same snapshot can be applied again.
        /// </summary>
        public void BufferedToCurrentValue()
        {
            if (_bufferedValue == null)
                throw new Interfaces.FEException("Can't copy the buffered to the current value. There is currently no buffered value (you need to create it with CreateBufferedValue()).");

            _bufferedValue.CopyTo(_outer);

            ((Dorreren.FE.FE.FEBase)FE).OnBufferedToCurrentValue(_outer);
        }

        public void ReleaseBufferedValue()
        {
            _bufferedValue = null;
        }

        public Interfaces.IFEType BufferedValue
        {
            get { return _bufferedValue; }
        }

        public override string ToString()
        {
            return string.Format("Parameter '{0}'", _outer.Name);
        }
    }
}
