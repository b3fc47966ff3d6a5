/*
 * Represents a Bool8-typed output named Speed3 that delegates each output and typed-object member
 * to the helper in _impl. The Bool8 base keeps the value. The helper handles UI parameters, online
 * values, the FE owner and the offset. The helper comes from the constructor, and each clone gets
 * its own from _impl.Clone with the clone as argument.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Dorreren.FE;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;
using System.Diagnostics;

namespace NessyFE.MotionSpeedToBool8DecoderV2.Outputs
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [Category("Outputs")]
    public class Nfms2OV2Speed3Output : NessyFETypes.Bool8Type.GlbBool8Type, global::Dorreren.FE.Interfaces.IFEOutput
    {
        private global::Dorreren.FE.TypedObjects.FEOutputImpl _impl;

        /// <summary>
        /// The same text serves as Name and Description. TypeId is the Bool8 base type's id.
        /// </summary>
        public Nfms2OV2Speed3Output()
        {
            Name = "Speed3";
            Description = "Speed3";
            TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;

            // Creating the helper after the three assignments means it is handed an object whose
            // name and type id are already set.
            _impl = new global::Dorreren.FE.TypedObjects.FEOutputImpl(this);
        }

        public global::Dorreren.FE.Interfaces.TypedObjectsCollection<global::Dorreren.FE.Interfaces.IFEUIParameter> UIParams
        {
            [DebuggerStepThrough]
            get { return _impl.UIParams; }
        }
        [DebuggerStepThrough]
        void global::Dorreren.FE.Interfaces.IFEOutput.InternalSetUIParams(global::Dorreren.FE.Interfaces.TypedObjectsCollection<global::Dorreren.FE.Interfaces.IFEUIParameter> uiParams)
        {
            _impl.InternalSetUIParams(uiParams);
        }
        [DebuggerStepThrough]
        public IList<global::Dorreren.FE.Interfaces.FEOnlineValue> GetOutputValues()
        {
            return _impl.GetOutputValues();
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
        /// As an explicit interface member, this is callable only through IFETypedObject. FE and
        /// Offset expose what the helper stored, using casts that require the helper to be an
        /// FETypedObjectImpl.
        /// </summary>
        [DebuggerStepThrough]
        void global::Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(global::Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            ((FETypedObjectImpl)_impl).InternalSetFE(fe, offset);
        }

        /// <summary>
        /// The base copy is cast to this type, so base.CloneCore must return one. Its helper is
        /// then obtained from _impl.Clone, with the copy passed in as owner.
        /// </summary>
        protected override object CloneCore()
        {
            Nfms2OV2Speed3Output copy = (Nfms2OV2Speed3Output)base.CloneCore();
            copy._impl = _impl.Clone(copy);
            return copy;
        }

        #region Misc
        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
        #endregion
    }
}
