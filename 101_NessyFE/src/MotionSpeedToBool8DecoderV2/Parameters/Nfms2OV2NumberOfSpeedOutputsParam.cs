/*
 * Defines a byte-valued numeric parameter named NumberOfSpeedOutputs that forwards its
 * typed-object and buffering members to a parameter helper in _impl. The numeric base is built
 * with fixed literal arguments and holds the current value. The helper holds the FE binding, the
 * offset and any buffered value. Buffering passes through three forwarding methods, and this class
 * keeps no buffering state and checks no order of those calls. Cloning gives the copy a helper
 * from _impl.Clone.
 */
using System.ComponentModel;
using Dorreren.FE;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;
using System.Diagnostics;

namespace NessyFE.MotionSpeedToBool8DecoderV2.Parameters
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Parameter")]
    public class Nfms2OV2NumberOfSpeedOutputsParam : global::Dorreren.FE.Types.FENumericType<byte>, global::Dorreren.FE.Interfaces.IFEParameter, global::Dorreren.FE.Interfaces.IFETypedObjectWithBuffering
    {
        /// <summary>
        /// This field is static and readonly, so every instance shares one type id, the SubType
        /// value, which the constructor assigns to TypeId.
        /// </summary>
        public static readonly global::Dorreren.FE.Interfaces.FETypeId TypeIdValue = global::Dorreren.FE.Interfaces.FETypeId.SubType;
        

        private global::Dorreren.FE.TypedObjects.FEParameterImpl _impl;

        /// <summary>
        /// The base arguments are fixed literals, so every new instance starts from the same
        /// numeric setup. The helper is created last, after Name, Description and TypeId are set.
        /// </summary>
        public Nfms2OV2NumberOfSpeedOutputsParam()
            : base((byte)12, (byte)12, (byte)8, (byte)12, 8)
        {
            Name = "NumberOfSpeedOutputs";
            Description = "Number of used speed outputs";
            TypeId = TypeIdValue;

            _impl = new global::Dorreren.FE.TypedObjects.FEParameterImpl(this);
        }

        public global::Dorreren.FE.Interfaces.IFEBase FE
        {
            [DebuggerStepThrough]
            get { return ((FETypedObjectImpl)_impl).FE; }
        }
        public int Offset
        {
            [DebuggerStepThrough]
            get { return ((FETypedObjectImpl)_impl).Offset; }
        }
        /// <summary>
        /// Each buffering method passes straight to the helper, so any rule about when they may be
        /// called is enforced there, not here.
        /// </summary>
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
        /// <summary>
        /// The explicit interface version returns the helper's buffered value as the general
        /// IFEType, without any cast.
        /// </summary>
        global::Dorreren.FE.Interfaces.IFEType global::Dorreren.FE.Interfaces.IFETypedObjectWithBuffering.BufferedValue
        {
            [DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }
        /// <summary>
        /// The typed view casts the helper's buffered value to FENumericType&lt;byte&gt;. A null
        /// value comes back as null, and a value of any other type throws InvalidCastException.
        /// </summary>
        public global::Dorreren.FE.Types.FENumericType<byte> BufferedValue
        {
            [DebuggerStepThrough]
            get { return (global::Dorreren.FE.Types.FENumericType<byte>)_impl.BufferedValue; }
        }
        /// <summary>
        /// As an explicit member, this is reachable only through IFETypedObject. FE and Offset
        /// afterwards read the stored binding by casting the helper to FETypedObjectImpl.
        /// </summary>
        [DebuggerStepThrough]
        void global::Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(global::Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);
        }

        /// <summary>
        /// The cast requires base.CloneCore to return this class. The copy then takes its helper,
        /// and with it its own buffering path, from _impl.Clone(copy).
        /// </summary>
        protected override object CloneCore()
        {
            Nfms2OV2NumberOfSpeedOutputsParam copy = (Nfms2OV2NumberOfSpeedOutputsParam)base.CloneCore();
            copy._impl = _impl.Clone(copy);
            return copy;
        }

        #region Misc
        /// <summary>
        /// The text comes from the helper, so the numeric base's own string form is not used.
        /// </summary>
        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
        #endregion
    }

}
