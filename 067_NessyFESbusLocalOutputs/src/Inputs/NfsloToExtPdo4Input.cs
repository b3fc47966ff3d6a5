/*
 * Declares the editor input ToExtPdo4 as a GlbBool8Type holding one byte, starting at 0 and
 * limited to 0 to 255. Its connection data, such as the source element number and offset, the
 * optional flag, and the owning element and offset, lives in one FEInputImpl helper, and each
 * IFEInput member forwards to it.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Dorreren.FE.Interfaces;
using Dorreren.FE.TypedObjects;
using NessyFETypes.Bool8Type;

namespace NessyFE.SbusLocalOutputs.Inputs
{
    [Category("Inputs"), GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfsloToExtPdo4Input : GlbBool8Type, IFEInput
    {
        /// <summary>
        /// Not readonly, because CloneCore puts a new helper on the copy.
        /// </summary>
        private FEInputImpl _impl;

        public NfsloToExtPdo4Input()
         : base()
        {
            Name = "ToExtPdo4";
            Description = "Output value for physical local output configured by the inputs configuration parameter";
            TypeId = TypeIdValue;
            DefaultValue = (byte)0;
            Value = (byte)0;
            MinValue = (byte)0;
            MaxValue = (byte)255;
            // Created last, after the value settings, with this instance passed in.
            _impl = new FEInputImpl(this, true);
        }

        public short SourceFunctionElementNumber
        {
            [DebuggerStepThrough]
            get
            {
                return _impl.SourceFunctionElementNumber;
            }
            [DebuggerStepThrough]
            set
            {
                _impl.SourceFunctionElementNumber = value;
            }
        }

        public IOAddress SourceFunctionElementOffset
        {
            [DebuggerStepThrough]
            get
            {
                return _impl.SourceFunctionElementOffset;
            }
            [DebuggerStepThrough]
            set
            {
                _impl.SourceFunctionElementOffset = value;
            }
        }

        public bool IsOptional { [DebuggerStepThrough] get { return _impl.IsOptional; } }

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
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }

        protected override object CloneCore()
        {
            var clone = (NfsloToExtPdo4Input)base.CloneCore();
            // Replaces the _impl that base.CloneCore left on the copy with one made for the copy.
            clone._impl = _impl.Clone(clone);
            return clone;
        }

        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
    }
}
