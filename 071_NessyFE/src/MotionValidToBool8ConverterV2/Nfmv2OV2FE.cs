using System.Collections.Generic;
using System.Diagnostics;

namespace NessyFE.MotionValidToBool8ConverterV2
{
    using Dorreren.FE.Interfaces;
    using NessyFE.MotionValidToBool8ConverterV2.Inputs;
    using NessyFE.MotionValidToBool8ConverterV2.Outputs;
    using NessyFE.MotionValidToBool8ConverterV2.Diagspace;
    using Dorreren.FE.FE.ProtectionAreas;

    [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject","1.2.6.0")]
    public class Nfmv2OV2FE : Dorreren.FE.FE.FEBase, Dorreren.LogicEditor.Interfaces.IDataRecorderValueProvider
    {
        public Nfmv2OV2FE() : base(Info)
        {
            this.Description = "This function elements converts the Motion Valid to Bool8\n";
            this.Init();
        }
    
        // navigation methods/properties for inputs
        public Nfmv2OV2XMotionInInput XMotionIn => (Nfmv2OV2XMotionInInput)this.Inputs.ByName("XMotionIn");

        // navigation methods/properties for outputs
        public Nfmv2OV2SpeedValidOutput SpeedValid => (Nfmv2OV2SpeedValidOutput)this.Outputs.ByName("SpeedValid");
        public Nfmv2OV2SpeedReliabilityOutput SpeedReliability => (Nfmv2OV2SpeedReliabilityOutput)this.Outputs.ByName("SpeedReliability");
        public Nfmv2OV2RelPosValidOutput RelPosValid => (Nfmv2OV2RelPosValidOutput)this.Outputs.ByName("RelPosValid");
        public Nfmv2OV2RelPosReliabilityOutput RelPosReliability => (Nfmv2OV2RelPosReliabilityOutput)this.Outputs.ByName("RelPosReliability");
        public Nfmv2OV2AbsPosValidOutput AbsPosValid => (Nfmv2OV2AbsPosValidOutput)this.Outputs.ByName("AbsPosValid");
        public Nfmv2OV2AbsPosReliabilityOutput AbsPosReliability => (Nfmv2OV2AbsPosReliabilityOutput)this.Outputs.ByName("AbsPosReliability");
        public Nfmv2OV2SampleAgeValidOutput SampleAgeValid => (Nfmv2OV2SampleAgeValidOutput)this.Outputs.ByName("SampleAgeValid");

        // navigation methods/properties for diagspace
        public new Nfmv2OV2Diagspace Diagspace
        {
            [DebuggerStepThrough]
            get
            {
                return (Nfmv2OV2Diagspace)base.Diagspace;
            }
        }

        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield return new Nfmv2OV2XMotionInInput();
        }

        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new Nfmv2OV2SpeedValidOutput();
            yield return new Nfmv2OV2SpeedReliabilityOutput();
            yield return new Nfmv2OV2RelPosValidOutput();
            yield return new Nfmv2OV2RelPosReliabilityOutput();
            yield return new Nfmv2OV2AbsPosValidOutput();
            yield return new Nfmv2OV2AbsPosReliabilityOutput();
            yield return new Nfmv2OV2SampleAgeValidOutput();
        }

        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield break;
        }

        protected override IEnumerable<IFEUIParameter> GetUIParameters()
        {
            yield break;
        }

        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
            yield return new FEInputProtectionArea(XMotionIn);
        }

        protected override IFEDiagspace GetDiagspace()
        {
            return new Nfmv2OV2Diagspace();
        }

        public static readonly Dorreren.FE.FE.FEInfo Info = new Dorreren.FE.FE.FEInfo("MotionValidToBool8ConverterV2", 3010, new FEVersion(2, 0, 0), true, false);

        IEnumerable<Dorreren.LogicEditor.Interfaces.IDataRecorderValue> Dorreren.LogicEditor.Interfaces.IDataRecorderValueProvider.Values
        {
            get
            {
                Dorreren.LogicEditor.Interfaces.IDataRecorderGroup group1 = new Dorreren.FE.Common.DataRecorderValues.DataRecorderGroup(this);
            yield return new Dorreren.FE.Common.DataRecorderValues.DataRecorderValue(Dorreren.LogicEditor.Interfaces.DataRecorderValueType.Process, this, SpeedValid, Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Speed_24er, SpeedValid.Name, string.Empty, group1, Dorreren.LogicEditor.Interfaces.DataRecorderVisualizationType.Normal, this.CalculateSpeedBaseValuesCallback, this.CalculateSpeedUnitValuesCallback, this.GetSpeedUnitString);
            yield return new Dorreren.FE.Common.DataRecorderValues.DataRecorderValue(Dorreren.LogicEditor.Interfaces.DataRecorderValueType.Process, this, SpeedReliability, Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Position_24er, SpeedReliability.Name, string.Empty, group1, Dorreren.LogicEditor.Interfaces.DataRecorderVisualizationType.Normal, this.CalculatePositionBaseValuesCallback, this.CalculatePositionUnitValuesCallback, this.GetPositionUnitString);
            yield return new Dorreren.FE.Common.DataRecorderValues.DataRecorderValue(Dorreren.LogicEditor.Interfaces.DataRecorderValueType.Process, this, RelPosValid, Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Position_24er, RelPosValid.Name, string.Empty, group1, Dorreren.LogicEditor.Interfaces.DataRecorderVisualizationType.Normal, this.CalculatePositionBaseValuesCallback, this.CalculatePositionUnitValuesCallback, this.GetPositionUnitString);
            yield return new Dorreren.FE.Common.DataRecorderValues.DataRecorderValue(Dorreren.LogicEditor.Interfaces.DataRecorderValueType.Process, this, RelPosReliability, Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Position_24er, RelPosReliability.Name, string.Empty, group1, Dorreren.LogicEditor.Interfaces.DataRecorderVisualizationType.Normal, this.CalculatePositionBaseValuesCallback, this.CalculatePositionUnitValuesCallback, this.GetPositionUnitString);
            yield return new Dorreren.FE.Common.DataRecorderValues.DataRecorderValue(Dorreren.LogicEditor.Interfaces.DataRecorderValueType.Process, this, AbsPosValid, Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Position_24er, AbsPosValid.Name, string.Empty, group1, Dorreren.LogicEditor.Interfaces.DataRecorderVisualizationType.Normal, this.CalculatePositionBaseValuesCallback, this.CalculatePositionUnitValuesCallback, this.GetPositionUnitString);
            yield return new Dorreren.FE.Common.DataRecorderValues.DataRecorderValue(Dorreren.LogicEditor.Interfaces.DataRecorderValueType.Process, this, AbsPosReliability, Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Position_24er, AbsPosReliability.Name, string.Empty, group1, Dorreren.LogicEditor.Interfaces.DataRecorderVisualizationType.Normal, this.CalculatePositionBaseValuesCallback, this.CalculatePositionUnitValuesCallback, this.GetPositionUnitString);
            yield return new Dorreren.FE.Common.DataRecorderValues.DataRecorderValue(Dorreren.LogicEditor.Interfaces.DataRecorderValueType.Process, this, SampleAgeValid, Dorreren.FE.Common.FeResourcePackage.Resources.Bin.Position_24er, SampleAgeValid.Name, string.Empty, group1, Dorreren.LogicEditor.Interfaces.DataRecorderVisualizationType.Normal, this.CalculatePositionBaseValuesCallback, this.CalculatePositionUnitValuesCallback, this.GetPositionUnitString);
            }
        }

        private string GetSpeedUnitString()
        {
            using (var motionAdapter = new global::Dorreren.FE.Common.BL.ExtendedMotionUiParameterAdapter(true, default(global::Dorreren.FE.Common.BL.SpeedPositionSync)))
            {
                return motionAdapter.SelectedSpeedUnitString;
            }
        }

        private string GetPositionUnitString()
        {
            using (var motionAdapter = new global::Dorreren.FE.Common.BL.ExtendedMotionUiParameterAdapter(true, default(global::Dorreren.FE.Common.BL.SpeedPositionSync)))
            {
                return motionAdapter.SelectedPositionUnitString;
            }
        }

        private IEnumerable<double> CalculateSpeedUnitValuesCallback(IEnumerable<double> baseValueList)
        {
            using (var motionAdapter = new global::Dorreren.FE.Common.BL.ExtendedMotionUiParameterAdapter(true, default(global::Dorreren.FE.Common.BL.SpeedPositionSync)))
            {
                foreach (double item in baseValueList)
                {
                    yield return motionAdapter.FromNormalizedSpeedValue(item);
                }
            }
        }


        private IEnumerable<double> CalculatePositionUnitValuesCallback(IEnumerable<double> baseValueList)
        {
            using (var motionAdapter = new global::Dorreren.FE.Common.BL.ExtendedMotionUiParameterAdapter(true, default(global::Dorreren.FE.Common.BL.SpeedPositionSync)))
            {
                foreach (double item in baseValueList)
                {
                    yield return motionAdapter.FromNormalizedPositionValue(item);
                }
            }
        }

        private IEnumerable<double> CalculateSpeedBaseValuesCallback(IEnumerable<double> unitValueList)
        {
            using (var motionAdapter = new global::Dorreren.FE.Common.BL.ExtendedMotionUiParameterAdapter(true, default(global::Dorreren.FE.Common.BL.SpeedPositionSync)))
            {
                foreach (double item in unitValueList)
                {
                    yield return motionAdapter.ToNormalizedRoundedSpeedValue(item);
                }
            }
        }
        
        private IEnumerable<double> CalculatePositionBaseValuesCallback(IEnumerable<double> unitValueList)
        {
            using (var motionAdapter = new global::Dorreren.FE.Common.BL.ExtendedMotionUiParameterAdapter(true, default(global::Dorreren.FE.Common.BL.SpeedPositionSync)))
            {
                foreach (double item in unitValueList)
                {
                    yield return motionAdapter.ToNormalizedRoundedPositionValue(item);
                }
            }
        }       

        event System.Action Dorreren.LogicEditor.Interfaces.IDataRecorderValueProvider.ValuesChanged { add { } remove { } }
    }

    namespace Diagspace
    {
        [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject","1.2.6.0")]
        [System.ComponentModel.Category("Diagspace")]
        public class Nfmv2OV2Diagspace : Nfmv2OV2DiagspaceType, Dorreren.FE.Interfaces.IFEDiagspace, Dorreren.FE.Interfaces.IFETypedObject, Dorreren.FE.Interfaces.IFEType, System.ICloneable, System.ComponentModel.INotifyPropertyChanged
        {
            private Dorreren.FE.TypedObjects.FEDiagspaceImpl _impl;

            public Nfmv2OV2Diagspace()
            {
                _impl = new Dorreren.FE.TypedObjects.FEDiagspaceImpl(this);
            }

            [DebuggerStepThrough]
            public System.Collections.Generic.IList<Dorreren.FE.Interfaces.FEOnlineValue> GetDiagnosticValues()
            {
                return _impl.GetDiagnosticValues();
            }

            public Dorreren.FE.Interfaces.IFEBase FE
            {
                [DebuggerStepThrough]
                get
                {
                    return ((Dorreren.FE.TypedObjects.FETypedObjectImpl)_impl).FE;
                }
            }

            public int Offset
            {
                [DebuggerStepThrough]
                get
                {
                    return ((Dorreren.FE.TypedObjects.FETypedObjectImpl)_impl).Offset;
                }
            }

            [DebuggerStepThrough]
            void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
            {
                ((Dorreren.FE.TypedObjects.FETypedObjectImpl)_impl).InternalSetFE(fe, offset);
            }

            protected override object CloneCore()
            {
                Nfmv2OV2Diagspace result = (Nfmv2OV2Diagspace)base.CloneCore();
                result._impl = _impl.Clone(result);
                return result;
            }

            [DebuggerStepThrough]
            public override string ToString()
            {
                return _impl.ToString();
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject","1.2.6.0")]
        public class Nfmv2OV2DiagspaceType : Dorreren.FE.Types.FEStructType
        {
            public static readonly Dorreren.FE.Interfaces.FETypeId TypeIdValue = Dorreren.FE.Interfaces.FETypeId.SubType;

            public Nfmv2OV2DiagspaceType() : base(GetMembers())
            {
                Name = "Diagspace";
                Description = "";
                TypeId = TypeIdValue;
            }

            private static IEnumerable<Dorreren.FE.Interfaces.IFEType> GetMembers()
            {
                yield return new Nfmv2OV2DiagspaceMotionFlagsType { Name="MotionFlags", Description="Diagnostic Information" };
            }

            public Nfmv2OV2DiagspaceMotionFlagsType MotionFlags => this.Get<Nfmv2OV2DiagspaceMotionFlagsType>("MotionFlags");
        }

        [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject","1.2.6.0")]
        public class Nfmv2OV2DiagspaceMotionFlagsType : Dorreren.FE.Types.FEBitFieldType
        {
            public static readonly Dorreren.FE.Interfaces.FETypeId TypeIdValue = Dorreren.FE.Interfaces.FETypeId.SubType;

            public Nfmv2OV2DiagspaceMotionFlagsType() : base(GetMembers())
            {
                Name = "MotionFlags";
                Description = "Diagnostic Information";
                TypeId = TypeIdValue;
            }

            private static IEnumerable<Dorreren.FE.Interfaces.IFEType> GetMembers()
            {
                yield return new Dorreren.FE.Types.FEBoolType { Name="SpeedValid", Description="", DefaultValue=false, Value=false };
                yield return new Dorreren.FE.Types.FEBoolType { Name="SpeedReliability", Description="", DefaultValue=false, Value=false };
                yield return new Dorreren.FE.Types.FEBoolType { Name="RelPosValid", Description="", DefaultValue=false, Value=false };
                yield return new Dorreren.FE.Types.FEBoolType { Name="RelPosReliability", Description="", DefaultValue=false, Value=false };
                yield return new Dorreren.FE.Types.FEBoolType { Name="AbsPosValid", Description="", DefaultValue=false, Value=false };
                yield return new Dorreren.FE.Types.FEBoolType { Name="AbsPosReliability", Description="", DefaultValue=false, Value=false };
                yield return new Dorreren.FE.Types.FEBoolType { Name="SampleAgeValid", Description="", DefaultValue=false, Value=false };
                yield return new Dorreren.FE.Types.FENumericType<System.UInt64>(0, System.UInt64.MinValue, System.UInt64.MinValue, System.UInt64.MaxValue, 1) { Name="Reserved01", Description="Reserved01" };
            }

            public Dorreren.FE.Types.FEBoolType SpeedValid => this.Get<Dorreren.FE.Types.FEBoolType>("SpeedValid");
            public Dorreren.FE.Types.FEBoolType SpeedReliability => this.Get<Dorreren.FE.Types.FEBoolType>("SpeedReliability");
            public Dorreren.FE.Types.FEBoolType RelPosValid => this.Get<Dorreren.FE.Types.FEBoolType>("RelPosValid");
            public Dorreren.FE.Types.FEBoolType RelPosReliability => this.Get<Dorreren.FE.Types.FEBoolType>("RelPosReliability");
            public Dorreren.FE.Types.FEBoolType AbsPosValid => this.Get<Dorreren.FE.Types.FEBoolType>("AbsPosValid");
            public Dorreren.FE.Types.FEBoolType AbsPosReliability => this.Get<Dorreren.FE.Types.FEBoolType>("AbsPosReliability");
            public Dorreren.FE.Types.FEBoolType SampleAgeValid => this.Get<Dorreren.FE.Types.FEBoolType>("SampleAgeValid");
            public Dorreren.FE.Types.FENumericType<System.UInt64> Reserved01 => this.Get<Dorreren.FE.Types.FENumericType<System.UInt64>>("Reserved01");
        }
    }

    namespace Outputs
    {
        [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject","1.2.6.0")]
        [System.ComponentModel.Category("Outputs")]
        public class Nfmv2OV2SpeedValidOutput : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEOutput, Dorreren.FE.Interfaces.IFETypedObject, Dorreren.FE.Interfaces.IFEType, System.ICloneable, System.ComponentModel.INotifyPropertyChanged
        {
            private Dorreren.FE.TypedObjects.FEOutputImpl _impl;

            public Nfmv2OV2SpeedValidOutput()
            {
                this.Name = "SpeedValid";
                this.Description = "SpeedValid";
                this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
                _impl = new Dorreren.FE.TypedObjects.FEOutputImpl(this);
            }

            public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> UIParams
            {
                [DebuggerStepThrough]
                get
                {
                    return _impl.UIParams;
                }
            }

            [DebuggerStepThrough]
            void Dorreren.FE.Interfaces.IFEOutput.InternalSetUIParams(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> uiParams)
            {
                _impl.InternalSetUIParams(uiParams);
            }

            [DebuggerStepThrough]
            public System.Collections.Generic.IList<Dorreren.FE.Interfaces.FEOnlineValue> GetOutputValues()
            {
                return _impl.GetOutputValues();
            }

            public Dorreren.FE.Interfaces.IFEBase FE
            {
                [DebuggerStepThrough]
                get
                {
                    return ((Dorreren.FE.TypedObjects.FETypedObjectImpl)_impl).FE;
                }
            }

            public int Offset
            {
                [DebuggerStepThrough]
                get
                {
                    return ((Dorreren.FE.TypedObjects.FETypedObjectImpl)_impl).Offset;
                }
            }

            [DebuggerStepThrough]
            void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
            {
                ((Dorreren.FE.TypedObjects.FETypedObjectImpl)_impl).InternalSetFE(fe, offset);
            }

            protected override object CloneCore()
            {
                Nfmv2OV2SpeedValidOutput result = (Nfmv2OV2SpeedValidOutput)base.CloneCore();
                result._impl = _impl.Clone(result);
                return result;
            }

            [DebuggerStepThrough]
            public override string ToString()
            {
                return _impl.ToString();
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("Norvatec.Nessy.CodeGen.CSProject","1.2.6.0")]
        [System.ComponentModel.Category("Outputs")]
        public class Nfmv2OV2SpeedReliabilityOutput : NessyFETypes.Bool8Type.GlbBool8Type, Dorreren.FE.Interfaces.IFEOutput, Dorreren.FE.Interfaces.IFETypedObject, Dorreren.FE.Interfaces.IFEType, System.ICloneable, System.ComponentModel.INotifyPropertyChanged
        {
            private Dorreren.FE.TypedObjects.FEOutputImpl _impl;

            public Nfmv2OV2SpeedReliabilityOutput()
            {
                this.Name = "SpeedReliability";
                this.Description = "SpeedReliability";
                this.TypeId = NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue;
                _impl = new Dorreren.FE.TypedObjects.FEOutputImpl(this);
            }

            public Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> UIParams
            {
                [DebuggerStepThrough]
                get
                {
                    return _impl.UIParams;
                }
            }

            [DebuggerStepThrough]
            void Dorreren.FE.Interfaces.IFEOutput.InternalSetUIParams(Dorreren.FE.Interfaces.TypedObjectsCollection<Dorreren.FE.Interfaces.IFEUIParameter> uiParams)
            {
                _impl.InternalSetUIParams(uiParams);
            }

            [DebuggerStepThrough]
            public System.Collections.Generic.IList<Dorreren.FE.Interfaces.FEOnlineValue> GetOutputValues()
            {
                return _impl.GetOutputValues();
            }

            public Dorreren.FE.Interfaces.IFEBase FE
            {
                [DebuggerStepThrough]
                get
                {
                    return ((Dorreren.FE.TypedObjects.FETypedObjectImpl)_impl).FE;
                }
            }

            public int Offset
            {
                [DebuggerStepThrough]
                get
                {
                    return ((Dorreren.FE.TypedObjects.FETypedObjectImpl)_impl).Offset;
                }
            }

            [DebuggerStepThrough]
            void Dorreren.FE.Interfaces.IFETypedObject.InternalSetFE(Dorreren.FE.Interfaces.IFEBase fe, int offset)
            {
                ((Dorreren.FE.TypedObjects.FETypedObjectImpl)_impl).InternalSetFE(fe, offset);
            }

            protected override object CloneCore()
            {
                Nfmv2OV2SpeedReliabilityOutput result = (Nfmv2OV2SpeedReliabilityOutput)base.CloneCore();
                result._impl = _impl.Clone(result);
                return result;
            }

            [DebuggerStepThrough]
            public override string ToString()
            {
                return _impl.ToString();
            }
        }
    }
}
