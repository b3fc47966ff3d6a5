// -----------------------------------------------
// Input class for NessyFE 'S-Bus Output'
// -----------------------------------------------

namespace NessyFE.SBusOutputs.Inputs
{
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;


    /// <summary>
    /// Sends the Bit 7 of the PDO data (physical module). 
    /// </summary>
    [Category("Inputs")]
    [GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SboPdoBit7Input : NessyFETypes.Bool8Type.GlbBool8Type, IFEInput
    {
        private FEInputImpl _impl;

        /// <summary>
        /// Class constructor.
        /// </summary>
        public SboPdoBit7Input():
            base()
        {
            Name = "PDOBit7";
            Description = "Bit 7 of the PDO data (physical module)";
            TypeId = TypeIdValue;

            _impl = new FEInputImpl(this, true);
        }

        public short SourceFunctionElementNumber { 
            [DebuggerStepThrough] get { return _impl.SourceFunctionElementNumber; } 
            [DebuggerStepThrough] set { _impl.SourceFunctionElementNumber = value; } 
        }
 
        public IOAddress SourceFunctionElementOffset { 
            [DebuggerStepThrough] get { return _impl.SourceFunctionElementOffset; } 
            [DebuggerStepThrough] set { _impl.SourceFunctionElementOffset = value; } 
        }
 
        public bool IsOptional { [DebuggerStepThrough] get { return _impl.IsOptional; } }

        public IFEBase FE { [DebuggerStepThrough] get { return _impl.FE; } }
        public Int32 Offset { [DebuggerStepThrough] get { return _impl.Offset; } }

        [DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }


        #region ICloneable / INotifyPropertyChanged Implementation

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        protected override object CloneCore()
        {
            var clone = (SboPdoBit7Input)base.CloneCore();
            clone._impl = _impl.Clone(clone);

            return clone;
        }
        #endregion

        #region Further Implementation

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        [DebuggerStepThrough]
        public override string ToString()
        {
            return _impl.ToString();
        }
        #endregion
    }
}
