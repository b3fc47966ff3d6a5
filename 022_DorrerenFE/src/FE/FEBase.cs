using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Dorreren.FE.Data;
using Dorreren.FE.ExtensionPackages.ProtectionAreas;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.FE {
	/// <summary>
	/// Basisklasse für alle FE-spezifischen FE-Klassen: Diese nimmt Eingänge, Parameter und Ausgänge auf.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("Type = {GetType().Name}, Name = {Name}, FunctionId = {FunctionId}, FEVersion = {Version}")]
	public abstract class FEBase : IFEBase, ICloneable {
		#region Private data
		readonly FEInfo _info;
		ReadOnlyCollection<IFEProtectionArea> _protectionAreas;
		Transactional<ValueChangedEventArgs> _txTypedObjectChanged;
		FELockFlagManager<IFEParameter> _parameterLockFlags;
		FELockFlagManager<IFEInput> _inputLockFlags;
		FELockFlagManager<IFEUIParameter> _uiParameterLockFlags;
		#endregion

		#region Implementations that are deferred to derived classes
		/// <summary>
		/// Erstellt die (typspezifischen) Eingänge zu dieser FE.
		/// </summary>
		/// <returns>Die erstellten Eingänge (niemals <c>null</c>).</returns>
		protected abstract IEnumerable<IFEInput> GetInputs();
		/// <summary>
		/// Erstellt die (typspezifischen) Ausgänge zu dieser FE.
		/// </summary>
		/// <returns>Die erstellten Ausgänge (niemals <c>null</c>).</returns>
		protected abstract IEnumerable<IFEOutput> GetOutputs();
		/// <summary>
		/// Erstellt die (typspezifischen) Parameter zu dieser FE.
		/// </summary>
		/// <returns>Die erstellten Parameter (niemals <c>null</c>).</returns>
		protected abstract IEnumerable<IFEParameter> GetParameters();
		/// <summary>
		/// Erstellt die (typspezifische) Diagspace-Funktion zu dieser FE.
		/// </summary>
		/// <returns>Die Diagspace-Funktion oder <see langword="null"/>, falls die FE keine Diagspace-Funktion hat.</returns>
		protected abstract IFEDiagspace GetDiagspace();
		/// <summary>
		/// Liefert die typspezifischen FE-Schutzbereich-Objekte zu dieser FE.
		/// </summary>
		/// <returns>Die Liste der SB-Objekte (nie <see langword="null"/>).</returns>
		protected abstract IEnumerable<IFEProtectionArea> GetProtectionAreas();
		/// <summary>
		/// Liefert die typspezifischen FE-UI-Parameter.
		/// </summary>
		/// <returns>Die UI-Parameter dieser FE.</returns>
		protected abstract IEnumerable<IFEUIParameter> GetUIParameters();
		#endregion

		#region Constructor
		/// <summary>
		/// Erstellt die FE mit den übergebenen Stammdaten.
		/// </summary>
		/// <param name="info">Die Stammdaten der FE.</param>
		protected FEBase(FEInfo info) {
			_info = info;
			// GeneratedId starts at 0 until the owner assigns one.
			GeneratedId = 0u;
			CreateUIParamValueChangedTransaction();
			// The initial CRC width follows IsCrc16, the same rule CalculateCrc uses, so StreamCrc
			// and CalculatedActualCrc always have matching widths. IsActualCrcValid stays false
			// until StreamCrc is set to the calculated value.
			StreamCrc = IsCrc16 ? FECrc.Crc16(65535) : FECrc.Crc32(uint.MaxValue);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Liefert oder setzt die Adresse der FE.
		/// </summary>
		[Browsable(false)]
		public FEAddress Address { get; set; }
		/// <summary>
		/// Setzt die Logic Cycle Time in ms der FE. Dieser Wert wird für die Simulation benötigt. 
		/// Wird der Wert nicht in der Konfiguration angegeben, wird die LCT auf 4 ms gesetzt.
		/// </summary>
		[Browsable(false)]
		public uint LogicCycleTime {
			get { return _logicCycleTime; }
			set { _logicCycleTime = value; }
		}
		/// <summary>
		/// This is the default logic cycle time of 4 ms, used when the configuration sets none.
		/// </summary>
		uint _logicCycleTime = 4u;
		/// <summary>
		/// Liefert den Namen der FE.
		/// </summary>
		[Category("General")]
		public string Name {
			get { return _info.Name; }	
		}

		/// <summary>
		/// Liefert der Versionsdaten der FE (Opset.NummernpaketNummer.Index).
		/// </summary>
		[Category("General")]
		public FEVersion Version {
			get { return _info.FEVersion; }
		}
		/// <summary>
		/// Liefert eine Beschreibung der FE.
		/// </summary>
		[Category("General")]
		public string Description { get; set; }
		/// <summary>
		/// Liefert die Generated Id der FE. Diese stellt eine 
		/// Anlagenweit einzigartige Id dar.
		/// </summary>
		[Category("General")]
		public uint GeneratedId { get; set; }
		/// <summary>
		/// Liefert die Function Id der FE. Diese stellt eine FE-Bibliotheksweit eindeutige Nr. dar.
		/// </summary>
		[Category("General")]
		public ushort FunctionId {
			get { return _info.FunctionId; }
		}
		/// <summary>
		/// Liefert die CRC-Signatur der Konfiguration der FE.
		/// </summary>
		[Category("Config Sequence")]
		public FECrc StreamCrc { get; set; }
		/// <summary>
		/// Liefert die reinen FE Konfigurationsdaten für einen Stream im hex-Format als Leerzeichengetrennte Zeichenkette.
		/// </summary>
		/// <see cref="WriteTo"/>
		[Category("Config Sequence")]
		public string SequenceStream {
			get {
				// This serializes the full stream, including the protection mask and the stored
				// CRC, on every read of the property.
				var ms = new MemoryStream();
				WriteTo(ms);
				ms.Position = 0;
				var arr = new byte[ms.Length];
				ms.Read(arr, 0, (int)ms.Length);
				string str = BitConverter.ToString(arr);
				// BitConverter.ToString gives pairs such as "0A-1B". Replacing the dashes gives
				// "0A 1B".
				return str.Replace(@"-", @" ");
			}
		}
		/// <summary>
		/// Gibt an, ob die FE eine CRC-16-Signatur benutzt (im Gegensatz zu CRC-32).
		/// </summary>
		[Browsable(false)]
		public bool IsCrc16 {
			get { return _info.IsCrc16; }
		}
		/// <summary>
		/// Gibt an, ob die FE eine CRC-32-Signatur benutzt (im Gegensatz zu CRC-16).
		/// </summary>
		[Browsable(false)]
		public bool IsCrc32 {
			get { return _info.IsCrc32; }
		}
		/// <summary>
		/// Gibt an, ob die FE variable Länge hat (im Gegensatz zu fix). Wenn die FE variable Länge hat, dann sollten die Parameter 
		/// variable Länge haben.
		/// </summary>
		[Browsable(false)]
		public bool HasVariableParams {
			get { return _info.HasVariableParams; }
		}
		/// <summary>
		/// Liefert die Anzahl der Schutzbereiche in der FE. Der Wert kann für UI-Zwecke benutzt werden.
		/// </summary>
		[Category("General")]
		public int NumberOfProtectionAreas {
			// This requires Init to have run, because _protectionAreas is null before that.
			get { return _protectionAreas.Count; }
		}
		#endregion
		#region Overrides of Object

		public override string ToString() {
			return string.Format("FE {0} (v{1})", Name, Version);
		}

		#endregion

		#region Factoring out of constructor
		/// <summary>
		/// Liefert die Eingänge dieser FE
		/// </summary>
		[Browsable(false)]
		public TypedObjectsCollection<IFEInput> Inputs { get; private set; }
		/// <summary>
		/// Liefert die Ausgänge dieser FE.
		/// </summary>
		[Browsable(false)]
		public TypedObjectsCollection<IFEOutput> Outputs { get; private set; }
		/// <summary>
		/// Liefert die Parameter dieser FE.
		/// </summary>
		[Browsable(false)]
		public TypedObjectsCollection<IFEParameter> Parameters { get; private set; }
		/// <summary>
		/// Liefert die Diagspace-Funktion dieser FE; oder <see langword="null"/>, falls die FE über kein Diagspace verfügt.
		/// </summary>
		public IFEDiagspace Diagspace { get; private set; }
		/// <summary>
		/// Liefert die Eingangs-Locks dieser FE.
		/// </summary>
		public IFELockFlagManager<IFEInput> InputLockFlags => _inputLockFlags;
		/// <summary>
		/// Liefert die Parameter-Locks dieser FE.
		/// </summary>
		public IFELockFlagManager<IFEParameter> ParameterLockFlags => _parameterLockFlags;
		/// <summary>
		/// Liefert die UI-Parameter-Locks dieser FE.
		/// </summary>
		public IFELockFlagManager<IFEUIParameter> UIParameterLockFlags => _uiParameterLockFlags;

		/// <summary>
		/// Erstellt die originären SPS-Objekte für diese FE. Muss direkt vom Konstruktor der Ableitenden Klassen
		/// aufgerufen werden.
		/// </summary>
		protected void Init() {
			// Init must run from the derived constructor. Until then the collections, protection
			// areas and lock managers are null, and members such as NumberOfProtectionAreas throw.
			Inputs = new TypedObjectsCollection<IFEInput>(GetInputs());
			Outputs = new TypedObjectsCollection<IFEOutput>(GetOutputs());
			Parameters = new TypedObjectsCollection<IFEParameter>(GetParameters());
			UIParameters = new TypedObjectsCollection<IFEUIParameter>(GetUIParameters());

// NameUIParameter und SubIndexUIParameter sind keine FE-spezische Objekte im eigentlichen Sinne, müssten
// also eigentlich in die FE_Builder-DLL kommen. Da dieser FE so speziell ist, kommt er hier hin
// und wird deshalb immer hinzugefügt:
			var nameUIParameter = new FENameUIParam();
			var subIndexUIParameter = new FESubIndexUIParam();
			// These two UI parameters are added to every FE, after the type-specific ones.
			// NameUIParam and SubIndexUIParam depend on this.
			UIParameters.Add(nameUIParameter);
			UIParameters.Add(subIndexUIParameter);
			Diagspace = GetDiagspace();

			// Owner and index links are set before the output wiring and event subscriptions.
			// Protection areas and lock managers are created last, once all collections exist.
			SetUpFEReferences();
			SetUpOutputsAndUIParameters();

			ObserveTypedObjects();

			// ToList fixes the area order once. The mask bits, the CRC and clone copying all rely
			// on this order.
			_protectionAreas = new ReadOnlyCollection<IFEProtectionArea>(GetProtectionAreas().ToList());
			_parameterLockFlags = new FELockFlagManager<IFEParameter>(this, Parameters);
			_uiParameterLockFlags = new FELockFlagManager<IFEUIParameter>(this, UIParameters);
			_inputLockFlags = new FELockFlagManager<IFEInput>(this, Inputs);
		}

		void CreateUIParamValueChangedTransaction() {
			_txTypedObjectChanged = new Transactional<ValueChangedEventArgs>(OnValuesChanged);
		}

		void SetUpFEReferences() {
			// Each typed object receives its owner and its position in the collection as its
			// index.
			Inputs.ForEach((idx, to) => to.InternalSetFE(this, idx));
			Outputs.ForEach((idx, to) => to.InternalSetFE(this, idx));
			Parameters.ForEach((idx, to) => to.InternalSetFE(this, idx));
			UIParameters.ForEach((idx, to) => to.InternalSetFE(this, idx));
			// The diagspace is optional and always gets index 0.
			if (Diagspace != null) Diagspace.InternalSetFE(this, 0);
		}

		void SetUpOutputsAndUIParameters() {
			// Each output gets its own empty UIParams collection before the loop below adds UI
			// parameters to it. This step must run before that loop and after SetUpFEReferences.
			foreach (var o in Outputs) {
				o.InternalSetUIParams(new TypedObjectsCollection<IFEUIParameter>());
			}
			foreach (var p in UIParameters) {
				// First throws InvalidOperationException when a name in ContainingOutputNames
				// matches no output. A UI parameter naming an unknown output therefore stops Init
				// and CloneCore.
				IEnumerable<IFEOutput> outputs = p.ContainingOutputNames.Select(name => Outputs.First(o => o.Name == name));
				p.InternalSetContainingOutputs(new TypedObjectsCollection<IFEOutput>(outputs));
				foreach (var o in p.ContainingOutputs) {
					o.UIParams.Add(p);
				}
			}
		}

		void ObserveTypedObjects() {
			foreach (var to in Inputs) to.ValueChanged += TypedObject_ValueChanged;
			foreach (var to in Outputs) to.ValueChanged += TypedObject_ValueChanged;
			foreach (var to in Parameters) to.ValueChanged += TypedObject_ValueChanged;
			foreach (var to in UIParameters) to.ValueChanged += TypedObject_ValueChanged;
			// A null diagspace is skipped, as in SetUpFEReferences.
			if (Diagspace != null) Diagspace.ValueChanged +=TypedObject_ValueChanged;
		}
		#endregion

		#region Inputs-specific behaviour
		/// <summary>
		/// Ändert die Signalquelle des spezifizierten Eingangs.
		/// </summary>
		/// <param name="input">Zu ändernder Eingang</param>
		/// <param name="sourceFE">Neue Quell-FE-Id</param>
		/// <param name="sourceOffset">Neuer Quell-Offset</param>
		public void SetSourceOfInput(IFEInput input, short sourceFE, IOAddress sourceOffset) {
			if (SetSourceOfInputCore(input, sourceFE, sourceOffset)) OnConfigStreamChanged(EventArgs.Empty);
		}
		/// <summary>
		/// Setzt den Eingang auf unzugewiesen.
		/// </summary>
		/// <param name="input">Zu ändernder Eingang</param>
		public void ResetSourceOfInput(IFEInput input) { 
			// Source 0 with IOAddress.Unassigned is the unassigned state, and
			// ResetSourcesOfAllInputs uses the same state.
			SetSourceOfInput(input, 0, IOAddress.Unassigned);
		}

		/// <summary>
		/// Setzt die Eigänge dieser FE auf unzugewiesen.
		/// </summary>
		public void ResetSourcesOfAllInputs() {
			bool changed = false;
			foreach (IFEInput input in Inputs) {
				// The compound |= is used instead of || so every input is reset, not only the ones
				// before the first change. One event is raised at the end.
				changed |= SetSourceOfInputCore(input, 0, IOAddress.Unassigned);
			}
			if (changed) OnConfigStreamChanged(EventArgs.Empty);
		}

		/// <summary>
		/// Ändert die Signalquelle des spezifizierten Eingangs.
		/// </summary>
		/// <param name="input">Zu ändernder Eingang</param>
		/// <param name="sourceFE">Neue Quell-FE-Id</param>
		/// <param name="sourceOffset">Neuer Quell-Offset</param>
		/// <returns><see langword="True"/>, falls die Quelle des Eingangs sich geändert hat, falls nicht <see langword="false" />.</returns>
		static bool SetSourceOfInputCore(IFEInput input, short sourceFE, IOAddress sourceOffset) {
			// Returns true only on a real change, so callers raise ConfigStreamChanged only when
			// the stream content differs.
			if (input.SourceFunctionElementNumber != sourceFE || input.SourceFunctionElementOffset != sourceOffset) {
				input.SourceFunctionElementNumber = sourceFE;
				input.SourceFunctionElementOffset = sourceOffset;
				return true;
			}
			return false;
		}
		#endregion

		#region Protection area specific behaviour
		/// <summary>
		/// Aktiviert oder deaktiviert den spezifizierten Schutzbereich
		/// </summary>
		/// <param name="pa">Zu ändernder Schutzbereich mit Name und Index.</param>
		/// <param name="isEnabled">Wenn <see langword="true" />, dann wird der Schutzbereich aktiviert; wenn <see langword="false" />, dann wird der Schutzbereich deaktiviert.</param>
		public void SetProtectionArea(IFEProtectionArea pa, bool isEnabled) {
			if (SetProtectionAreaCore(pa, isEnabled)) OnConfigStreamChanged(EventArgs.Empty);
		}

		/// <summary>
		/// Setzt die aktivierten bzw. deaktivierten Schutzbereiche nach einer übergebenen Maske.
		/// </summary>
		/// <param name="paMask">Die Maske, die gesetzt werden soll (muss genauso lang sein, wir im Stream vor der FE).</param>
		public void SetProtectionAreaMask(IEnumerable<byte> paMask) {
			if (paMask == null) throw new ArgumentNullException("paMask");
			BitArray ba = new BitArray(paMask.ToArray());
			int numberOfProtectionAreaBytes = this.GetNumberOfProtectionAreaBytes();
			// A BitArray built from bytes has 8 bits per byte, so Count/8 is the byte count of the
			// mask. For example, 3 bytes give 24 bits and 24/8 = 3. A mask of a different length
			// throws here, before any area changes.
			if (ba.Count / 8 != numberOfProtectionAreaBytes) {
				string msg = string.Format("Couldn't set protection area mask for {0}: the passed mask has {1} bytes, but the mask of the FE is {2} bytes long.", 
				                           this, ba.Count / 8, numberOfProtectionAreaBytes);
				throw new ArgumentException(msg);
			}
			
			bool changed = false; 
			// Only the first ProtectionAreas.Count bits are used. Padding bits in the last byte
			// are ignored.
			for (int i = 0; i < ProtectionAreas.Count; ++i) {
				// The compound |= keeps the loop from stopping at the first change. The event is
				// raised once for the whole mask.
				changed |= SetProtectionAreaCore(ProtectionAreas[i], ba[i]);
			}
			if (changed) OnConfigStreamChanged(EventArgs.Empty);
		}

		/// <summary>
		/// Aktiviert oder deaktiviert den spezifizierten Schutzbereich
		/// </summary>
		/// <param name="pa">Zu ändernder Schutzbereich mit Name und Index.</param>
		/// <param name="isEnabled">Wenn <see langword="true" />, dann wird der Schutzbereich aktiviert; wenn <see langword="false" />, dann wird der Schutzbereich deaktiviert.</param>
		static bool SetProtectionAreaCore(IFEProtectionArea pa, bool isEnabled) {
			// Only a changed flag reports true, so repeated calls with the same value raise no
			// event.
			if (pa.Enabled != isEnabled) {
				pa.Enabled = isEnabled;
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Liefert die Maske (Array von Bytes) der aktivierten bzw. deaktivierten Schutzbereiche für diese FE, gerundet auf ganze Bytes.
		/// </summary>
		/// <returns>Ein Byte-Array, in dem jeder aktivierte Schutzbereich durch ein gesetztes Bit dargestellt ist.</returns>
		public byte[] GetProtectionAreaMask() {
			int numberOfBytes = this.GetNumberOfProtectionAreaBytes();
			// The mask is rounded up to whole bytes. With 10 areas in 2 bytes, bits 0..9 carry the
			// Enabled flags and bits 10..15 stay zero. CopyTo packs bit i into byte i/8, starting
			// with the lowest bit.
			BitArray ba = new BitArray(numberOfBytes*8);
			// Schutzbereiche durchgehen und aktivierte im Bitarray markieren:
			for (int i = 0; i < ProtectionAreas.Count; i++) ba.Set(i, ProtectionAreas[i].Enabled);
			
			var bytes = new byte[numberOfBytes];
			ba.CopyTo(bytes, 0);
			return bytes;
		}
		#endregion

		#region Implementation of IFEBase
		/// <summary>
		/// Liest die Ausgänge aus dem Reader-Zustand hinaus.
		/// </summary>
		/// <param name="reader">Die Reader-Zustand.</param>
		public void ReadOutputsFrom(NessyStreamReader reader) {
			// The false argument is passed to ReadInto as is.
			reader.ReadInto(Outputs, false);
		}
		/// <summary>
		/// Schreibt die Ausgänge in den Schreiber-Zustand hinein.
		/// </summary>
		/// <param name="writer">Der Daten-Ziel.</param>
		public void WriteOutputsTo(NessyStreamWriter writer) {
			writer.WriteFrom(Outputs);
		}

		/// <summary>
		/// Liest eine FE von dem übergebenen Stream.
		/// <exception cref="ArgumentNullException">Falls <paramref name="stream"/> <see langword="null"/> ist.</exception>
		/// <exception cref="FESerializationException">Falls ein Serialisierungs-Fehler vorliegt (z.B. weil der Stream nicht alle nötigen Daten zur Verfügung stellt).</exception>
		/// <exception cref="IncompatibleFEHeaderDataException">Falls der Header der FE-Daten nicht der FE entspricht, in die reingelesen werden soll.</exception>
		/// </summary>
		public void ReadFrom(Stream stream) {
			try {
				NessyStreamReader reader = new NessyStreamReader(Alignment.NessyCompacted, stream);
				FEHeaderData headerReadFromConfigStream = ReadHeaderData(reader);
				// The header is validated before anything is applied, so an incompatible stream
				// leaves inputs and parameters unchanged.
				FEHeaderData.ThrowIfIncompatibleHeaderInConfigStream(headerReadFromConfigStream, this);
				// Derived types receive the header before the body is read, so they can adjust to
				// the stored version first.
				OnLoadedFromConfigStream(headerReadFromConfigStream);
				ReadBodyData(reader);
			} catch(IncompatibleFEHeaderDataException) {
				throw;
			} catch(Exception ex) {
				string msg = string.Format("Can't read FE '{0}' because the configuration stream doesn't contain all data.", Name);
				FESerializationException e = new FESerializationException(msg, ex);
				throw ErrorHandler.PreThrow(e);
			}
			// AfterReadFrom is only raised after a read that did not throw.
			OnAfterReadFrom(EventArgs.Empty);
		}

		/// <summary>
		/// Liest den FE-Header aus dem Stream von übergebenen Reader aus.
		/// </summary>
		/// <param name="reader">Der zu lesende Reader.</param>
		/// <returns>Die gelesenen Header-Daten.</returns>
		internal static FEHeaderData ReadHeaderData(NessyStreamReader reader) {
			// The header is 4 bytes: function id (2), major (1), minor (1). It mirrors the header
			// written in WriteCrcRelevantData.
			ushort functionId = reader.ReadUInt16();
			byte major = reader.ReadUInt8();
			byte minor  = reader.ReadUInt8();
			return new FEHeaderData(functionId, major, minor, null);
		}
		/// <summary>
		/// Liest den FE-Körper (ohne Header) aus dem Stream vom übergebenen Reader aus.
		/// </summary>
		/// <param name="reader">Der zu lesende Reader.</param>
		internal void ReadBodyData(NessyStreamReader reader) {
			try {
				foreach (IFEInput input in Inputs) {
					short sourceFE = reader.ReadInt16();
					byte sourceOffset = reader.ReadUInt8();
					// Each changed input raises ConfigStreamChanged separately while the body is
					// read.
					SetSourceOfInput(input, sourceFE, new IOAddress(sourceOffset));
				}

				// The length field is only present for FEs with variable parameters. It is
				// consumed here so the reader lands on the first parameter, and its value is not
				// used.
				if (HasVariableParams) reader.ReadUInt32(); // Parametergröße - die nur beim Schreiben benötigt wird

				foreach (IFEParameter parameter in Parameters) parameter.ReadFrom(reader);
			
				ReadProtectionAreaBytes(reader);
				// This consumes the CRC field (2 or 4 bytes, depending on IsCrc16), so the reader
				// ends after this FE's data.
				FECrc.ReadFrom(IsCrc16, reader);
			} catch(InvalidOperationException ex) {
				string msg = string.Format("Can't read FE '{0}' because the configuration stream doesn't contain all data.", Name);
				FESerializationException e = new FESerializationException(msg, ex);
				throw ErrorHandler.PreThrow(e);
			}
		}

		/// <summary>
		/// Liest die Schutzbereich-Bytes aus dem vom Stream gegebenen Reader.
		/// </summary>
		/// <param name="reader">Der zu lesende Reader.</param>
		void ReadProtectionAreaBytes(NessyStreamReader reader) {
			var protectionAreas = reader.ReadBytes(this.GetNumberOfProtectionAreaBytes());
			// The byte count comes from GetNumberOfProtectionAreaBytes, so the mask length check
			// in SetProtectionAreaMask matches by construction.
			SetProtectionAreaMask(protectionAreas);
		}

		/// <summary>
		/// Tritt nach dem Lesen ein.
		/// </summary>
		public event EventHandler AfterReadFrom;
		/// <summary>
		/// Methode, mit der auf <see cref="AfterReadFrom"/> im abgeleiteteten Typ reagiert werden kann.
		/// </summary>
		protected virtual void OnAfterReadFrom(EventArgs args) {
			EventHandler handler = AfterReadFrom;
			if (handler != null) handler(this, args);
		}

		/// <summary>
		/// Schreibt die Konfiguration dieser FE zum übergebenen Stream.
		/// </summary>
		/// <param name="stream">Stream, auf den die Konfigurationsdaten geschrieben werden sollen.</param>
		public void WriteTo(Stream stream) {
			try {
				// The CRC-relevant part is built in memory first, so a failure while serializing
				// parameters happens before any byte reaches the target stream.
				var fixData = WriteCrcRelevantData();
				NessyStreamWriter writer = new NessyStreamWriter(Alignment.NessyCompacted, stream);
				writer.WriteBytes(fixData);
				WriteProtectionAreaBytes(writer);
				// The stored StreamCrc is written as is. It is not recalculated here.
				StreamCrc.WriteTo(writer);
			} catch(Exception ex) {
				string msg = string.Format("Can't write the configuration of the FE '{0}' to the configuration stream.", Name);
				FESerializationException e = new FESerializationException(msg, ex);
				throw ErrorHandler.PreThrow(e);
			}
			// AfterWriteTo is only raised after a write that did not throw.
			OnAfterWriteTo(EventArgs.Empty);
		}

		/// <summary>
		/// Tritt nach dem <see cref="WriteTo"/> auf.
		/// </summary>
		public event EventHandler AfterWriteTo;
		/// <summary>
		/// Methode, mit der auf <see cref="AfterWriteTo"/> im abgeleiteteten Typ reagiert werden kann.
		/// </summary>
		protected virtual void OnAfterWriteTo(EventArgs args) {
			EventHandler handler = AfterWriteTo;
			if (handler != null) handler(this, args);
		}

		byte[] WriteCrcRelevantData() {
			return WriteCrcRelevantData((param, writer) => param.WriteTo(writer));
		}

		/// <summary>
		/// Wandelt die FE-Konfigurationsdaten, die beim Erstellen der CRC-Signatur benötigt werden, um in einen Byte-Array.
		/// </summary>
		/// <param name="writeParameterToStream">Funktion zum Schreiben der reinen, herstellerspezifischen Parameter.</param>
		/// <returns>Ein Byte-Array.</returns>
		protected byte[] WriteCrcRelevantData(Action<IFEParameter, NessyStreamWriter> writeParameterToStream) {
			using (var ms = new MemoryStream()) {
				NessyStreamWriter writer = new NessyStreamWriter(Alignment.NessyCompacted, ms);

				// Header
				writer.WriteUInt16(FunctionId);
				writer.WriteUInt8(Version.Major);
				// The config stream carries MinorVersionForConfigStream (0 unless overridden), not
				// Version.Minor. The UI stream writes Version.Minor instead.
				writer.WriteUInt8(MinorVersionForConfigStream);

				// Eingänge
				foreach (IFEInput input in Inputs) {
					writer.WriteInt16(input.SourceFunctionElementNumber);
					// The offset is written as one byte, matching the single byte read in
					// ReadBodyData.
					writer.WriteUInt8((byte)input.SourceFunctionElementOffset);
				}

				// Parametergröße
				if (HasVariableParams) {
					uint parameterLength = GetParameterAreaSize();
					writer.WriteUInt32(parameterLength);
				}

				// Parameter
				foreach (IFEParameter parameter in Parameters) writeParameterToStream(parameter, writer);

				ms.Flush();
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Tritt auf, wenn sich die Konfiguration der FE geändert hat.
		/// </summary>
		public event EventHandler ConfigStreamChanged;
		/// <summary>
		/// Methode, mit der auf <see cref="IFEBase.ConfigStreamChanged"/> im abgeleiteteten Typ reagiert werden kann.
		/// </summary>
		protected virtual void OnConfigStreamChanged(EventArgs args) {
			EventHandler handler = ConfigStreamChanged;
			if (handler != null) handler(this, args);
		}
		
		/// <summary>
		/// Ein byte, das die FE-Minor-Version für den Konfigurations-Stream versorgt, falls die FE-Klasse spezifische Minor-Version hat.
		/// </summary>
		public virtual byte MinorVersionForConfigStream{
			get { return 0; }
		}

		/// <summary>
		/// Versorgt die FE bei Laden Konfiguration mit versionsrelevanten Daten von der geladen FE.
		/// </summary>
		/// <param name="headerData">Die Header-Daten der geladenen FE.</param>
		public virtual void OnLoadedFromConfigStream(FEHeaderData headerData) {}
		
		/// <summary>
		/// Liefert die gesamte Länge des Parameter-Bereichs in Bytes (also inklusive der protection area Bytes). 
		/// </summary>
		/// <returns>Die gesamte Länge des Parameter-Bereichs einer variablen FE in Bytes.</returns>
		public uint GetParameterAreaSize() {
			// Debug.Assert only acts in debug builds. Release builds compute a size for
			// fixed-length FEs too.
			Debug.Assert(HasVariableParams, "GetParameterAreaSize() must only be called for variable FEs!");
			// Total area size = 4 + protection area bytes + CRC bytes (2 or 4) + parameter bytes.
			// For example, 2 mask bytes, CRC-16 and 10 parameter bytes give 4 + 2 + 2 + 10 = 18.
			return (uint)(4 + // Function-Id und Lengh-Feld
			              this.GetNumberOfProtectionAreaBytes() +
			              (IsCrc16 ? 2 : 4)) + GetParamLength();
		}
		#endregion

		#region CRC-Helper
		/// <summary>
		/// Liefert die aktuelle berechnete CRC-Signatur.
		/// </summary>
		public FECrc CalculatedActualCrc {
			get { return CalculateCrc(); }
		}

		/// <summary>
		/// Gibt an, ob der CRC-Wert (CRC-Signatur) bei der Zuweisung aktuell ist.
		/// </summary>
		public bool IsActualCrcValid {
			get { return StreamCrc == CalculatedActualCrc; }
		}

		/// <summary>
		/// Bildet aus den Wert der Konfigurations-Daten eine 16- bzw. 32-Bit Prüfsumme.
		/// </summary>
		/// <returns>Ermittelte Prüfsumme.</returns>
		protected FECrc CalculateCrc() {
			// The signature covers only the CRC-relevant data of the protection areas, in list
			// order. Reordering GetProtectionAreas changes the CRC.
			return CalculateCrc((pa, fe, writer) => pa.WriteCrcRelevantData(fe, writer, false));
		}

		/// <summary>
		/// Bildet aus den Wert der Konfigurations-Daten eine 16- bzw. 32-Bit Prüfsumme.
		/// </summary>
		/// <returns>Ermittelte Prüfsumme.</returns>
		protected FECrc CalculateCrc(WritePAToNessyStreamOverride writePAToStream) {
			if(writePAToStream == null) throw new ArgumentNullException("writePAToStream");
			using(var mStream = new MemoryStream()) {
				var writer = new NessyStreamWriter(Alignment.NessyCompacted, mStream);
				foreach(IFEProtectionArea pa in _protectionAreas) {
					writePAToStream(pa, this, writer);
				}
				mStream.Flush();
				// The CRC width follows IsCrc16, as in the constructor.
				return FECrc.Calculate(IsCrc16, mStream.ToArray());
			}
		}
		#endregion

		#region Helper methods for Reading from/Writing to Stream
		/// <summary>
		/// Liefert die Länge aller Parameter dieser FE in Bytes.
		/// </summary>
		/// <returns>Die Länge aller Parameter in Bytes.</returns>
		uint GetParamLength() {
			Debug.Assert(HasVariableParams);
			using (var mStream = new MemoryStream()) {
				var writer = new NessyStreamWriter(Alignment.NessyCompacted, mStream);
				foreach(IFEParameter param in Parameters) param.WriteTo(writer);
				mStream.Flush();
				// This is the length of the parameters exactly as WriteTo serializes them, so it
				// matches the bytes that follow the length field.
				return (uint) mStream.ToArray().Length;
			}
		}

		/// <summary>
		/// Schreibt die Schutzbereich-Bytes in den vom Stream gegebenen NessyStreamWriter.
		/// </summary>
		/// <param name="writer">Der zu schreibende NessyStreamWriter.</param>
		void WriteProtectionAreaBytes(NessyStreamWriter writer) {
			var protectionAreas = GetProtectionAreaMask();
			writer.WriteBytes(protectionAreas);
		}
		#endregion

		#region UI parameter specific behaviour

		/// <summary>
		/// Liefert die UI-relevanten Parameter dieser FE zurück.
		/// </summary>
		[Browsable(false)]
		public TypedObjectsCollection<IFEUIParameter> UIParameters { get; private set; }

		/// <summary>
		/// Liefert den NameUIParameter (immer vorhanden).
		/// </summary>
		[Category("UI Parameters")]
		public FENameUIParam NameUIParam {
			// First throws if the parameter is missing. Init and CloneCore keep it present,
			// because CloneUIParameters clones all existing UI parameters.
			get { return UIParameters.OfType<FENameUIParam>().First(); }
		}

		/// <summary>
		/// Liefert den SubIndexUIParameter (immer vorhanden).
		/// </summary>
		[Category("UI Parameters")]
		public FESubIndexUIParam SubIndexUIParam {
			get { return UIParameters.OfType<FESubIndexUIParam>().First(); }
		}
		#endregion

		#region Factoring out getting/setting of Protection Areas
		/// <summary>
		/// Liefert die Schutzbereiche dieser FE.
		/// </summary>
		[Browsable(false)]
		public ReadOnlyCollection<IFEProtectionArea> ProtectionAreas {
			get { return _protectionAreas; }
		}

		/// <summary>
		/// Liefert den Eingangsschutzbereich zu einem Eingang dieser FE.
		/// </summary>
		/// <param name="input">Eingang zu welchem der Eingangsschutzbereich gefordert ist.</param>
		/// <returns>Der Eingangsschutzbereich, welcher zum Eingang <paramref name="input"/> gehört; oder <c>null</c>, falls keiner gefunden wurde.</returns>
		public IFEInputProtectionArea GetInputPA(IFEInput input) {
			// Returns null when no input protection area references this input. The match is by
			// reference.
			return InputPAs.FirstOrDefault(pa => pa.Input == input);
		}

		/// <summary>
		/// Liefert den <see cref="FEProtectionAreaKind.FunctionId"/> Schutzbereich dieser FE.
		/// Eine FE muss immer diesen Schutzbereich haben - daher sollte das Zurückgegebene Objekt nie gleich <see langword="null" /> sein.
		/// </summary>
		/// <returns>Der <see cref="FEProtectionAreaKind.FunctionId"/> Schutzbereich von dieser FE oder <c>null</c>, falls keiner vorhanden ist.</returns>
		[Browsable(false)]
		public IFEProtectionArea FunctionIdPA {
			get { return _protectionAreas.FirstOrDefault(pa => pa.Kind == FEProtectionAreaKind.FunctionId); }	
		}

		/// <summary>
		/// Liefert den Revision Schutzbereich dieser FE.
		/// Eine FE muss immer diesen Schutzbereich haben - daher sollte das Zurückgegebene Objekt nie gleich <see langword="null" /> sein.
		/// </summary>
		/// <returns>Der <see cref="FEProtectionAreaKind.Revision"/> Schutzbereich von dieser FE oder <c>null</c>, falls keiner vorhanden ist.</returns>
		[Browsable(false)]
		public IFEProtectionArea RevisionPA {
			get { return _protectionAreas.FirstOrDefault(pa => pa.Kind == FEProtectionAreaKind.Revision); }	
		}

		/// <summary>
		/// Liefert den Variable Size Elements Schutzbereich dieser FE. 
		/// Eine FE muss immer diesen Schutzbereich haben - daher sollte das Zurückgegebene Objekt nie gleich <see langword="null" /> sein.
		/// </summary>
		/// <returns>Der <see cref="FEProtectionAreaKind.VariableElements"/> Schutzbereich von dieser FE oder <c>null</c>, falls keiner vorhanden ist.</returns>
		[Browsable(false)]
		public IFEProtectionArea VariableElementsPA {
			get { return _protectionAreas.FirstOrDefault(pa => pa.Kind == FEProtectionAreaKind.VariableElements); }	
		}

		/// <summary>
		/// Liefert die Eingangsschutzbereiche dieser FE.
		/// </summary>
		[Browsable(false)]
		public IEnumerable<IFEInputProtectionArea> InputPAs {
			get { return _protectionAreas.OfType<IFEInputProtectionArea>(); }	
		}

		/// <summary>
		/// Liefert die Parameterschutzbereiche dieser FE.
		/// </summary>
		[Browsable(false)]
		public IEnumerable<IFEParamProtectionArea> ParameterPAs {
			get { return _protectionAreas.OfType<IFEParamProtectionArea>(); }	
		}

		/// <summary>
		/// Liefert den AllParameters Schutzbereich dieser FE (falls vorhanden).
		/// </summary>
		[Browsable(false)]
		public IFEProtectionArea AllParametersPA {
			get { return _protectionAreas.FirstOrDefault(pa => pa.Kind == FEProtectionAreaKind.AllParameters); }	
		}

		/// <summary>
		/// Ermittelt die Parameterschutzbereich, zu welchem der übergebene Parameter gehört. Falls der 
		/// AllParameters Schutzbereich vorhanden, wird dieser zurückgegeben. 
		/// </summary>
		/// <param name="feParam">FE-Parameter, zu dem die Schutzbereiche gefunden werden sollen.</param>
		/// <returns>Die gefundenen Schutzbereiche, welche mit dem gegebenen Parameter assoziert sind, oder leere Aufzählung falls keiner vorhanden.</returns>
		public IEnumerable<IFEProtectionArea> GetParamPAs(IFEParameter feParam) {
			// If an AllParameters area exists, it stands for every parameter and per-parameter
			// areas are not consulted.
			if(AllParametersPA != null) return new[] {AllParametersPA};
			// ToArray evaluates the query once, so later changes to the areas do not affect the
			// returned set.
			return ParameterPAs.Where(pa => pa.Param == feParam).ToArray();
		}
		#endregion 

		#region Value changed
		/// <summary>
		/// Fasst mehrere <see cref="ValueChangedEventArgs"/> zusammen, die vom <see cref="IFEBase"/>-Objekt kommen,
		/// und die durch wiederholte Aufrufe von <see cref="IFETypedObject.SetValueFrom"/> verursacht werden.
		/// </summary>
		/// <returns>Ein Transaktions-Objekt, mit dem die Wiederholte Ereigniserzugung mittels <c>using</c>-Block gesteuert werden kann.</returns>
		public IDisposable BeginChangeTransaction() {
			// Calls may nest through using blocks. The collected arguments are delivered when the
			// transaction object is disposed.
			_txTypedObjectChanged.BeginTransaction();
			return _txTypedObjectChanged;
		}
		void TypedObject_ValueChanged(object sender, ValueChangedEventArgs e) {
			_txTypedObjectChanged.OnAction(e);
		}
		/// <summary>
		/// Tritt auf, wenn sich der Wert mindestens eines FE-Parameters, UIParameters oder Diagspaces geändert hat.
		/// </summary>
		public event EventHandler<ValuesChangedEventArgs> ValuesChanged;
		/// <summary>
		/// Methode, mit der im abgeleiteten Typ auf das Ereignis <see cref="ValuesChanged"/> reagiert werden kann.
		/// </summary>
		/// <param name="collectedArgs">Alle vom <see cref="IFEBase"/>-Objekt gesammelten <see cref="ValueChangedEventArgs"/>-Objekte,
		///  welche durch wiederholte Aufrufe von <see cref="IFETypedObjectWithBuffering.SetValueFrom"/> verursacht wurden.</param>
		protected virtual void OnValuesChanged(ValueChangedEventArgs[] collectedArgs) {
			var handler = ValuesChanged;
			if (handler != null) handler(this, new ValuesChangedEventArgs(collectedArgs));
			// ValuesChanged is raised for every batch. The configuration stream is only reported
			// as changed when a parameter is among the senders, because changes to UI parameters
			// and the diagspace do not enter the stream.
			if (collectedArgs.Any(arg => arg.Sender is IFEParameter)) OnConfigStreamChanged(EventArgs.Empty);
		}
		/// <summary>
		/// Erstellt und setzt die Benachrichtigung für alle relevanten <see cref="IFEUIParameter"/> für dieses IFEBase.
		/// </summary>
		protected void RaiseValuesChangedForAllUIParams() {
			// Wrapping the loop in one transaction delivers a single ValuesChanged for all UI
			// parameters instead of one per parameter.
			using (BeginChangeTransaction()) {
				foreach (IFEUIParameter uip in UIParameters) {
					ValueChangedEventArgs eventArgs = uip.CreateValueChanged();
					// UI parameters that return null from CreateValueChanged are left out of the
					// batch.
					if (eventArgs != null) _txTypedObjectChanged.OnAction(eventArgs);
				}
			}
		}
		/// <summary>
		/// Tritt auf, wenn sichim Fall einer Diagnose Objekt der Wert geändert hat. 
		/// </summary>
		public event EventHandler<BufferedToCurrentValueCopiedEventArgs> BufferedToCurrentValue;
		/// <summary>
		/// Methode, mit der auf Änderung der Diagnose-Daten im abgeleiteteten Typ reagiert werden kann.
		/// </summary>
		/// <param name="typedObject">Typed Object das die Meldung abschickt.</param>
		internal void OnBufferedToCurrentValue(IFETypedObjectWithBuffering typedObject) {
			var handler = BufferedToCurrentValue;
			if (handler != null) handler(this, new BufferedToCurrentValueCopiedEventArgs(typedObject));
		}
		/// <summary>
		/// Setzt die (von der SPS abgelesenen) Werte der UI-Parameter dieser FE.
		/// </summary>
		/// <param name="uiParams">Die abgelesenen Werte für die UI-Parameter.</param>
		/// <param name="uiParamsAtDisabledConnectionLines">Die abgelesenen Werte für die UI-Parameter der deaktivierten FE-Verbindungen dieser FE (<see langword="Null"/>, falls nicht unterstützt).</param>
		public virtual void OnUIParamsReceived(UIParamsReceiveMessage uiParams, UIParamsReceiveMessage uiParamsAtDisabledConnectionLines) {
			var handler = UIParamsReceived;
			if (handler != null) {
				handler(this, new UIParamsReceivedEventArgs(uiParams, uiParamsAtDisabledConnectionLines));
			}
		}

		/// <summary>
		/// Wird ausgelöst, wenn die SPS die aktuellen UI-Daten der FE sendet.
		/// </summary>
		public event EventHandler<UIParamsReceivedEventArgs> UIParamsReceived;
		#endregion

		#region Serialization (read/write) of UI parameters
		/// <summary>
		/// Liest die UI-Parameterdaten von einem Stream von einem vorherigen Aufruf von <see cref="WriteUIConfigTo"/>.
		/// </summary>
		/// <param name="stream">Der zu lesende Stream.</param>
		/// <exception cref="FESerializationException">Falls ein Serialisierungs-Fehler vorliegt (z.B. weil der Stream nicht alle nötigen Daten zur Verfügung stellt).</exception>
		/// <exception cref="IncompatibleFEHeaderDataException">Falls der Header der UI-Daten nicht der FE entspricht, in die reingelesen werden soll.</exception>
		public void ReadUIConfigFrom(Stream stream) {
			// The whole read runs inside one transaction, so value changes from all UI parameters
			// arrive as one ValuesChanged. The using block disposes the transaction even when
			// reading throws.
			using (BeginChangeTransaction()) {
				try {
					NessyStreamReader reader = new NessyStreamReader(Alignment.NessyCompacted, stream);
					// Erst den Header lesen:
					byte major = StreamExtensions.ReadUInt8(stream);
					byte minor = StreamExtensions.ReadUInt8(stream);
					byte build = StreamExtensions.ReadUInt8(stream);
					FEVersion feVersionInStream = new FEVersion(major, minor, build);

					// Only the version comes from the UI stream. The function id is this FE's own,
					// because the UI stream does not store one.
					FEHeaderData headerReadFromStream = new FEHeaderData(FunctionId, feVersionInStream);
					FEHeaderData.ThrowIfIncompatibleHeaderInUIStream(headerReadFromStream, this);

					// Danach den eigentlichen Inhalt lesen:
					ReadUIConfigFromCore(reader, feVersionInStream);
				} catch(IncompatibleFEHeaderDataException) {
					// Version mismatches keep their own type. Other failures are wrapped with the
					// original message included.
					throw;
				} catch(Exception ex) {
					string msg = string.Format("Can't read UI data for FE '{0}' because the UI stream is wrong. " +
					                           "Most likely it has changed during development.\nOriginal exception: '{1}'.", Name, ex.Message);
					FESerializationException e = new FESerializationException(msg, ex);
					throw ErrorHandler.PreThrow(e);
				}
			}
		}

		/// <summary>
		/// Liest die UI-Parameterdaten von einem vorhandenen Reader zu diesen FE-UI-Parametern (nach einem vorherigen Aufruf von <see cref="WriteUIConfigToCore"/>).
		/// </summary>
		/// <param name="reader">Der Reader, der die UI-Daten einliest.</param>
		/// <param name="feVersionInStream">Die in der UI-Stream-Datei verwendete FE-Version.</param>
		protected virtual void ReadUIConfigFromCore(NessyStreamReader reader, FEVersion feVersionInStream) {
			reader.ReadIntoDeprecated(UIParameters);
		}

		/// <summary>
		/// Schreibt den gesamten Zustand der FE-UI-Parameter in den übergebenen Stream.
		/// </summary>
		/// <param name="stream">Der Stream, in den die UI-Daten geschrieben werden.</param>
		public void WriteUIConfigTo(Stream stream) {
			try {
				NessyStreamWriter writer = new NessyStreamWriter(Alignment.NessyCompacted, stream);
				// This header layout must stay in step with ReadUIConfigFrom.
				writer.WriteUInt8(Version.Major);
				writer.WriteUInt8(Version.Minor);
				writer.WriteUInt8(Version.Build);
				WriteUIConfigToCore(writer);
			} catch(Exception ex) {
				string msg = string.Format("Can't write the UI data of the FE '{0}' to the UI stream.\nOriginal exception: '{1}'.", Name, ex.Message);
				FESerializationException e = new FESerializationException(msg, ex);
				throw ErrorHandler.PreThrow(e);
			}
		}

		/// <summary>
		/// Schreibt alle <see cref="UIParameters"/>-Objekte zu einem vorhandenen Writer.
		/// </summary>
		/// <param name="writer">Der zu diesen FE-UI-Parametern gehörige Writer.</param>
		protected virtual void WriteUIConfigToCore(NessyStreamWriter writer) {
			writer.WriteFromDeprecated(UIParameters);
		}
		#endregion

		#region Clone helpers
		/// <summary>
		/// Erstellt eine tiefe Kopie dieser FE-Objekt.
		/// </summary>
		/// <returns>Tiefe Kopie dieser FE-Objekt.</returns>
		[DebuggerStepThrough]
		public object Clone() {
			return CloneCore();
		}
		/// <summary>
		/// Methode, dass von <see cref="Clone"/> benutzt wird, um eine tiefe Kopie dieses Objekts im abgeleiteteten Typ zu erzeugen.
		/// </summary>
		/// <returns>Die erzeugte Kopie.</returns>
		protected virtual object CloneCore() {
			// MemberwiseClone shares every reference field with the original. Each collection, the
			// diagspace, the protection areas and the lock managers are replaced below so the two
			// objects do not share state.
			var fe = (FEBase)MemberwiseClone();
			// Es kann mehrere Klienten geben, die auf Ereignisse lauschen. Die Ereignisse werden aber 
			// für einen klonierten FE-Objekt nicht mehr erstellt, also müssen die Klienten sich nicht
			// von ihr abmelden (und sie sind auch nicht mehr da, um sich abzumelden zu können).
			fe.AfterReadFrom = null;
			fe.AfterWriteTo = null;
			fe.UIParamsReceived = null;
			fe.ValuesChanged = null;
			fe.ConfigStreamChanged = null;
			fe.BufferedToCurrentValue = null;

			// The clone methods are called on the original, so the clone receives copies of the
			// current values.
			fe.Inputs = new TypedObjectsCollection<IFEInput>(CloneInputs());
			fe.Outputs = new TypedObjectsCollection<IFEOutput>(CloneOutputs());
			fe.Parameters = new TypedObjectsCollection<IFEParameter>(CloneParameters());
			fe.UIParameters = new TypedObjectsCollection<IFEUIParameter>(CloneUIParameters());

			// MemberwiseClone copies the reference to the original's transaction, which is bound
			// to the original's OnValuesChanged. Without a new one, value changes on the clone
			// would raise events on the original.
			fe.CreateUIParamValueChangedTransaction();

			fe.Diagspace = CloneDiagspace();

			fe.SetUpFEReferences();
			fe.SetUpOutputsAndUIParameters();

			fe.ObserveTypedObjects();

			// The clone builds fresh protection area objects through its own GetProtectionAreas.
			// Only the Enabled flags are then copied, matched by index.
			fe._protectionAreas = new ReadOnlyCollection<IFEProtectionArea>(fe.GetProtectionAreas().ToList());
			CopyProtectionAreaSettingsTo(fe._protectionAreas);
			// Lock managers are cloned against the clone's new collections, so locks refer to the
			// clone's objects.
			fe._parameterLockFlags = _parameterLockFlags.Clone(fe, fe.Parameters);	
			fe._uiParameterLockFlags = _uiParameterLockFlags.Clone(fe, fe.UIParameters);
			fe._inputLockFlags = _inputLockFlags.Clone(fe, fe.Inputs);	
			fe.StreamCrc = StreamCrc;

			return fe;
		}
		/// <summary>
		/// Clont die Eingänge - Methode, die von <see cref="CloneCore"/> benutzt wird.
		/// </summary>
		/// <returns>Die geklonten <see cref="IFEInput"/> Objekte.</returns>
		protected virtual IEnumerable<IFEInput> CloneInputs() {
			return Inputs.Select(i => (IFEInput) i.Clone());
		}
		/// <summary>
		/// Clont die Ausgänge - Methode, die von <see cref="CloneCore"/> benutzt wird.
		/// </summary>
		/// <returns>Die geklonten <see cref="IFEOutput"/> Objekte.</returns>
		protected virtual IEnumerable<IFEOutput> CloneOutputs() {
			return Outputs.Select(o => (IFEOutput) o.Clone());
		}
		/// <summary>
		/// Clont die herstellerspezifische FE-Parameter - Methode, die von <see cref="CloneCore"/> benutzt wird.
		/// </summary>
		/// <returns>Die geklonten <see cref="IFEParameter"/> Objekte.</returns>
		protected virtual IEnumerable<IFEParameter> CloneParameters() {
			return Parameters.Select(p => (IFEParameter) p.Clone());
		}
		/// <summary>
		/// Clont die UI-Parameter - Methode, die von <see cref="CloneCore"/> benutzt wird.
		/// </summary>
		/// <returns>Die geklonten <see cref="IFEUIParameter"/> Objekte.</returns>
		protected virtual IEnumerable<IFEUIParameter> CloneUIParameters() {
			return UIParameters.Select(p => (IFEUIParameter) p.Clone());
		}
		/// <summary>
		/// Clont die Diagnose-Funktion - Methode, die von <see cref="CloneCore"/> benutzt wird.
		/// </summary>
		/// <returns>Die geklonte <see cref="IFEDiagspace"/> Objekt oder <c>null</c>, falls dieser FE die Diagnose-Funktion nicht hat.</returns>
		protected virtual IFEDiagspace CloneDiagspace() {
			if (Diagspace != null) return (IFEDiagspace) Diagspace.Clone();
			return null;
		}
		/// <summary>
		/// Kopiert die Protection Area Einstellungen.
		/// </summary>
		/// <param name="destPAs">Ziel-Protection Areas</param>
		protected virtual void CopyProtectionAreaSettingsTo(ReadOnlyCollection<IFEProtectionArea> destPAs) {			
			// Settings are copied by position, so both lists must come from the same
			// GetProtectionAreas order and have the same length. Otherwise this throws.
			if (_protectionAreas.Count != destPAs.Count) throw new ArgumentException("The passed list has a different number of protection areas.");
			for(int i = 0; i < _protectionAreas.Count; i++) {
				IFEProtectionArea from = _protectionAreas[i];
				IFEProtectionArea to = destPAs[i];
				to.Enabled = from.Enabled;
			}
		}
		#endregion
	}
}
