/*
 * Makes the Name field a string value that also acts as a UI parameter. String behaviour comes
 * from FEStringType, while every UI-parameter and buffering member is forwarded to a private
 * FEUIParameterImpl created with this object as its outer value, so buffer, FE binding and output
 * membership all live in that helper.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.FE;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;

namespace Dorreren.FE.Interfaces
{
    public sealed class FENameUIParam: FEStringType, IFEUIParameter
    {
        /// <summary>
        /// Not readonly because CloneCore replaces it on the clone.
        /// </summary>
        private FEUIParameterImpl _impl;


        public FENameUIParam()
            : base(100, true, true, string.Empty)
        {
            // Starts with no containing output names; outputs and FE are attached later through
            // the Internal… setters.
            _impl=new FEUIParameterImpl(this, Enumerable.Empty<string>());
            Name = "Name";
            Description = "";
        }


        public TypedObjectsCollection<IFEOutput> ContainingOutputs
        {
            [DebuggerStepThrough]
            get { return _impl.ContainingOutputs; }
        }
        
        public IEnumerable<string> ContainingOutputNames
        {
            [DebuggerStepThrough]
            get { return _impl.ContainingOutputNames; }
        }

        
        [DebuggerStepThrough]
        public void InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
        {
            _impl.InternalSetContainingOutputs(outputs);
        }


        public IFEBase FE
        {
            [DebuggerStepThrough]
            get { return _impl.FE; }
        }


        public int Offset
        {
            [DebuggerStepThrough]
            get { return _impl.Offset; }
        }


        [DebuggerStepThrough]
        public void InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }


        [DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }


        [DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }


        [DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }


        IFEType IFETypedObjectWithBuffering.BufferedValue
        {
            [DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }


        /// <summary>
        /// Typed view of the buffer; null until CreateBufferedValue runs, and the cast holds
        /// because the helper buffers a clone of this FENameUIParam.
        /// </summary>
        public FEStringType BufferedValue
        {
            [DebuggerStepThrough]
            get { return (FEStringType) _impl.BufferedValue; }
        }


        /// <summary>
        /// The clone gets its own helper bound to the clone, so its buffering and FE binding don't
        /// run through the original's helper; the new helper starts with no output names, outputs
        /// or buffer.
        /// </summary>
        protected override object CloneCore()
        {
            var clone = (FENameUIParam) base.CloneCore();
            clone._impl=new FEUIParameterImpl(clone, Enumerable.Empty<string>());
            return clone;
        }


        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
}
