/*
 * Contract for a function element: identity and version, configuration CRC, collections of inputs,
 * outputs, parameters and UI parameters, protection areas, lock flags, stream reading and writing,
 * and change events. ConfigStreamFEInfo reads FunctionId, Version, IsCrc16, StreamCrc,
 * HasVariableParams, NumberOfProtectionAreas, Inputs, Parameters and the FunctionId, Revision and
 * VariableElements protection areas to lay out the element's bytes. The protection area getters
 * may be consulted while building items, so an implementation's order of Inputs and Parameters
 * directly determines stream offsets.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using Dorreren.FE.Data;
using Dorreren.FE.FE;
using Dorreren.FE.ConfigStream;

namespace Dorreren.FE.Interfaces
{
	public interface IFEBase : ICloneable
	{
		[Browsable(false)]
		FEAddress Address { get; set; }
		[Category("General")]
		string Name { get; }
		[Category("General")]
		FEVersion Version { get; }
		[Category("General")]
		string Description { get; }
		[Category("General")]
		uint GeneratedId { get; set; }
		[Category("General")]
		uint LogicCycleTime { get; set; }
		/// <summary>
		/// Shown as the 2-byte first item of the element's configuration stream layout.
		/// </summary>
		[Category("General")]
		ushort FunctionId { get; }
		/// <summary>
		/// The value shown in the final CRC item of the stream layout.
		/// </summary>
		[Category("Config Sequence")]
		FECrc StreamCrc { get; set; }
		[Category("Config Sequence")]
		string SequenceStream { get; }
		/// <summary>
		/// Selects a 2-byte CRC item in the layout; when false, the layout uses 4 bytes.
		/// </summary>
		[Browsable(false)]
		bool IsCrc16 { get; }
		[Browsable(false)]
		bool IsCrc32 { get; }
		/// <summary>
		/// When true, the layout inserts a 4-byte parameter area size item before the parameters.
		/// </summary>
		[Browsable(false)]
		bool HasVariableParams { get; }
		/// <summary>
		/// Displayed as a bit count in the protection area bits item of the layout.
		/// </summary>
		[Category("General")]
		int NumberOfProtectionAreas { get; }
		/// <summary>
		/// Enumeration order of this collection is the order of input items in the stream layout.
		/// </summary>
		[Browsable(false)]
		TypedObjectsCollection<IFEInput> Inputs { get; }
		[Browsable(false)]
		TypedObjectsCollection<IFEOutput> Outputs { get; }
		/// <summary>
		/// Enumeration order of this collection is the order of parameter items in the stream
		/// layout.
		/// </summary>
		[Browsable(false)]
		TypedObjectsCollection<IFEParameter> Parameters { get; }
		IFEDiagspace Diagspace { get; }

		[Browsable(false)]
		ReadOnlyCollection<IFEProtectionArea> ProtectionAreas { get; }
		[Browsable(false)]
		IFEProtectionArea FunctionIdPA { get; }
		[Browsable(false)]
		IFEProtectionArea RevisionPA { get; }
		[Browsable(false)]
		IFEProtectionArea VariableElementsPA { get; }
		[Browsable(false)]
		IEnumerable<IFEInputProtectionArea> InputPAs { get; }
		[Browsable(false)]
		IEnumerable<IFEParamProtectionArea> ParameterPAs { get; }
		[Browsable(false)]
		IFEProtectionArea AllParametersPA { get; }

		void ReadOutputsFrom(NessyStreamReader reader);
		void WriteOutputsTo(NessyStreamWriter writer);

		/// <summary>
		/// The source number and offset types match IFEInput's SourceFunctionElementNumber and
		/// SourceFunctionElementOffset.
		/// </summary>
		void SetSourceOfInput(IFEInput input, short sourceFE, IOAddress sourceOffset);
		void ResetSourceOfInput(IFEInput input);
		void ResetSourcesOfAllInputs();

		void SetProtectionArea(IFEProtectionArea pa, bool isEnabled);
		/// <summary>
		/// Takes the mask as a byte sequence, matching the byte array that GetProtectionAreaMask
		/// returns.
		/// </summary>
		void SetProtectionAreaMask(IEnumerable<byte> paMask);
		byte[] GetProtectionAreaMask();

		void OnLoadedFromConfigStream(FEHeaderData headerData);

		FECrc CalculatedActualCrc { get; }
		bool IsActualCrcValid { get; }

		/// <internalonly/>
		/// <summary>
		/// Reads a function element from the specified stream.
		/// You should never have to call this function. Instead, call
		/// <see cref="FEFactory.ReadFEFromFile(string,bool)"/>
		/// </summary>
		void ReadFrom(Stream stream);
		event EventHandler AfterReadFrom;

		/// <internalonly/>
		/// <summary>
		/// Writes the function element to the specified stream.
		/// You should never have to call this function. Instead, call
		/// <see cref="IFEBase.WriteFETo(string)"/>
		/// </summary>
		void WriteTo(Stream stream);
		event EventHandler AfterWriteTo;

		IFELockFlagManager<IFEInput> InputLockFlags { get; }
		IFELockFlagManager<IFEParameter> ParameterLockFlags { get; }
		IFELockFlagManager<IFEUIParameter> UIParameterLockFlags { get; }

		event EventHandler ConfigStreamChanged;

		[Browsable(false)]
		TypedObjectsCollection<IFEUIParameter> UIParameters { get; }
		[Category("UI Parameters")]
		FENameUIParam NameUIParam { get; }
		[Category("UI Parameters")]
		FESubIndexUIParam SubIndexUIParam { get; }

		/// <summary>
		/// Returns an IDisposable, so a using block marks the end of the change transaction.
		/// </summary>
		IDisposable BeginChangeTransaction();

		event EventHandler<ValuesChangedEventArgs> ValuesChanged;
		event EventHandler<BufferedToCurrentValueCopiedEventArgs> BufferedToCurrentValue;
		void OnUIParamsReceived(UIParamsReceiveMessage uiParams,
								UIParamsReceiveMessage uiParamsAtDisabledConnectionLines);
		event EventHandler<UIParamsReceivedEventArgs> UIParamsReceived;

		void ReadUIConfigFrom(Stream stream);
		void WriteUIConfigTo(Stream stream);
	}
}
