namespace NessyFE.PlausiPulseInputs.Parameters
{
    using Dorreren.FE.Data;
    using Dorreren.FE.FE;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;
    using Dorreren.FE.Types;

    /// <summary>
    /// Time Capture Max Sample Age
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("Parameter")]
    public class NfppiTimeCaptureMaxSampleAgeParam : FENumericType<ushort>, IFEParameter
    {
       public static readonly FETypeId TypeIdValue = FETypeId.SubType;

       private FEParameterImpl _impl;
       

       /// <summary>
       ///  Initializes a new instance of the <see cref="NessyFE.PlausiPulseInputs.Parameters.NfppiTimeCaptureMaxSampleAgeParam"/> class.
       /// </summary>
       public NfppiTimeCaptureMaxSampleAgeParam() : base(0, 0, 0, 65535, 16)
       {
            Name = "TimeCaptureMaxSampleAge";
            Description = "Time Capture Max Sample Age In Digit_Sample_Age";
            TypeId = TypeIdValue;
               

            _impl = new FEParameterImpl(this);
       }

        /// <inheritdoc />
        public Dorreren.FE.Interfaces.IFEBase FE { [System.Diagnostics.DebuggerStepThrough] get { return this._impl.FE; } }

        /// <inheritdoc />
        public int Offset { [System.Diagnostics.DebuggerStepThrough] get { return (int)this._impl.Offset; } }

        /// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        /// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        /// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        /// <inheritdoc />
        IFEType IFETypedObjectWithBuffering.BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return _impl.BufferedValue; } }
        
        /// <inheritdoc cref="NessyFE.PlausiPulseInputs.Parameters.NfppiTimeCaptureMaxSampleAgeParam.BufferedValue"/>
        /// <remarks>The buffered <see cref="NessyFE.PlausiPulseInputs.Parameters.NfppiTimeCaptureMaxSampleAgeParam"/> value.</remarks>
        public FENumericType<ushort> BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return (FENumericType<ushort>)_impl.BufferedValue; } }

        /// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }


        #region Factory methods
        #region Clone
        
        /// <inheritdoc />
        protected override object CloneCore()
        {
            var clone = (NfppiTimeCaptureMaxSampleAgeParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        #endregion Clone
        #endregion Factory methods
        
        /// <inheritdoc />
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
           return _impl.ToString();
        }
	
    }
    /// <summary>
    /// Hardware configuration
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("Parameter")]
    public class NfppiHwConfigParam : NfppiHwConfigType, IFEParameter
    {
       private FEParameterImpl _impl;
       

       /// <summary>
       ///  Initializes a new instance of the <see cref="NessyFE.PlausiPulseInputs.Parameters.NfppiHwConfigParam"/> class.
       /// </summary>
       public NfppiHwConfigParam() : base()
       {
            Name = "HwConfig";
            Description = "Hardware configuration";
            TypeId = NfppiHwConfigType.TypeIdValue;
               

            _impl = new FEParameterImpl(this);
       }

        /// <inheritdoc />
        public Dorreren.FE.Interfaces.IFEBase FE { [System.Diagnostics.DebuggerStepThrough] get { return this._impl.FE; } }

        /// <inheritdoc />
        public int Offset { [System.Diagnostics.DebuggerStepThrough] get { return (int)this._impl.Offset; } }

        /// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        /// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        /// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        /// <inheritdoc />
        IFEType IFETypedObjectWithBuffering.BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return _impl.BufferedValue; } }
        
        /// <inheritdoc cref="NessyFE.PlausiPulseInputs.Parameters.NfppiHwConfigParam.BufferedValue"/>
        /// <remarks>The buffered <see cref="NessyFE.PlausiPulseInputs.Parameters.NfppiHwConfigParam"/> value.</remarks>
        public NfppiHwConfigType BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return (NfppiHwConfigType)_impl.BufferedValue; } }

        /// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }


        #region Factory methods
        #region Clone
        
        /// <inheritdoc />
        protected override object CloneCore()
        {
            var clone = (NfppiHwConfigParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        #endregion Clone
        #endregion Factory methods
        
        /// <inheritdoc />
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
           return _impl.ToString();
        }
	
    }
    /// <summary>
    /// Pwm Ulim in per cent
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("Parameter")]
    public class NfppiPwmUlimParam : FENumericType<byte>, IFEParameter
    {
       public static readonly FETypeId TypeIdValue = FETypeId.SubType;

       private FEParameterImpl _impl;
       

       /// <summary>
       ///  Initializes a new instance of the <see cref="NessyFE.PlausiPulseInputs.Parameters.NfppiPwmUlimParam"/> class.
       /// </summary>
       public NfppiPwmUlimParam() : base(0, 0, 0, 100, 8)
       {
            Name = "PwmUlim";
            Description = "Pwm Ulim in per cent";
            TypeId = TypeIdValue;
               

            _impl = new FEParameterImpl(this);
       }

        /// <inheritdoc />
        public Dorreren.FE.Interfaces.IFEBase FE { [System.Diagnostics.DebuggerStepThrough] get { return this._impl.FE; } }

        /// <inheritdoc />
        public int Offset { [System.Diagnostics.DebuggerStepThrough] get { return (int)this._impl.Offset; } }

        /// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        /// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        /// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        /// <inheritdoc />
        IFEType IFETypedObjectWithBuffering.BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return _impl.BufferedValue; } }
        
        /// <inheritdoc cref="NessyFE.PlausiPulseInputs.Parameters.NfppiPwmUlimParam.BufferedValue"/>
        /// <remarks>The buffered <see cref="NessyFE.PlausiPulseInputs.Parameters.NfppiPwmUlimParam"/> value.</remarks>
        public FENumericType<byte> BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return (FENumericType<byte>)_impl.BufferedValue; } }

        /// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }


        #region Factory methods
        #region Clone
        
        /// <inheritdoc />
        protected override object CloneCore()
        {
            var clone = (NfppiPwmUlimParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        #endregion Clone
        #endregion Factory methods
        
        /// <inheritdoc />
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
           return _impl.ToString();
        }
	
    }
    /// <summary>
    /// Plausi Puse filter time in 0,1 ms steps
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    [System.ComponentModel.Category("Parameter")]
    public class NfppiFilterTimeParam : FENumericType<byte>, IFEParameter
    {
       public static readonly FETypeId TypeIdValue = FETypeId.SubType;

       private FEParameterImpl _impl;
       

       /// <summary>
       ///  Initializes a new instance of the <see cref="NessyFE.PlausiPulseInputs.Parameters.NfppiFilterTimeParam"/> class.
       /// </summary>
       public NfppiFilterTimeParam() : base(0, 0, 0, 100, 8)
       {
            Name = "FilterTime";
            Description = "Plausi Puse filter time in 0,1 ms steps";
            TypeId = TypeIdValue;
               

            _impl = new FEParameterImpl(this);
       }

        /// <inheritdoc />
        public Dorreren.FE.Interfaces.IFEBase FE { [System.Diagnostics.DebuggerStepThrough] get { return this._impl.FE; } }

        /// <inheritdoc />
        public int Offset { [System.Diagnostics.DebuggerStepThrough] get { return (int)this._impl.Offset; } }

        /// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
        public void CreateBufferedValue()
        {
            _impl.CreateBufferedValue();
        }

        /// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
        public void BufferedToCurrentValue()
        {
            _impl.BufferedToCurrentValue();
        }

        /// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
        public void ReleaseBufferedValue()
        {
            _impl.ReleaseBufferedValue();
        }

        /// <inheritdoc />
        IFEType IFETypedObjectWithBuffering.BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return _impl.BufferedValue; } }
        
        /// <inheritdoc cref="NessyFE.PlausiPulseInputs.Parameters.NfppiFilterTimeParam.BufferedValue"/>
        /// <remarks>The buffered <see cref="NessyFE.PlausiPulseInputs.Parameters.NfppiFilterTimeParam"/> value.</remarks>
        public FENumericType<byte> BufferedValue { [System.Diagnostics.DebuggerStepThrough] get { return (FENumericType<byte>)_impl.BufferedValue; } }

        /// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
        void IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
        {
            _impl.InternalSetFE(fe, offset);
        }


        #region Factory methods
        #region Clone
        
        /// <inheritdoc />
        protected override object CloneCore()
        {
            var clone = (NfppiFilterTimeParam)base.CloneCore();
            clone._impl = _impl.Clone(clone);
            return clone;
        }
        #endregion Clone
        #endregion Factory methods
        
        /// <inheritdoc />
        [System.Diagnostics.DebuggerStepThrough]
        public override string ToString()
        {
           return _impl.ToString();
        }
	
    }
}
