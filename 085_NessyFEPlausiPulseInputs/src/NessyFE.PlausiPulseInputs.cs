namespace NessyFE.PlausiPulseInputs
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using Microsoft.Practices.CompositeUI.Utility;
    using Microsoft.Practices.ObjectBuilder;

    using Dorreren.AppEditor.LogicEditor.Common;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.FE.Data;
    using Dorreren.FE.FE;
    using Dorreren.FE.FE.ProtectionAreas;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.TypedObjects;
    using Dorreren.FE.Types;

    using NessyFE.Encoder.Contracts;
    using NessyFE.EncoderUI.Factory;

    using NessyFE.PlausiPulseInputs.BL;
    using NessyFE.PlausiPulseInputs.Outputs;
    using NessyFE.PlausiPulseInputs.Parameters;

    using NessyFETypes.DMonMotionTypes;
    using NessyFETypes.DMonUIMotionTypes;
    using NessyFETypes.DMonTimeCaptureType;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NfppiFE: Dorreren.FE.FE.FEBase, NessyFE.Encoder.Contracts.IPpiEncoderFE
    {
       public static readonly FEInfo Info = new FEInfo("PlausiPulseInputs", 13009, new FEVersion(1, 0, 3), true, false);
       
       #region Factory methods
       #region Clone
       /// <inheritdoc />
       protected override object CloneCore()
       {
          var clone = (NfppiFE)base.CloneCore();
          clone.AfterInit();
          return clone;
       }
       #endregion Clone
       
       #endregion Factory methods

        #region Encoder

        /// <inheritdoc />
        public void UpdatePosNumeratorAndDenominator(uint userPosNumerator, uint userPosDenominator)
        {
            // this encoder does not need this
        }

        bool IEncoderFE.IsNormalDirection { get => true; set { } }

        EncoderType IEncoderFE.Type => EncoderType.PlausiPulseInput;

        FEBoolType IEncoderFE.IncreaseResolutionEnabled => null;
        FEBoolType IEncoderFE.VoltageCheck => null;
        FENumericType<ushort> IEncoderFE.PosNumerator => null;
        FENumericType<ushort> IEncoderFE.PosDenominator => null;
        IMotionScalingType IEncoderFE.MotionScaling => null;
        IUIMotionBaseType IEncoderFE.Motion => null;

        public FENumericType<uint> UIIncrPerRotation {get; private set;}
        public FENumericType<uint> UIPosNumerator {get; private set;}
        public FENumericType<uint> UIPosDenominator {get; private set;}
        public FENumericType<uint> UIGearFactorNumerator {get; private set;}
        public FENumericType<uint> UIGearFactorDenominator {get; private set;}
        public FENumericType<uint> UIMechanicFactorNumerator {get; private set;}
        public FENumericType<uint> UIMechanicFactorDenominator {get; private set;}
        public  FEEnumType<GlbUI_MotionSpeedUnitValues> UISpeedUnit {get; private set;}
        public  FEEnumType<GlbUI_MotionPositionUnitValues> UIPositionUnit {get; private set;}
        bool IEncoderFE.SupportsMaxSpeedDiff => false;
        FENumericType<short> IEncoderFE.MaxSpeedDiff => null;
        bool IEncoderFE.IsSplitIDActive => false;
       
        FENumericType<byte> IEncoderFE.PwmUlim => PwmUlim;

        int IEncoderFE.Interface => 0;
        GlbUI_SpeedAcquisitionResolutionType IEncoderFE.SpeedAcquisitionResolution => null;

        int IPpiEncoderFE.EncoderIndex => HwConfig.Interface.Value == NfppiHwConfigInterfaceValues.Interface1 ? 1 : 0;
        
        PpiType IPpiEncoderFE.PpiType
        {
            get
            {
                var plausiA = HwConfig.PlusiPulse1.Value == NfppiHwConfigPlusiPulse1Values.Used;
                var plausiB = HwConfig.PlusiPulse2.Value == NfppiHwConfigPlusiPulse2Values.Used;
                if (plausiA && plausiB) return PpiType.Ppi2Outputs;
                if (plausiA) return PpiType.Ppi1Output;
                return PpiType.Invalid;
            }
        }

        FENumericType<byte> IPpiEncoderFE.FilterTime => FilterTime;
        

        #endregion Encoder
       
       #region plausi

       /// <inheritdoc />
       public IEnumerable<FEPlausiCheckMessage> CheckPlausibility(FEPlausiCheckOptions options)
       {
            var settings = new EncoderUISettings() { LogicCycleTime = LogicCycleTime };

            return EncoderUIFactory.CreatePlausiCheck(this, settings).CheckPlausibility(options);
       }

       #endregion

       #region Report
       
       protected override void ReadUIConfigFromCore(Dorreren.FE.Data.NessyStreamReader reader, Dorreren.FE.Interfaces.FEVersion feVersionInStream)
       {
          base.ReadUIConfigFromCore(reader, feVersionInStream);
       }

		/// <inheritdoc />
		public string CreateReportChapterXml(string chapterTitle)
        {
            var settings = new EncoderUISettings() { LogicCycleTime = LogicCycleTime };

            return EncoderUIFactory.CreateReportChapterXml(this, settings, chapterTitle);
        }

        #endregion Report


       /// <summary>
       /// Initializes a new instance of the <see cref="NessyFE.PlausiPulseInputs.NfppiFE"/> class.
       /// </summary>
       public NfppiFE(): base(Info)
       {
          Description = "Todo\n";
          Init();
          AfterInit();
       }

       private void AfterInit()
       {
       }

      public NessyFE.PlausiPulseInputs.Outputs.NfppiPlausiPulse1Output PlausiPulse1 { get { return (NessyFE.PlausiPulseInputs.Outputs.NfppiPlausiPulse1Output)Outputs.ByName("PlausiPulse1"); } }
      public NessyFE.PlausiPulseInputs.Outputs.NfppiPlausiPulse2Output PlausiPulse2 { get { return (NessyFE.PlausiPulseInputs.Outputs.NfppiPlausiPulse2Output)Outputs.ByName("PlausiPulse2"); } }

      public NessyFE.PlausiPulseInputs.Parameters.NfppiTimeCaptureMaxSampleAgeParam TimeCaptureMaxSampleAge { get { return (NessyFE.PlausiPulseInputs.Parameters.NfppiTimeCaptureMaxSampleAgeParam)Parameters.ByName("TimeCaptureMaxSampleAge"); } }
      public NessyFE.PlausiPulseInputs.Parameters.NfppiHwConfigParam HwConfig { get { return (NessyFE.PlausiPulseInputs.Parameters.NfppiHwConfigParam)Parameters.ByName("HwConfig"); } }
      public NessyFE.PlausiPulseInputs.Parameters.NfppiPwmUlimParam PwmUlim { get { return (NessyFE.PlausiPulseInputs.Parameters.NfppiPwmUlimParam)Parameters.ByName("PwmUlim"); } }
      public NessyFE.PlausiPulseInputs.Parameters.NfppiFilterTimeParam FilterTime { get { return (NessyFE.PlausiPulseInputs.Parameters.NfppiFilterTimeParam)Parameters.ByName("FilterTime"); } }


       #region IFE
       /// <inheritdoc />
       protected override IEnumerable<Dorreren.FE.Interfaces.IFEInput> GetInputs()
       {
          yield break;
       }
       /// <inheritdoc />
       protected override IEnumerable<Dorreren.FE.Interfaces.IFEOutput> GetOutputs()
       {
          yield return new NessyFE.PlausiPulseInputs.Outputs.NfppiPlausiPulse1Output();
          yield return new NessyFE.PlausiPulseInputs.Outputs.NfppiPlausiPulse2Output();
       }
       /// <inheritdoc />
       protected override IEnumerable<Dorreren.FE.Interfaces.IFEParameter> GetParameters()
       {
          yield return new NessyFE.PlausiPulseInputs.Parameters.NfppiTimeCaptureMaxSampleAgeParam();
          yield return new NessyFE.PlausiPulseInputs.Parameters.NfppiHwConfigParam();
          yield return new NessyFE.PlausiPulseInputs.Parameters.NfppiPwmUlimParam();
          yield return new NessyFE.PlausiPulseInputs.Parameters.NfppiFilterTimeParam();
       }
       /// <inheritdoc />
       protected override IEnumerable<Dorreren.FE.Interfaces.IFEUIParameter> GetUIParameters()
       {
          yield break;
       }
       /// <inheritdoc />
       protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
       {
           yield return new FEFunctionIdProtectionArea() ;
           yield return new FERevisionProtectionArea() ;
           yield return new FEParamProtectionArea("TimeCaptureMaxSampleAge", TimeCaptureMaxSampleAge, () => TimeCaptureMaxSampleAge);
           yield return new FEParamProtectionArea("HwConfig", HwConfig, () => HwConfig);
           yield return new FEParamProtectionArea("PwmUlim", PwmUlim, () => PwmUlim);
           yield return new FEParamProtectionArea("FilterTime", FilterTime, () => FilterTime);
        }

		
		/// <inheritdoc />
		protected override IFEDiagspace GetDiagspace()
		{
			return null;
		}
		#endregion IFE
    }
    
    public class PpiModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        /// <summary>
        /// Constructor
        /// </summary>
        [InjectionConstructor]
        public PpiModule([ServiceDependency] WorkItem parentWorkItem)
        {
            this._workItem = parentWorkItem;
            this._workItem.Disposed += this.WorkItem_Disposed;

            try
            {
                var args = new DataEventArgs<IFunctionBlockDescription>(new FunctionBlockDescription(new NfppiFE()));
                _workItem.EventTopics[Dorreren.AppEditor.LogicEditor.Common.LogicEditor.GlobalEvents.NewFunctionBlockDescription]
                    .Fire(this, args, _workItem, PublicationScope.Global);
            }
            catch (FileNotFoundException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                throw;
            }
        }

        private void WorkItem_Disposed(object sender, EventArgs e)
        {
            this._workItem.Disposed -= this.WorkItem_Disposed;
        }
    }
}
