namespace NessyFE.MotionSpeedToBool8Decoder.V1
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.FE.Common.BL;
    using Dorreren.FE.Common.Factory;
    using Dorreren.FE.Data;
    using Dorreren.FE.FE;
    using Dorreren.FE.FE.ProtectionAreas;
    using Dorreren.FE.Interfaces;
    using NessyFETypes.DMonMotionTypes;
    
    /// <summary>
    /// FEFE
    /// </summary>
    /// <remarks>
    /// Generated Source
    /// <p>Date: -</p>
    /// <p>CodeGenRuntime (V1.1.2.0), Model (V1.0.7.0)</p>
    /// </remarks>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.1.2.0")]
    public class MS2OFE : FEBase, IMotionSpeedToBoolDecoderFE
    {
        /// <summary>
        /// Function element properties
        /// </summary>
        public static readonly FEInfo Info = new FEInfo("MotionSpeedToBool8Decoder", 3004, new FEVersion(1, 0, 7), true, false);
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MS2OFE"/> class.
        /// </summary>
        public MS2OFE() : 
                base(Info)
        {
            this.Description = "This function elements converts the Motion Speed to Bool8\n";
            this.Init();
        }
        #region Inputs
        public MS2OMotionInInput MotionIn
        {
            get
            {
                return ((MS2OMotionInInput)(this.Inputs.ByName("MotionIn")));
            }
        }
        #endregion

        #region Outputs
        public MS2OSpeed0Output Speed0
        {
            get
            {
                return ((MS2OSpeed0Output)(this.Outputs.ByName("Speed0")));
            }
        }
        public MS2OSpeed1Output Speed1
        {
            get
            {
                return ((MS2OSpeed1Output)(this.Outputs.ByName("Speed1")));
            }
        }
        public MS2OSpeed2Output Speed2
        {
            get
            {
                return ((MS2OSpeed2Output)(this.Outputs.ByName("Speed2")));
            }
        }
        public MS2OSpeed3Output Speed3
        {
            get
            {
                return ((MS2OSpeed3Output)(this.Outputs.ByName("Speed3")));
            }
        }
        public MS2OSpeed4Output Speed4
        {
            get
            {
                return ((MS2OSpeed4Output)(this.Outputs.ByName("Speed4")));
            }
        }
        public MS2OSpeed5Output Speed5
        {
            get
            {
                return ((MS2OSpeed5Output)(this.Outputs.ByName("Speed5")));
            }
        }
        public MS2OSpeed6Output Speed6
        {
            get
            {
                return ((MS2OSpeed6Output)(this.Outputs.ByName("Speed6")));
            }
        }
        public MS2OSpeed7Output Speed7
        {
            get
            {
                return ((MS2OSpeed7Output)(this.Outputs.ByName("Speed7")));
            }
        }
        public MS2OSpeed8Output Speed8
        {
            get
            {
                return ((MS2OSpeed8Output)(this.Outputs.ByName("Speed8")));
            }
        }
        public MS2OSpeed9Output Speed9
        {
            get
            {
                return ((MS2OSpeed9Output)(this.Outputs.ByName("Speed9")));
            }
        }
        public MS2OSpeed10Output Speed10
        {
            get
            {
                return ((MS2OSpeed10Output)(this.Outputs.ByName("Speed10")));
            }
        }
        public MS2OSpeed11Output Speed11
        {
            get
            {
                return ((MS2OSpeed11Output)(this.Outputs.ByName("Speed11")));
            }
        }
        public MS2OSpeedValidOutput SpeedValid
        {
            get
            {
                return ((MS2OSpeedValidOutput)(this.Outputs.ByName("SpeedValid")));
            }
        }
        #endregion

        #region Parameters
        public MS2OMotionScalingParam MotionScaling
        {
            get
            {
                return ((MS2OMotionScalingParam)(this.Parameters.ByName("MotionScaling")));
            }
        }
        #endregion

        /// <summary>
        /// <inheritdoc cref="FEBase.Diagspace"/>
        /// </summary>
        public new MS2ODiagspace Diagspace
        {
            [DebuggerStepThrough]
            get
            {
                return ((MS2ODiagspace)(base.Diagspace));
            }
        }
        
        IMotionScalingType IMotionSpeedToBoolDecoderFE.MotionScaling
        {
            get
            {
                return this.MotionScaling;
            }
        }
        
        bool IMotionSpeedToBoolDecoderFE.IsErrorBitSet
        {
            get
            {
                return (this.Diagspace.Info.Error.Value == MS2ODiagspaceInfoErrorValues.True);
            }
        }
        
        IFEInput IMotionSpeedToBoolDecoderFE.MotionIn
        {
            get
            {
                return this.MotionIn;
            }
        }

        #region FE specific methods
        /// <inheritdoc />
        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield return new MS2OMotionInInput();
        }

        /// <inheritdoc />
        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new MS2OSpeed0Output();
            yield return new MS2OSpeed1Output();
            yield return new MS2OSpeed2Output();
            yield return new MS2OSpeed3Output();
            yield return new MS2OSpeed4Output();
            yield return new MS2OSpeed5Output();
            yield return new MS2OSpeed6Output();
            yield return new MS2OSpeed7Output();
            yield return new MS2OSpeed8Output();
            yield return new MS2OSpeed9Output();
            yield return new MS2OSpeed10Output();
            yield return new MS2OSpeed11Output();
            yield return new MS2OSpeedValidOutput();
        }

        /// <inheritdoc />
        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield return new MS2OMotionScalingParam();
        }

        /// <inheritdoc />
        protected override IEnumerable<IFEUIParameter> GetUIParameters()
        {
            yield break;
        }

        /// <inheritdoc />
        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
            yield return new FEInputProtectionArea(this.MotionIn);
            yield return new FEAllParametersProtectionArea();
        }

        /// <inheritdoc />
        protected override IFEDiagspace GetDiagspace()
        {
            return new MS2ODiagspace();
        }
        
        /// <inheritdoc />
        protected override void ReadUIConfigFromCore(NessyStreamReader reader,  FEVersion feVersionInStream)
        {
            if(feVersionInStream < new FEVersion(1, 0, 7))
            {
                reader.ReadIntoDeprecated(new IFEUIParameter[] { this.NameUIParam });
                return;
            }
            base.ReadUIConfigFromCore(reader, feVersionInStream);
        }
        
        IEnumerable<FunctionElementOnlineElement> IMotionSpeedToBoolDecoderFE.GetMotionInOnlineElements(IInOutParamter inOutParam)
        {
            var uiData = new MotionUiParameterAdapter(this.MotionScaling.AxisType.Value == GlbMotionScalingAxisTypeValues.Linear, SpeedPositionSync.None);
            uiData.Change(null, null, NessyFETypes.DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues.KmPerHour);
            return OnlineElementsFactory.MotionTypeToUiData(MotionIn, inOutParam, uiData, null, null);
        }
        #endregion
    }
}
