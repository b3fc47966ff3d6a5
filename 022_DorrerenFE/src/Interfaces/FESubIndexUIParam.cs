/*
 * Makes the SubIndex field a byte value that also acts as a UI parameter. Numeric behaviour comes
 * from FENumericType<byte>, while every UI-parameter and buffering member is forwarded to a
 * private FEUIParameterImpl bound to this object, which holds buffer, FE binding and output
 * membership.
 */
using System.Collections.Generic;
using System.Linq;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;

namespace Dorreren.FE.Interfaces
{
    public sealed class FESubIndexUIParam : FENumericType<byte>, IFEUIParameter
    {
        /// <summary>
        /// Not readonly because CloneCore swaps in a helper bound to the clone.
        /// </summary>
        private FEUIParameterImpl _impl;


        public FESubIndexUIParam()
            : base(0, 0, 0, 255, 8)
        {
            // Starts with no containing output names; outputs and FE are attached later through
            // the Internal… setters.
            _impl = new FEUIParameterImpl(this, Enumerable.Empty<string>());
            Name = "SubIndex";
            Description = "";
        }


        public TypedObjectsCollection<IFEOutput> ContainingOutputs
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.ContainingOutputs; }
        }


        public IEnumerable<string> ContainingOutputNames
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.ContainingOutputNames; }
        }


        [System.Diagnostics.DebuggerStepThrough]
        public void InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
        {
            _impl.InternalSetContainingOutputs(outputs);
        }


        public IFEBase FE
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.FE; }
        }


        public int Offset
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.Offset; }
        }


        [System.Diagnostics.DebuggerStepThrough]
        public void InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }


        [System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }


        [System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            // Copies the buffered value back into this object via the helper, which throws
            // FEException if no buffer was created.
            _impl.BufferedToCurrentValue();
        }


        [System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }


        IFEType IFETypedObjectWithBuffering.BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }


        /// <summary>
        /// Typed view of the buffer; null before CreateBufferedValue, and the cast holds because
        /// the helper buffers a clone of this FESubIndexUIParam.
        /// </summary>
        public FENumericType<byte> BufferedValue
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return (FENumericType<byte>)_impl.BufferedValue; }
        }


        /// <summary>
        /// Gives the clone its own helper bound to the clone so buffering and FE binding don't run
        /// through the original; the new helper starts with no output names, outputs or buffer.
        /// </summary>
        protected override object CloneCore()
        {
            var clone = (FESubIndexUIParam)base.CloneCore();
            clone._impl=new FEUIParameterImpl(clone, Enumerable.Empty<string>());
            return clone;
        }


        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
}
