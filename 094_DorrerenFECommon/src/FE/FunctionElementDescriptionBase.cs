using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.Plausibility;
using Dorreren.AppEditor.LogicEditor.Common.Simulation;
using Dorreren.AppEditor.LogicEditor.Common.TestPattern;
using Dorreren.FE.Common.Report;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Common.Views;
using Dorreren.FE.Data;
using Dorreren.FE.ExtensionPackages;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using static Dorreren.AppEditor.LogicEditor.Common.LogicEditor.LogicEditorTypes;

namespace Dorreren.FE.Common.FE
{
    /// <summary>
    /// The glue between an FE (022's IFEBase) and the logic editor: what the editor's palette, the placed block,
    /// its dialog, its report and the online monitor ask of an FE type. Each FE plug-in derives its
    /// FunctionBlockDescription from it and sets FunctionElement (the prototype FE); a placed block gets its own
    /// clone through DefaultParameter, and the editor hands that clone back (feBase) to the members below.
    /// </summary>
    public abstract class FunctionElementDescriptionBase : IFunctionBlockDescription, IFunctionElementRI, IFunctionElementRIParameter,
                                                           IFunctionElementRiUiParameter, IFunctionElementOnlineMonitor,
                                                           ISimulationTemplateFunctionBlock
    {
        private FECrc _defaultStreamCrc;
        private byte[] _defaultProtectionAreaMask;

        /// <summary>
        /// The FE this description stands for; every new block starts as a clone of it.
        /// </summary>
        public IFEBase FunctionElement { get; set; }

        public abstract IFunctionBlockInfo FunctionBlockInfo { get; }

        public abstract string GetReportSnippet(IFunctionBlock functionBlock);

        #region IFunctionBlockDescription

        public void SetDefaultStreamCrcSettings(FECrc streamCrc, byte[] protectionAreaMask)
        {
            _defaultStreamCrc = streamCrc;
            _defaultProtectionAreaMask = protectionAreaMask;
            if (FunctionElement != null)
            {
                ApplyDefaultStreamCrcSettings(FunctionElement);
            }
        }

        /// <summary>
        /// One pin per FE input and output, in the FE's order: described by the typed object's name, typed by its
        /// FE type id; all active, optional inputs need no connection. Built anew on each get, so a caller may
        /// change what it gets.
        /// </summary>
        public virtual IFunctionBlockInOutParamter DefaultInputOutput
        {
            get
            {
                var inOut = new FunctionBlockInOutParamter();
                if (FunctionElement == null)
                {
                    return inOut;
                }

                foreach (var input in FunctionElement.Inputs)
                {
                    inOut.Inputs.Add(CreatePin(input, !input.IsOptional));
                }

                foreach (var output in FunctionElement.Outputs)
                {
                    inOut.Outputs.Add(CreatePin(output, false));
                }

                return inOut;
            }
        }

        private static InOutParamter CreatePin(IFETypedObject typedObject, bool connectionIsRequired)
        {
            return new InOutParamter
            {
                InOutDescription = typedObject.Name,
                Activated = true,
                Type = typedObject.TypeId.Id,
                ConnectionIsRequired = connectionIsRequired,
            };
        }

        /// <summary>
        /// A new block's parameter set: a fresh clone of the FE (with the default stream CRC settings), so every
        /// placed block configures its own FE.
        /// </summary>
        public virtual IFunctionBlockParameter DefaultParameter
        {
            get
            {
                if (FunctionElement == null)
                {
                    return null;
                }

                var fe = (IFEBase)FunctionElement.Clone();
                ApplyDefaultStreamCrcSettings(fe);
                return new FunctionBlockParameter { FunctionElementRI = fe };
            }
        }

        /// <summary>
        /// The parameters of the configured FE for the block's tooltip and the report, name and value.
        /// </summary>
        public virtual NameValueCollection GetConfiguredParameterForReport(IFunctionBlock functionBlock)
        {
            var result = new NameValueCollection();
            if (functionBlock?.FunctionBlockConfiguration?.FunctionElementRI is IFEBase fe)
            {
                foreach (var parameter in fe.Parameters)
                {
                    result.Add(parameter.Name, parameter.FormattedValue);
                }
            }

            return result;
        }

        public virtual IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
        {
            return CreateConfigDialog(functionBlock, fbInOut, readOnly, true);
        }

        /// <summary>
        /// The FE's dialog: the shell, on a clone of the block's FE (BaseFeConfigViewModel); the description page
        /// when the FE has one, the debug pages in debug mode. The FEs add their own pages to what this returns.
        /// </summary>
        public IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly, bool addDebugPagesInDebugMode)
        {
            var dialog = new BaseFeConfigViewModel(new BaseFeConfigUi(), functionBlock);
            if (FeDescriptionVM.DescriptionExists(functionBlock))
            {
                dialog.AddFeDescriptionPage(functionBlock, fbInOut);
            }

            if (addDebugPagesInDebugMode)
            {
                dialog.AddDebugConfigPages(functionBlock, fbInOut);
            }

            return dialog;
        }

        /// <summary>
        /// Pages of this FE inside another FE's dialog (an easy app); none unless the FE adds some.
        /// </summary>
        public virtual void AddPagesToDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, IFunctionBlockConfigDialog configDialog, object parentNavItem, bool readOnly)
        {
        }

        /// <summary>
        /// The report section of a block: its header, inputs and outputs (BaseSimpleReport) in report XML.
        /// </summary>
        public static string GetDefaultReportSnippet(IFunctionBlock functionBlock)
        {
            return new BaseSimpleReport(functionBlock) { InOutParameter = functionBlock.FunctionBlockInOutputs }.FeXmlSnipped;
        }

        #endregion

        /// <summary>
        /// Called after the block's FE was read from a config stream; FEs bring their pins in line with the
        /// parameters read.
        /// </summary>
        protected virtual void AfterFEWasLoadedFromNessyConfigStream(IFEBase fe, IFunctionBlock fb)
        {
        }

        /// <summary>
        /// Sets the prototype FE back to its defaults.
        /// </summary>
        public virtual void LoadFunctionElementDefaults()
        {
            if (FunctionElement == null)
            {
                return;
            }

            foreach (var parameter in FunctionElement.Parameters)
            {
                parameter.SetToDefault();
            }

            foreach (var uiParameter in FunctionElement.UIParameters)
            {
                uiParameter.SetToDefault();
            }
        }

        /// <summary>
        /// An image beside the plug-in (its folder or its Resources folder); a blank placeholder where there is none.
        /// </summary>
        protected Image LoadIcon(string file)
        {
            var directory = Path.GetDirectoryName(GetType().Assembly.Location) ?? string.Empty;
            foreach (var path in new[] { Path.Combine(directory, file), Path.Combine(directory, "Resources", file) })
            {
                if (File.Exists(path))
                {
                    return Image.FromFile(path);
                }
            }

            return new Bitmap(32, 32);
        }

        private void ApplyDefaultStreamCrcSettings(IFEBase fe)
        {
            if (_defaultProtectionAreaMask != null)
            {
                fe.SetProtectionAreaMask(_defaultProtectionAreaMask);
            }

            if (_defaultStreamCrc != null)
            {
                fe.StreamCrc = _defaultStreamCrc;
            }
        }

        #region IFunctionElementRI

        public object FunctionElementRi => FunctionElement;

        public IFeTypeController GetFirstFoundOutInObject(object feSource, int typeId)
        {
            var fe = feSource as IFEBase;
            var typedObject = fe?.Outputs.Cast<IFETypedObject>().Concat(fe.Inputs).FirstOrDefault(t => t.TypeId.Id == typeId);
            return typedObject is FEType feType ? new FeTypeController(feType) : null;
        }

        /// <summary>
        /// Takes the configuration edited on the dialog's clone over into the block's FE (the dialog's OK).
        /// </summary>
        public bool CopyFunctionElementRi(object feSource, object feDestination)
        {
            if (!(feSource is IFEBase source) || !(feDestination is IFEBase destination) || !source.IsCompatibleTo(destination))
            {
                return false;
            }

            source.CopyNessyStreamTo(destination);
            source.CopyUIParametersTo(destination);
            destination.StreamCrc = source.StreamCrc;
            return true;
        }

        public bool SetInputTargetInformation(object feBase, byte inputNumber, TargetRoutingInfoClass targetInformation)
        {
            if (!(feBase is IFEBase fe) || inputNumber >= fe.Inputs.Count)
            {
                return false;
            }

            // No target information (the editor's callers pass null for an input without a line) leaves the input
            // without a source.
            if (targetInformation == null)
            {
                fe.ResetSourceOfInput(fe.Inputs[inputNumber]);
                return true;
            }

            fe.SetSourceOfInput(fe.Inputs[inputNumber], (short)targetInformation.TargetPobNumber, new IOAddress((byte)targetInformation.TargetOffset));
            return true;
        }

        public bool ResetInputTargetInformation(object feBase)
        {
            if (!(feBase is IFEBase fe))
            {
                return false;
            }

            fe.ResetSourcesOfAllInputs();
            return true;
        }

        /// <summary>
        /// The FE's part of the controller's output diagnosis stream (process data): its outputs, as GetOutputData
        /// writes them.
        /// </summary>
        public bool SetDiagnosisData(object feBase, Alignment alignment, Stream diagnosisStream)
        {
            if (!(feBase is IFEBase fe) || diagnosisStream == null)
            {
                return false;
            }

            fe.ReadOutputsFrom(new NessyStreamReader(alignment, diagnosisStream));
            return true;
        }

        public bool SetDiagnosisWorkspaceData(object feBase, Alignment alignment, Stream diagnosisStream)
        {
            if (!(feBase is IFEBase fe) || fe.Diagspace == null || diagnosisStream == null)
            {
                return false;
            }

            fe.Diagspace.ReadFrom(new NessyStreamReader(alignment, diagnosisStream));
            return true;
        }

        public Stream GetOutputData(object feBase, Alignment alignment)
        {
            var stream = new MemoryStream();
            if (feBase is IFEBase fe)
            {
                fe.WriteOutputsTo(new NessyStreamWriter(alignment, stream));
                stream.Position = 0;
            }

            return stream;
        }

        public void SetOutputData(object feBase, Alignment alignment, int outputPos, byte[] value)
        {
            if (feBase is IFEBase fe && outputPos >= 0 && outputPos < fe.Outputs.Count)
            {
                fe.Outputs[outputPos].ReadFrom(new NessyStreamReader(alignment, value));
            }
        }

        public void SetOutputDataAsString(object feBase, Alignment alignment, int outputPos, string value)
        {
            if (feBase is IFEBase fe && outputPos >= 0 && outputPos < fe.Outputs.Count)
            {
                fe.Outputs[outputPos].DeserializeFromText(value);
            }
        }

        public void UpdateOnlineData(IFunctionBlock functionBlock)
        {
            if (!(functionBlock?.FunctionBlockConfiguration?.FunctionElementRI is IFEBase fe))
            {
                return;
            }

            for (int i = 0; i < fe.Outputs.Count && i < functionBlock.OutputListNumberCount; i++)
            {
                var point = functionBlock.GetOutputPoint(i);
                if (point != null)
                {
                    UpdateOnlineData(point, fe.Outputs[i]);
                }
            }
        }

        /// <summary>
        /// A Bool8 pin shows its value on the connection point; other types have their own online elements.
        /// </summary>
        public void UpdateOnlineData(IConnectionPoint connectionPoint, IFETypedObject typedinOut)
        {
            if (typedinOut is FENumericType numeric && GetInOutTypeInfo(typedinOut.TypeId.Id) == FeTypeInfo.Boolean)
            {
                FeOnlineUpdater.SetBoolMonitorValue(connectionPoint, Convert.ToInt64(((IFEBasicType)numeric).Value) != 0);
            }
        }

        public IList<FEOnlineValue> GetOutputValueAsString(object feBase, int outputNumber)
        {
            return feBase is IFEBase fe && outputNumber >= 0 && outputNumber < fe.Outputs.Count
                ? fe.Outputs[outputNumber].GetOutputValues()
                : new List<FEOnlineValue>();
        }

        public IList<FEOnlineValue> GetWorkspaceDiagnosisValues(object feBase)
        {
            return (feBase as IFEBase)?.Diagspace?.GetDiagnosticValues() ?? new List<FEOnlineValue>();
        }

        public IList<DiagnoseValue> GetWorkspaceList(object feBase)
        {
            return GetWorkspaceDiagnosisValues(feBase).Select(value => new DiagnoseValue(0, value.Name, value.Value)).ToList();
        }

        public Stream GetFunctionElementStream(object feBase)
        {
            var stream = new MemoryStream();
            (feBase as IFEBase)?.WriteTo(stream);
            stream.Position = 0;
            return stream;
        }

        public Stream GetFunctionElementUIStream(object feBase)
        {
            var stream = new MemoryStream();
            (feBase as IFEBase)?.WriteUIConfigTo(stream);
            stream.Position = 0;
            return stream;
        }

        public void SetFunctionElementUIStream(object feBase, Stream uiStream)
        {
            (feBase as IFEBase)?.ReadUIConfigFrom(uiStream);
        }

        /// <summary>
        /// Reads a block's FE from its config stream, then lets the FE bring the block in line.
        /// </summary>
        public void SetFunctionElementFromStream(object feBase, Stream stream, IFunctionBlock fb)
        {
            if (!(feBase is IFEBase fe))
            {
                return;
            }

            fe.ReadFrom(stream);
            AfterFEWasLoadedFromNessyConfigStream(fe, fb);
        }

        /// <summary>
        /// Reads the prototype FE (pre/post FEs of the station) from a config stream.
        /// </summary>
        public void SetFunctionElementStream(Stream stream)
        {
            FunctionElement?.ReadFrom(stream);
        }

        public Stream GetFunctionElementParamLockStream(object feBase)
        {
            var stream = new MemoryStream();
            if (feBase is IFEBase fe)
            {
                fe.InputLockFlags.Write(stream);
                fe.ParameterLockFlags.Write(stream);
                fe.UIParameterLockFlags.Write(stream);
                stream.Position = 0;
            }

            return stream;
        }

        public void SetFunctionElementParamLockStream(object feBase, Stream stream)
        {
            if (feBase is IFEBase fe && stream != null)
            {
                fe.InputLockFlags.Read(stream);
                fe.ParameterLockFlags.Read(stream);
                fe.UIParameterLockFlags.Read(stream);
            }
        }

        public void AddUInt16ToStream(Stream stream, int value)
        {
            stream.WriteByte((byte)(value & 0xFF));
            stream.WriteByte((byte)((value >> 8) & 0xFF));
        }

        /// <summary>
        /// Bytes of the FE's outputs in the controller's process data.
        /// </summary>
        public short ExpectedProcessDataLength => (short)(FunctionElement == null ? 0 : ((MemoryStream)GetOutputData(FunctionElement, Alignment.NessyCompacted)).Length);

        /// <summary>
        /// Bytes of the FE's config stream.
        /// </summary>
        public short ExpectedDataLength => (short)(FunctionElement == null ? 0 : FunctionElement.WriteToBinaryData().Length);

        public FeTypeInfo GetInOutTypeInfo(int typeID)
        {
            var typedObject = FunctionElement?.Inputs.Cast<IFETypedObject>().Concat(FunctionElement.Outputs).FirstOrDefault(t => t.TypeId.Id == typeID);
            if (typedObject == null)
            {
                return FeTypeInfo.NoInfo;
            }

            return typedObject is FENumericType<byte> && typedObject.Name != null && typedObject.TypeId.Id == BoolTypeId ? FeTypeInfo.Boolean : FeTypeInfo.Complex;
        }

        /// <summary>
        /// FE type id of the safety bool (Bool8) of the type library.
        /// </summary>
        private const int BoolTypeId = 20;

        #endregion

        #region IFunctionElementRIParameter

        public string GetUiName(object feBase)
        {
            return (feBase as IFEBase)?.NameUIParam.Value;
        }

        public void SetUiName(object feBase, string uiName)
        {
            if (feBase is IFEBase fe)
            {
                fe.NameUIParam.Value = uiName;
            }
        }

        public bool SetParameter(object feBase, string parameterName, Stream parameterData)
        {
            var parameter = (feBase as IFEBase)?.Parameters.FirstOrDefault(p => p.Name == parameterName);
            if (parameter == null || parameterData == null)
            {
                return false;
            }

            parameter.ReadFrom(new NessyStreamReader(Alignment.NessyCompacted, parameterData));
            return true;
        }

        #endregion

        #region IFunctionElementRiUiParameter

        public virtual List<IFunctionBlockPlausibilityResultObject> CheckUiParameterValid(IFunctionBlockInOutParamter fbInOut, IFEBase feBase, UIParamsReceiveMessage message)
        {
            return new List<IFunctionBlockPlausibilityResultObject>();
        }

        public virtual void PerformNewUiParameter(IFEBase feBase, UIParamsReceiveMessage message)
        {
        }

        #endregion

        #region IFunctionElementOnlineMonitor

        /// <summary>
        /// The online entries of input pin number: a Bool8 input as its value.
        /// </summary>
        public virtual IEnumerable<FunctionElementOnlineElement> GetInputOnlineElements(IFunctionBlock functionBlock, int number)
        {
            return OnlineElementsOf(functionBlock, fe => fe.Inputs.Cast<IFETypedObject>().ElementAtOrDefault(number), functionBlock?.GetInputPoint(number));
        }

        public virtual IEnumerable<FunctionElementOnlineElement> GetOutputOnlineElements(IFunctionBlock functionBlock, int number)
        {
            return OnlineElementsOf(functionBlock, fe => fe.Outputs.Cast<IFETypedObject>().ElementAtOrDefault(number), functionBlock?.GetOutputPoint(number));
        }

        public virtual IEnumerable<FunctionElementOnlineElement> GetDiagnoseOnlineElements(IFEBase baseFe)
        {
            return Enumerable.Empty<FunctionElementOnlineElement>();
        }

        public virtual bool IsFeInErrorState(IFEBase baseFe)
        {
            return false;
        }

        private static IEnumerable<FunctionElementOnlineElement> OnlineElementsOf(IFunctionBlock functionBlock, Func<IFEBase, IFETypedObject> pick, IConnectionPoint point)
        {
            if (functionBlock?.FunctionBlockConfiguration?.FunctionElementRI is IFEBase fe && pick(fe) is FENumericType numeric)
            {
                var pin = point as IInOutParamter;
                var element = numeric.TypeId.Id == BoolTypeId
                    ? Factory.OnlineElementsFactory.GlbBool8TypeToUiData(numeric, pin)
                    : Factory.OnlineElementsFactory.NumericTypeToUiData(numeric, pin);
                yield return new FunctionElementOnlineElement(element) { Caption = pin?.InOutDescription ?? ((IFETypedObject)numeric).Name };
            }
        }

        #endregion

        #region ISimulationTemplateFunctionBlock

        /// <summary>
        /// The FE's inputs, then its outputs, for the simulation template (099) and the recorded outputs of a test pattern
        /// (108): each under its FE type id, its bytes as the template dispatcher writes an output back (Alignment.VC,
        /// SetOutputData) and its text as a stimulus sets one (SetOutputDataAsString).
        /// </summary>
        public IEnumerable<ISimulationTemplateInOutObject> InOutList(object feBase)
        {
            if (!(feBase is IFEBase fe))
            {
                yield break;
            }

            var pins = fe.Inputs.Cast<IFETypedObject>().Select(pin => (Pin: pin, IsInput: true))
                .Concat(fe.Outputs.Cast<IFETypedObject>().Select(pin => (Pin: pin, IsInput: false)));
            foreach (var (pin, isInput) in pins)
            {
                var value = new MemoryStream();
                pin.WriteTo(new NessyStreamWriter(Alignment.VC, value));
                value.Position = 0;
                yield return new SimulationTemplateInOutObject(pin.TypeId.Id, pin.Name, isInput, value, pin.SerializeAsText());
            }
        }

        #endregion
    }
}
