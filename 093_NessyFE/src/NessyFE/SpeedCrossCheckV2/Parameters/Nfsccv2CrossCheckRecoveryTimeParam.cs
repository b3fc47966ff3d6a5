#region Using directives

using Dorreren.FE;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.FE.TypedObjects;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

#endregion
namespace NessyFE.SpeedCrossCheckV2.Parameters
{
    /// <summary>
    /// Cross check recovery time
    /// </summary>
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.2.6.0"),
     Category("Parameter")]
    public class Nfsccv2CrossCheckRecoveryTimeParam : FENumericType<ushort>, IFEParameter
    {
        public static readonly FETypeId TypeIdValue = FETypeId.SubType;

        private FEParameterImpl _impl;

        public Nfsccv2CrossCheckRecoveryTimeParam()
            :
            base(1000, 1000, 0, 60000, 16)
        {
            Name = "CrossCheckRecoveryTime";
            Description = "Cross check recovery time";
            TypeId = TypeIdValue;
            _impl = new FEParameterImpl(this);
        }

        /// <summary>
        /// Return type reference to owning FE object. Null if not connected.
        /// Implementation of IFETypedObject
        /// </summary>
        public Dorreren.FE.Interfaces.IFEBase FE
        {
            [DebuggerStepThrough]
            get { return _impl.FE; }
        }

        /// <summary>
        /// Get the offset in the 1431 buffer. Returns -1 if it is not fixed.
        /// Implementation of IFETypedObject
        /// </summary>
        public int Offset
        {
            [DebuggerStepThrough]
            get { return _impl.Offset; }
        }

        /// <summary>
        /// Create buffered value
        /// Implementation of IFETypedObjectWithBuffering
        /// </summary>
        [DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        /// <summary>
        /// Copies buffered object value to current value
        /// Implementation of IFETypedObjectWithBuffering
        /// </summary>
        [DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        /// <summary>
        /// Destroy the buffered value
        /// Implementation of IFETypedObjectWithBuffering
        /// </summary>
        [DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        /// <summary>
        /// Implementation of IFETypedObjectWithBuffering
        /// </summary>
        IFEType IFETypedObjectWithBuffering.BufferedValue
        {
            [DebuggerStepThrough]
            get { return _impl.BufferedValue; }
        }

        /// <summary>
        /// Buffered value. 
        /// This is the current value if it is used in an object buffering transaction,
        /// otherwise it is null
        /// </summary>
        public FENumericType<ushort> BufferedValue
        {
            [DebuggerStepThrough]
            get { return (FENumericType<ushort>)_impl.BufferedValue; }
        }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }

        /// <summary>
        /// Return a deep copy of the object.
        /// </summary>
        /// <returns></returns>
        protected override object CloneCore()
        {
            Nfsccv2CrossCheckRecoveryTimeParam ret = (Nfsccv2CrossCheckRecoveryTimeParam)base.CloneCore();
            ret._impl = _impl.Clone(ret);
            return ret;
        }
        /// <summary>
        /// Return the string representation of the object
        /// </summary>
        /// <returns>The string representation of the object</returns>
        [DebuggerStepThrough]
        public override String ToString()
        {
            return _impl.ToString();
        }
    }
}
