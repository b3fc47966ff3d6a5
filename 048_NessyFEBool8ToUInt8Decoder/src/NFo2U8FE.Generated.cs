using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using Dorreren.FE.Data;
using Microsoft.Practices.CompositeUI;
using Dorreren.FE.FE;
using Dorreren.FE.FE.ProtectionAreas;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Common.DataRecorderValues;
using Dorreren.FE.TypedObjects;
using Dorreren.FE.Types;
using Dorreren.FE.Common;
using Dorreren.LogicEditor.Interfaces;

using NessyFETypes.CoreTypes;
using NessyFETypes.Bool8Type;

namespace NessyFE.Bool8ToUInt8Decoder
{
    #region class Bool8ToUInt8DecoderElement

    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class Bool8ToUInt8DecoderElement : FEBase, Dorreren.LogicEditor.Interfaces.IDataRecorderValueProvider
    {
    	public static readonly FEInfo Info = new FEInfo("Bool8ToUInt8Decoder", 11, new FEVersion(1, 1, 0), true, false);
    	
    	public Bool8ToUInt8DecoderElement()
            : base(Info)
    	{
            Description = "This function elements converts the bool inputs values to a UInt8 output value\n";
            Init();
        }

        #region GetInputs
        
        public new Bool8ToUInt8Decoder.Inputs.Bool8InputOne Input1
        {
            get
            {
                return (Bool8ToUInt8Decoder.Inputs.Bool8InputOne)Inputs.ByName("Input1");
            }
        }

        public new Bool8ToUInt8Decoder.Inputs.Bool8InputTwo Input2
        {
            get
            {
                return (Bool8ToUInt8Decoder.Inputs.Bool8InputTwo)Inputs.ByName("Input2");
            }
        }

        public new Bool8ToUInt8Decoder.Inputs.Bool8InputThree Input3
        {
            get
            {
                return (Bool8ToUInt8Decoder.Inputs.Bool8InputThree)Inputs.ByName("Input3");
            }
        }

        public new Bool8ToUInt8Decoder.Inputs.Bool8InputFour Input4
        {
            get
            {
                return (Bool8ToUInt8Decoder.Inputs.Bool8InputFour)Inputs.ByName("Input4");
            }
        }

        public new Bool8ToUInt8Decoder.Inputs.Bool8InputFive Input5
        {
            get
            {
                return (Bool8ToUInt8Decoder.Inputs.Bool8InputFive)Inputs.ByName("Input5");
            }
        }

        public new Bool8ToUInt8Decoder.Inputs.Bool8Input6 Input6
        {
            get
            {
                return (Bool8ToUInt8Decoder.Inputs.Bool8Input6)Inputs.ByName("Input6");
            }
        }

        public new Bool8ToUInt8Decoder.Inputs.Bool8Input7 Input7
        {
            get
            {
                return (Bool8ToUInt8Decoder.Inputs.Bool8Input7)Inputs.ByName("Input7");
            }
        }

        public new Bool8ToUInt8Decoder.Inputs.Bool8Input8 Input8
        {
            get
            {
                return (Bool8ToUInt8Decoder.Inputs.Bool8Input8)Inputs.ByName("Input8");
            }
        }

        protected override IEnumerable<IFEInput> GetInputs()
        {
            yield return new Bool8ToUInt8Decoder.Inputs.Bool8InputOne();
            yield return new Bool8ToUInt8Decoder.Inputs.Bool8InputTwo();
            yield return new Bool8ToUInt8Decoder.Inputs.Bool8InputThree();
            yield return new Bool8ToUInt8Decoder.Inputs.Bool8InputFour();
            yield return new Bool8ToUInt8Decoder.Inputs.Bool8InputFive();
            yield return new Bool8ToUInt8Decoder.Inputs.Bool8Input6();
            yield return new Bool8ToUInt8Decoder.Inputs.Bool8Input7();
            yield return new Bool8ToUInt8Decoder.Inputs.Bool8Input8();
        }

        #endregion GetInputs
        #region GetOutputs

        public new Bool8ToUInt8Decoder.Outputs.UInt8OutputValue Output1
        {
            get
            {
                return (Bool8ToUInt8Decoder.Outputs.UInt8OutputValue)Outputs.ByName("Output1");
            }
        }

        protected override IEnumerable<IFEOutput> GetOutputs()
        {
            yield return new Bool8ToUInt8Decoder.Outputs.UInt8OutputValue();
        }

        #endregion GetOutputs
        #region GetParameters

        protected override IEnumerable<IFEParameter> GetParameters()
        {
            yield break;
        }

        #endregion GetParamters

        #region GetUIParameters

        protected override IEnumerable<IFEUIParameter> GetUIParameters()
        {
            yield break;
        }

        #endregion GetUIParameters

        #region GetProtectionAreas

        protected override IEnumerable<IFEProtectionArea> GetProtectionAreas()
        {
            yield return new FEFunctionIdProtectionArea();
            yield return new FERevisionProtectionArea();
            yield return new FEInputProtectionArea(Input1);
            yield return new FEInputProtectionArea(Input2);
            yield return new FEInputProtectionArea(Input3);
            yield return new FEInputProtectionArea(Input4);
            yield return new FEInputProtectionArea(Input5);
            yield return new FEInputProtectionArea(Input6);
            yield return new FEInputProtectionArea(Input7);
            yield return new FEInputProtectionArea(Input8);
        }

        #endregion GetProtectionAreas

        #region GetDiagspace

        protected override IFEDiagspace GetDiagspace()
        {
            return null;
        }

        #endregion GetDiagspace

        #region IDataRecorderValueProvider implementation
        
        event Action IDataRecorderValueProvider.ValuesChanged
        {
            add { }
            remove { }
        }

        IEnumerable<IDataRecorderValue> IDataRecorderValueProvider.Values
        {
            get
            {
                var group = new DataRecorderGroup(this);
                yield return new DataRecorderValue(DataRecorderValueType.OutputValue, this, Output1, Dorreren.FE.Common.FeResourcePackage.Resources.Bin.MotionOnlineElementImage, Output1.Name, string.Empty, group, DataRecorderVisualizationType.Trend);
                
            }
        }

        #endregion
        #region ReadUIConfigFromCore

        protected override void ReadUIConfigFromCore(NessyStreamReader reader, FEVersion feVersionInStream)
        {
            if (feVersionInStream < new FEVersion(1, 0, 4))
            {
                reader.ReadIntoDeprecated(new IFEUIParameter[] { NameUIParam });
            }
            else
            {
                base.ReadUIConfigFromCore(reader,feVersionInStream);
            }
        }

        #endregion ReadUIConfigFromCore
	}

    #endregion class Bool8ToUInt8DecoderElement

    #region class NFo2U8FEResourcePackage

    internal static class NFo2U8FEResourcePackage
    {
        #region Properties

        #region Members

        private static Properties.ResourceBundle _resources;

        #endregion Members

        public static Properties.ResourceBundle Resources
        {
            get { return _resources ?? (_resources = new Properties.ResourceBundle(LoadResourcePackage())); }
        }

        #endregion Properties

        #region Methods

        #region LoadResourcePackage

        static lib.ResourceManagement.IResourcePackage LoadResourcePackage()
        {
            return lib.ResourceManagement.ResourcePackageRepository.GetResourcePackage(
                System.IO.Path.Combine(
                    System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location),
                    "Resources"
                ),
                "FE_00011"
            );
        }

        #endregion LoadResourcePackage

        #endregion Methods
    }

    #endregion class NFo2U8FEResourcePackage

    #region class NFo2U8FEModule

    #region ========================================================================================

    // Initialization class for this Functionelement library.

    #endregion ========================================================================================

    [GeneratedCode("Example.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class NFo2U8FEModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        [Microsoft.Practices.ObjectBuilder.InjectionConstructor]
        public NFo2U8FEModule([ServiceDependency] WorkItem parentWorkItem)
        {
            _workItem = parentWorkItem;
            _workItem.Disposed += WorkItem_Disposed;

            try
            {
                var args = new Microsoft.Practices.CompositeUI.Utility.DataEventArgs<Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockDescription>(new BL.FunctionBlockDescription(new Bool8ToUInt8DecoderElement()));
                _workItem.EventTopics[Dorreren.AppEditor.LogicEditor.Common.LogicEditor.GlobalEvents.NewFunctionBlockDescription].Fire(this, args, _workItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
            }
            catch (System.IO.FileNotFoundException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                throw;
            }
        }

        private void WorkItem_Disposed(object sender, EventArgs e)
        {
            _workItem.Disposed -= WorkItem_Disposed;
        }
    }

    #endregion class NFo2U8FEModule
}
