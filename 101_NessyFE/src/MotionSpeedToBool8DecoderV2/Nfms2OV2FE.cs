using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Dorreren.FE.Data;
using Dorreren.FE.FE;
using Dorreren.FE.FE.ProtectionAreas;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Common;
using Dorreren.LogicEditor.Interfaces;
using NessyFE.MotionSpeedToBool8Decoder;
using NessyFE.MotionSpeedToBool8DecoderV2.Inputs;
using NessyFE.MotionSpeedToBool8DecoderV2.Parameters;
using NessyFE.MotionSpeedToBool8DecoderV2.Outputs;
using NessyFETypes.DMonUIExtendedMotionTypes;
using DMonUITypes = NessyFETypes.DMonUIExtendedMotionTypes;
using DMonUIMotionTypes = NessyFETypes.DMonUIMotionTypes;
using BInputs = NessyFE.MotionSpeedToBool8DecoderV2.Inputs;
using BOutputs = NessyFE.MotionSpeedToBool8DecoderV2.Outputs;
using Bool8Type = NessyFETypes.Bool8Type;
using DataRecorderValues = Dorreren.FE.Common.DataRecorderValues;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.Factory;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using System.ComponentModel;
using NessyFETypes.DMonMotionTypes;
using Dorreren.FE.Types;
using Dorreren.FE.ExtensionPackages.Types;

namespace NessyFE.MotionSpeedToBool8DecoderV2
{
    /// <summary>
    /// This function elements converts the Motion Speed to Bool8
    ///
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Nfms2OV2FE : FEBase, IDataRecorderValueProvider, IMotionSpeedToBoolDecoderFE
    {
        /// <summary>
        /// Constructor
        /// </summary>
        [SuppressMessage("ReSharper", "PossibleMultipleEnumeration")]
        public Nfms2OV2FE()
            :
            base(Info)
        {
            Description = "This function elements converts the Motion Speed to Bool8\n";
            Init();
            AfterInit();
        }

        private void AfterInit()
        {
            MotionUI.ValueChanged += MotionUI_ValueChanged;
        }

        /// <summary>
        /// FE Information
        /// </summary>
        public new static readonly FEInfo Info = new FEInfo(
            "MotionSpeedToBool8DecoderV2",
            0xBBC,
            new FEVersion(2, 0, 0),
            true,
            false);

        /// <summary>
        /// Get the Inputs
        /// </summary>
        public Nfms2OV2XMotionInInput XMotionIn => (Nfms2OV2XMotionInInput)Inputs.ByName("XMotionIn");

        /// <summary>
        /// Get the Outputs
        /// </summary>
        public Nfms2OV2Speed0Output Speed0 => (Nfms2OV2Speed0Output)Outputs.ByName("Speed0");
        
        /// <summary>
        /// Get the Outputs
        /// </summary>
        public Nfms2OV2Speed1Output Speed1 => (Nfms2OV2Speed1Output)Outputs.ByName("Speed1");
        
        /// <summary>
        /// Get the Outputs
        /// </summary>
        public Nfms2OV2Speed2Output Speed2 => (Nfms2OV2Speed2Output)Outputs.ByName("Speed2");
        
        /// <summary>
        /// Get the Outputs
        /// </summary>
        public Nfms2OV2Speed3Output Speed3 => (Nfms2OV2Speed3Output)Outputs.ByName("Speed3");
        
        /// <summary>
        /// Get the Outputs
        /// </summary>
        public Nfms2OV2Speed4Output Speed4 => (Nfms2OV2Speed4Output)Outputs.ByName("Speed4");
        
        /// <summary>
        /// Get the Outputs
        /// </summary>
        public Nfms2OV2Speed5Output Speed5 => (Nfms2OV2Speed5Output)Outputs.ByName("Speed5");
        
        /// <summary>
        /// Get the Outputs
        /// </summary>
        public Nfms2OV2Speed6Output Speed6 => (Nfms2OV2Speed6Output)Outputs.ByName("Speed6");
        
        /// <summary>
        /// Get the Outputs
        /// </summary>
        public Nfms2OV2Speed7Output Speed7 => (Nfms2OV2Speed7Output)Outputs.ByName("Speed7");
        
        /// <summary>
        /// Get the Outputs
        /// </summary>
        public Nfms2OV2Speed8Output Speed8 => (Nfms2OV2Speed8Output)Outputs.ByName("Speed8");
        
        /// <summary>
        /// Get the Outputs
        /// </summary>
        public Nfms2OV2Speed9Output Speed9 => (Nfms2OV2Speed9Output)Outputs.ByName("Speed9");
        
        /// <summary>
        /// Get the Outputs
        /// </summary>
        public Nfms2OV2Speed10Output Speed10 => (Nfms2OV2Speed10Output)Outputs.ByName("Speed10");
        
        /// <summary>
        /// Get the Outputs
        /// </summary>
        public Nfms2OV2Speed11Output Speed11 => (Nfms2OV2Speed11Output)Outputs.ByName("Speed11");
        
        /// <summary>
        /// Get the Outputs
        /// </summary>
        public Nfms2OV2SpeedValidOutput SpeedValid => (Nfms2OV2SpeedValidOutput)Outputs.ByName("SpeedValid");
        
        /// <summary>
        /// Get the Outputs
        /// </summary>
        public Nfms2OV2SpeedReliabilityOutput SpeedReliability => (Nfms2OV2SpeedReliabilityOutput)Outputs.ByName("SpeedReliability");
        
        /// <summary>
        /// Get the Parameters
        /// </summary>
public Nfms2OV2XMotionScalingParam XMotionScaling => (Nfms2OV2XMotionScalingParam)Parameters.ByName("XMotionScaling");
        
        /// <summary>
        /// Get the Parameters
        /// </summary>
public Nfms2OV2NumberOfSpeedOutputsParam NumberOfSpeedOutputs => (Nfms2OV2NumberOfSpeedOutputsParam)Parameters.ByName("NumberOfSpeedOutputs");

        /// <summary>
        /// Retrieves all inputs belonging to this function element except the diagspace if available.
        /// </summary>
        /// <returns>Sequence of inputs</returns>
        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield return new Nfms2OV2XMotionInInput();
        }

        /// <summary>
        /// Retrieves all outputs belonging to this function element.
        /// </summary>
        /// <returns>Sequence of outputs</returns>
        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new Nfms2OV2Speed0Output();
            yield return new Nfms2OV2Speed1Output();
            yield return new Nfms2OV2Speed2Output();
            yield return new Nfms2OV2Speed3Output();
            yield return new Nfms2OV2Speed4Output();
            yield return new Nfms2OV2Speed5Output();
            yield return new Nfms2OV2Speed6Output();
            yield return new Nfms2OV2Speed7Output();
            yield return new Nfms2OV2Speed8Output();
            yield return new Nfms2OV2Speed9Output();
            yield return new Nfms2OV2Speed10Output();
            yield return new Nfms2OV2Speed11Output();
            yield return new Nfms2OV2SpeedValidOutput();
            yield return new Nfms2OV2SpeedReliabilityOutput();
        }

        /// <summary>
        /// Retrieves all parameters belonging to this function element.
        /// </summary>
        /// <returns>Sequence of parameters</returns>
        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield return new Nfms2OV2XMotionScalingParam();
            yield return new Nfms2OV2NumberOfSpeedOutputsParam();
        }

        /// <summary>
        /// Retrieves all UI parameters belonging to this function element.
        /// </summary>
        /// <returns>Sequence of UI parameters</returns>
        protected override IEnumerable<IFEUIParameter> GetUIParameters()
        {
            yield break;
        }

        /// <summary>
        /// Retrieves all protection areas belonging to this function element.
        /// </summary>
        /// <returns>Sequence of protection areas</returns>
        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
            yield return new FEInputProtectionArea(XMotionIn);
            yield return new FEParamProtectionArea("XMotionScaling.Scaling", XMotionScaling, () => XMotionScaling.TryGetMember(ti => ti.Scaling));
            yield return new FEParamProtectionArea("XMotionScaling.Axis", XMotionScaling, () => XMotionScaling.TryGetMember(ti => ti.Axis));
            yield return new FEParamProtectionArea("XMotionScaling.MaxSampleAge", XMotionScaling, () => XMotionScaling.TryGetMember(ti => ti.MaxSampleAge));
            yield return new FEParamProtectionArea("XMotionScaling.WrapAround.Period", XMotionScaling, () => XMotionScaling.TryGetMember(ti => ti.WrapAround).TryGetMember(wa => wa.Period));
            yield return new FEParamProtectionArea("XMotionScaling.WrapAround.Offset", XMotionScaling, () => XMotionScaling.TryGetMember(ti => ti.WrapAround).TryGetMember(wa => wa.Offset));
            yield return new FEParamProtectionArea("NumberOfSpeedOutputs", NumberOfSpeedOutputs, () => NumberOfSpeedOutputs);
        }


        /// <summary>
        /// Retrieves the diagspace
        /// </summary>
        /// <returns>Diagspace</returns>
        protected override IFEDiagspace GetDiagspace()
        {
            return null;
        }

        /// <inheritdoc />
        event Action IDataRecorderValueProvider.ValuesChanged
        {
            add {}
            remove {}
        }

        /// <inheritdoc />
        IEnumerable<IDataRecorderValue> IDataRecorderValueProvider.Values
        {
            get
            {
                var group = new DataRecorderValues.DataRecorderGroup(this);

                foreach (Bool8Type.GlbBool8Type output in Outputs)
                {
                    yield return new DataRecorderValues.DataRecorderValue(
                        DataRecorderValueType.Element,
                        this,
                        output,
                        FeResourcePackage.Resources.Bin.MotionOnlineElementImage,
                        output.Name,
                        string.Empty,
                        group,
                        DataRecorderVisualizationType.BitDefault);
                }
            }
        }

        protected override object CloneCore()
        {
            var clone = (Nfms2OV2FE)base.CloneCore();
            clone._motionUIParam = (GlbUI_XMotionType)_motionUIParam.Clone();
            clone.AfterInit();
            return clone;
        }

        private GlbUI_XMotionType _motionUIParam = new GlbUI_XMotionType();
        /// <inheritdoc />
        public DMonUITypes.GlbUI_XMotionType MotionUI
        {
            get { return _motionUIParam; }
        }

        IMotionScalingType IMotionSpeedToBoolDecoderFE.MotionScaling => XMotionScaling;
        bool IMotionSpeedToBoolDecoderFE.IsErrorBitSet => false; //this module contain no motion error cases
        IFEInput IMotionSpeedToBoolDecoderFE.MotionIn => XMotionIn;

        IEnumerable<FunctionElementOnlineElement> IMotionSpeedToBoolDecoderFE.GetMotionInOnlineElements(IInOutParamter inOutParam)
        {
            var adapter = new ExtendedMotionUiParameterAdapter(XMotionScaling.Axis.AxisType.Value == NessyFETypes.DMonExtendedMotionTypes.GlbXMotionScalingAxisAxisTypeValues.Rotation);
            adapter.Change(null, null, DMonUIMotionTypes.GlbUI_MotionSpeedUnitValues.Percentage);
            return OnlineElementsFactory.MotionTypeToUiData(XMotionIn, inOutParam, adapter);
        }

        protected override void ReadUIConfigFromCore(NessyStreamReader reader, FEVersion feVersionInStream)
        {
            if (feVersionInStream < new FEVersion(1, 0, 7))
            {
                reader.ReadIntoDeprecated(new IFEUIParameter[] { NameUIParam });
            }
            else
            {
                base.ReadUIConfigFromCore(reader, feVersionInStream);
            }
        }

        private void MotionUI_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            MotionUI.MotionScaling.CopyTo(XMotionScaling);
        }
    }
}
