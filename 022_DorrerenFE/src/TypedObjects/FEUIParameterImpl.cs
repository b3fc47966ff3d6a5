/*
 * Helper holding a UI parameter's containing outputs and an edit buffer for its outer value. The
 * buffer cycle is CreateBufferedValue to take a clone, edits on BufferedValue,
 * BufferedToCurrentValue to copy it back and notify the owning FE, then ReleaseBufferedValue.
 */
using System.Collections.Generic;
using System.Linq;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.FE;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.TypedObjects
{
    public sealed class FEUIParameterImpl : FETypedObjectImpl, IFEUIParameter, IFETypedObjectWithBuffering
    {
        private IFEType _bufferedValue;
        private IFEUIParameter _outer;


        public FEUIParameterImpl(IFEUIParameter outer, IEnumerable<string> containingOutputNamesList)
        {
            _outer = outer;
            // ToArray snapshots the names, so later changes to the passed sequence don't show.
            ContainingOutputNames=containingOutputNamesList.ToArray();
        }


        public TypedObjectsCollection<IFEOutput> ContainingOutputs { get; private set; }
        public IEnumerable<string> ContainingOutputNames { get;private set; }


        public void InternalSetContainingOutputs(TypedObjectsCollection<IFEOutput> outputs)
        {
            ContainingOutputs = outputs;
        }


        public FEUIParameterImpl Clone(IFEUIParameter clonedOuter)
        {
            var clone = (FEUIParameterImpl)MemberwiseClone();
            clone.InternalSetFE(null, Offset);
            clone._outer = clonedOuter;
            return clone;
        }


        public void CreateBufferedValue()
        {
            _bufferedValue = (IFEType)_outer.Clone();
        }


        public void BufferedToCurrentValue()
        {
            // Calling this before CreateBufferedValue, or after ReleaseBufferedValue, throws.
            if (_bufferedValue == null)
                throw new FEException("Can't copy the buffered to the current value. There is currently no buffered value (you need to create it with CreateBufferedValue()).");
        
            _bufferedValue.CopyTo(_outer);

            // FE must be set and be an FEBase; the buffer stays in place after the copy until
            // ReleaseBufferedValue.
            var fe = (FEBase)FE;
            fe.OnBufferedToCurrentValue(_outer);
        }


        public void ReleaseBufferedValue()
        {
            _bufferedValue = null;
        }


        public IFEType BufferedValue
        {
            get { return _bufferedValue; }
        }


        public override string ToString()
        {
            return string.Format("UI Parameter '{0}'", _outer.Name);
        }
    }
}
