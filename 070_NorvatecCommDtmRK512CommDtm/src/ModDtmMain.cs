/*
 * A COM-registered FDT communication DTM that connects a frame application to an RK512
 * communication server through two channels, RK512 and FlexiLink. The constructor creates the
 * shared communication and object-store helpers, hands them to both channels, builds the server
 * around the FlexiLink channel and subscribes to its events. A connect request parks its callback
 * under the invoke id until the server answers. The answer then moves the callback into a second
 * table keyed by the communication reference in the XML. Later disconnect, transaction and abort
 * traffic is routed to that callback through this second table. Child DTM creation is marshalled
 * onto the synchronization context captured at construction, and static functions add or remove
 * the FDT component categories in the registry.
 */
using CWBase = CWGenericBase;
using System.Xml;
using System;
using System.Collections;
using System.Collections.Generic;
using Jigfdt.Fdt100;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;
using Norvatec.CommDtm.RK512CommServer;
using System.IO;
using Norvatec.Nessy.Misc.UIControls;
using Norvatec.CommDtm.RK512CommServer.Common;
using System.Reflection;
using Norvatec.CommDtm.RK512CommServer.FlexiLink;
using log4net;
using log4net.Config;
using log4net.Repository.Hierarchy;
using log4net.Appender;
using log4net.Layout;
using Norvatec.RK512CommServer.Common;
using FSInterfaces.V1.Station.FlexiLink;
using System.Threading;
using FSInterfaces.V1_4_0.Station.FlexiLink;
using Microsoft.Win32;

namespace Norvatec.CommDtm.RK512CommDtm
{
	/// <summary>
	/// Klasse zur Implementierung eines FDT-2.0-konformen ARTUS-DTM.
	/// </summary>
	[ComVisible(true)]
	[Guid("E0DBEAE4-EC53-4600-A399-8E610DC3580F")]
	[ProgId("NorvatecFSCommDtm2.ModDtmMain")]
	public class ModDtmMain : CWBase.CWCommDTM, IDisposable, IServiceProvider
	{
		#region Fields

		private const string XpathDtmVariable = "//x:FDT/x:DtmDevice/x:ExportedVariables/fdt:DtmVariables/fdt:DtmVariable[@name='%s']";
		private const string XpathUserNameUserInfo = "x:FDT/x:FDTUserInformation/@userName";
		/// <summary>
		/// Relative XPath, evaluated against a DtmVariable element found with the template above,
		/// that selects the attribute holding the variable's string value.
		/// </summary>
		private const string XpathDtmVariableString = "./fdt:Value/fdt:Variant/fdt:StringData/@string";

		/// <summary>
		/// Attribute name searched anywhere in a fieldbus frame by GetCommRefFromXml; its value is
		/// the key of m_ConnectInfoCol.
		/// </summary>
		private const string CATTR_COMMREF = "communicationReference";

		// Abhängig vom userName wird geprüft, ob die DTM im Standard-Frame läuft.
		// Dazu wird der userName des FSD-Hosts verwendet, da er in allen Versionen gleich bleibt.
		private const string GuidFSDUserName = "{4BE88694-5BAD-41fd-A0EC-5499AE8545A2}";

		/// <summary>
		/// Indexes into the DTMBO object store, always used with DATASET_EDITABLE: the tag is
		/// written by HandleIDtmParameter_SetParameters and read in CalculateParameters; port name
		/// and both baud rates are read once by HandleIDtm_Config; the configuration XML index is
		/// filled by UpdateConfiguration.
		/// </summary>
		private const int DTMBO_TAG = 3;
		private const int DTMBO_PORTNAME = 4;
		private const int DTMBO_LAST_BAUD_RATE = 5;
		private const int DTMBO_AUX_BAUD_RATE = 6;
		private const int DTMBO_PARAM_FDTDEVICE_XML = 7;

		/// <summary>
		/// Created in the constructor and shared with both channels; Dispose sets them to null, so
		/// no handler that uses them may run after disposal.
		/// </summary>
		private DTMComm _communication;
		private DTMBO _bo;

		/// <summary>
		/// Language id from the previous HandleIDtm_SetLanguage call; stays 0 until the first call.
		/// </summary>
		private int _languageId;

		private bool _disposed;

		private Norvatec.CommDtm.RK512CommServer.RK512CommServer _rk512CommServer;
		/// <summary>
		/// True only while InternalCreateChild runs; exposed through CreateChildActive.
		/// </summary>
		private bool _createChildActive;

		private DateTime _deviceDate;
		private List<BusCategory> _busCategories;
		private List<CWBaseDefinitions.LANGUAGE_ID> _languages;

		/// <summary>
		/// Captured in the constructor; CreateChild calls Send on it without a null check, so the
		/// DTM must be constructed on a thread that has a synchronization context.
		/// </summary>
		private readonly SynchronizationContext _syncContext;

		private readonly RK512Channel _rk512Channel;
		private readonly FlexiLinkChannel _flexiLinkChannel;

		/// <summary>
		/// Maps communicationReference to ConnectInfo for open connections; the next table maps
		/// invokeId to the caller's callback between a connect request and its response. Both are
		/// locked on SyncRoot because requests and server events can arrive on different threads.
		/// </summary>
		private readonly Hashtable m_ConnectInfoCol = new Hashtable();
		private readonly Hashtable m_WaitingConnectRequests = new Hashtable();

		/// <summary>
		/// DTM info list cached from the topology by CheckFrameDevicesList; an empty string means
		/// it has not been loaded yet.
		/// </summary>
		private string _frameDevicesXmlStream = "";
		private string _deviceVendor = "";
		private string _deviceVersion = "";

		/// <summary>
		/// Static so the static registration functions can log too.
		/// </summary>
		private static readonly ILog _log = LogManager.GetLogger(typeof(ModDtmMain));

		#endregion

		#region ctor/dtor

		/// <summary>
		/// Konstruktor für eine Instanz der Klasse ModDtmMain.
		/// </summary>
		public ModDtmMain()
			: base()
		{
			Tracer.TraceIn();

			// Logs the assembly path and file version once per instance.
			var location = Assembly.GetExecutingAssembly().Location;
			var loc = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
			_log.Info($"RK512 uses '{location}' V{loc.FileVersion} in RELEASE configuration");

			// Stored before any channel or server exists so that later child creation can be sent
			// back to this thread.
			_syncContext = SynchronizationContext.Current;

			//	Die Exportgruppen werden beim Import erstellt
			this.Configuration.ExportMode = CWBaseDefinitions.EXPORT.NoExport;

			this._communication = new DTMComm();
			this._bo = new DTMBO();

			// These GUID strings are the same bus category ids that InitializeDeviceDescription
			// and HandleIDtmInformation_GetInformation report.
			_rk512Channel = new RK512Channel("RK512", this, this._communication, this._bo, new[] { "B0B2042D-5382-43F7-AFE1-832C45A4102A" });
			_flexiLinkChannel = new FlexiLinkChannel("FlexiLink", this, this._communication, this._bo, new[] { "7D866005-DF1F-468F-A7CB-C5F0E4866235" });

			// The server only receives the FlexiLink channel. All ten event subscriptions made
			// here are removed again in DestroyCommConnector, so an added event needs a matching
			// removal there.
			this._rk512CommServer = new Norvatec.CommDtm.RK512CommServer.RK512CommServer(_flexiLinkChannel);
			_rk512CommServer.CreateChild += HandleRK512CommServerCreateChild;
			_rk512CommServer.OnProgress += HandleRK512CommServerOnProgress;
			_rk512CommServer.OnError += HandleRK512CommServerOnError;
			_rk512CommServer.OnFunctionCallFinished += HandleRK512CommServerOnFunctionCallFinished;
			_rk512CommServer.OnFunctionChange += HandleRK512CommServerOnFunctionChange;
			_rk512CommServer.OnConnectResponse += HandleRK512CommServerOnConnectResponse;
			_rk512CommServer.OnDisconnectResponse += HandleRK512CommServerOnDisconnectResponse;
			_rk512CommServer.OnTransactionResponse += HandleRK512CommServerOnTransactionResponse;
			_rk512CommServer.OnAbort += HandleRK512CommServerOnAbort;
			_rk512CommServer.ConfigurationChanged += HandleRK512CommServerConfigurationChanged;

			// FlexiLinkNetwork resolves through _rk512CommServer, so this subscription must follow
			// the server's creation.
			FlexiLinkNetwork.NetworkSettingsDownloaded += FlexiLinkNetwork_NetworkSettingsDownloaded;

			// A failed initialization only shows a message box; construction still completes.
			if (!InitializeComponents(this._communication, this._bo))
			{
				MessageBox.Show("Environment could not be initialized!");
			}

			Tracer.TraceOut();
		}

		/// <summary>
		/// Destruktor für die Klasse ModDtmMain.
		/// </summary>
		~ModDtmMain()
		{
			// Runs without the managed cleanup; Dispose(false) only drops the references, and any
			// exception is swallowed.
			try
			{
				Dispose(false);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Freigabe der durch die Klasse genutzten Ressoucen.
		/// </summary>
		public void Dispose()
		{
			// _disposed is set even when Dispose(true) failed, so a second call does not retry;
			// the finalizer then stays registered and later clears the references.
			if (!_disposed)
			{
				if (Dispose(true))
				{
					GC.SuppressFinalize(this);
				}
				_disposed = true;
			}
		}


		/// <summary>
		/// Freigabe der durch die Klasse genutzten Ressoucen.
		/// </summary>
		/// <param name="disposing">true, wenn die Funktion vom Programcode aufgerufen wird. False, wenn sie vom Garbage Collector aufgerufen wird
		/// (aus dem Destruktor heraus)</param>
		private bool Dispose(bool disposing)
		{
			// result becomes true when the managed cleanup finished without an exception, or when
			// called from the finalizer; only then are the three references cleared.
			bool result = false;
			if (disposing)
			{
				try
				{
					// Must come before DestroyCommConnector, because the FlexiLinkNetwork property
					// goes through _rk512CommServer, which that call sets to null.
					FlexiLinkNetwork.NetworkSettingsDownloaded -= FlexiLinkNetwork_NetworkSettingsDownloaded;

					m_ConnectInfoCol.Clear();
					m_WaitingConnectRequests.Clear();

					if (this._communication != null)
					{
						this._communication.Dispose();
					}

					if (this._bo != null)
					{
						this._bo.Dispose();
					}

					// Detaches the server's events and disposes it; by this point the helper
					// objects above are already disposed.
					this.DestroyCommConnector();

					result = true;
				}
				catch (Exception ex)
				{
					Tracer.Exception(CWBase.TRACE_MODULE.CWBadge_COM, ex);
				}
			}
			else
			{
				result = true;
			}

			if (result)
			{
				this._communication = null;
				this._bo = null;
				this._rk512CommServer = null;
			}

			return result;
		}

		#endregion ctor/dtor

		#region Server Registration and Registry functions

		/// <summary>
		/// Opens or creates the FDT DTMCatalogUpdates key under HKLM and stores the current time
		/// (invariant culture) and this class's CLSID; called after both registration and
		/// unregistration.
		/// </summary>
		private static void UpdateFdtCatalogUpdatesFlags()
		{
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\FDT\DTMCatalogUpdates"))
			{
				key.SetValue("ModificationComment", DateTime.Now.ToString(CultureInfo.InvariantCulture));
				key.SetValue("ModificationFlag", "E0DBEAE4-EC53-4600-A399-8E610DC3580F");
			}
		}

		/// <summary>
		/// Configures log4net in code, because registration runs outside any host. It appends at
		/// Info level to a log file in the user's temp folder, using a pattern with date, thread,
		/// level, class and method.
		/// </summary>
		private static void InitLog4Net()
		{
			var hierarchy = (Hierarchy)LogManager.GetRepository();

			var patternLayout = new PatternLayout();
			patternLayout.ConversionPattern = "%date [%thread] %-5level %C{1}.%M() - %message%newline";
			patternLayout.ActivateOptions();

			var appender = new FileAppender();
			appender.AppendToFile = true;
			appender.File = Path.Combine(Path.GetTempPath(), "NorvatecFSCommDtm2.Registration.log");
			appender.Layout = patternLayout;
			appender.ActivateOptions();

			hierarchy.Root.AddAppender(appender);
			hierarchy.Root.Level = log4net.Core.Level.Info;
			hierarchy.Configured = true;
		}

		/// <summary>
		/// Invoked during COM registration with the registry key path; any exception is logged and
		/// not rethrown, so registration itself still completes.
		/// </summary>
		[ComRegisterFunction]
		public static void RegisterClass(string key)
		{
			try
			{
				InitLog4Net();
				RegisterClassCore(key);
			}
			catch (Exception e)
			{
				_log.Error($"Registering the Comm DTM failed with error: {e.Message}", e);
			}
		}


		/// <summary>
		/// Adds the two component-category subkeys under the class's Implemented Categories key. If
		/// that key does not exist, it returns early, and neither the catalog flags nor the success
		/// messages are written.
		/// </summary>
		private static void RegisterClassCore(string key)
		{
			// Open HKEY_CLASSES_ROOT\CLSID\{guid}\Implemented Categories
			_log.Info("==============================================================");
			_log.Info("Register Comm DTM...");

			using (RegistryKey key0 = Registry.ClassesRoot.OpenSubKey(@"CLSID\{E0DBEAE4-EC53-4600-A399-8E610DC3580F}\Implemented Categories", true))
			{
				if (key0 == null)
				{
					return;
				}

				// Register as FDT 2.0 Comm DTM
				key0.CreateSubKey("{036D1490-387B-11D4-86E1-00E0987270B9}");

				// Register as DTM
				key0.CreateSubKey("{15E5ED7E-7D14-4E1C-9F83-C5C07730153F}");
			}

			UpdateFdtCatalogUpdatesFlags();

			_log.Info("Registry keys successfully created (key = '" + key + "')");
			_log.Info("Register Comm DTM ended");
		}

		/// <summary>
		/// Deregistrierungsmethode
		/// FDT ruft diese Funktion auf um die ActiveX_DTM zu deregistrieren.
		/// </summary>
		/// <param name="key"></param>
		[ComUnregisterFunction]
		private static void UnregisterClass(string key)
		{
			// Errors are swallowed without logging; InitLog4Net is not called on this path.
			try
			{
				UnregisterClassCore(key);
			}
			catch (Exception)
			{
			}
		}


		/// <summary>
		/// Passing false to DeleteSubKey keeps a missing subkey from throwing, so unregistering
		/// twice is harmless; the catalog flags are still updated.
		/// </summary>
		private static void UnregisterClassCore(string key)
		{
			// Open HKEY_CLASSES_ROOT\CLSID\{guid}\Implemented Categories

			using (RegistryKey key0 = Registry.ClassesRoot.OpenSubKey(@"CLSID\{E0DBEAE4-EC53-4600-A399-8E610DC3580F}\Implemented Categories", true))
			{
				if (key0 == null)
				{
					return;
				}

				// Remove DTM-Catagory
				key0.DeleteSubKey("{036D1490-387B-11D4-86E1-00E0987270B9}", false);

				// Remove DTM-Catagory
				key0.DeleteSubKey("{15E5ED7E-7D14-4E1C-9F83-C5C07730153F}", false);
			}

			UpdateFdtCatalogUpdatesFlags();
		}

		#endregion Server Registration and Registry functions

		#region private methods


		/// <summary>
		/// Every handler attached in the constructor is removed before Dispose, so no handler of
		/// this object stays attached to the disposed server; a second call does nothing because
		/// the field is then null.
		/// </summary>
		private void DestroyCommConnector()
		{
			if (_rk512CommServer != null)
			{
				_rk512CommServer.OnProgress -= HandleRK512CommServerOnProgress;
				_rk512CommServer.OnError -= HandleRK512CommServerOnError;
				_rk512CommServer.CreateChild -= HandleRK512CommServerCreateChild;
				_rk512CommServer.OnFunctionCallFinished -= HandleRK512CommServerOnFunctionCallFinished;
				_rk512CommServer.OnFunctionChange -= HandleRK512CommServerOnFunctionChange;
				_rk512CommServer.OnConnectResponse -= HandleRK512CommServerOnConnectResponse;
				_rk512CommServer.OnDisconnectResponse -= HandleRK512CommServerOnDisconnectResponse;
				_rk512CommServer.OnTransactionResponse -= HandleRK512CommServerOnTransactionResponse;
				_rk512CommServer.OnAbort -= HandleRK512CommServerOnAbort;
				_rk512CommServer.ConfigurationChanged -= HandleRK512CommServerConfigurationChanged;

				_rk512CommServer.Dispose();
				_rk512CommServer = null;
			}
		}

		/// <summary>
		/// Rebuilt on every call, including each read of DeviceVendor. The version comes from
		/// AssemblyFileVersion, or else from the assembly name version. The date comes from the
		/// assembly file's last write time, or DTMConsts.CDEV_DATE if that fails.
		/// </summary>
		private void InitializeDeviceDescription()
		{
			_deviceVendor = "Example Vendor";
			// Für die Anzeige verwenden wir die Version der Assembly.
			Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
			AssemblyFileVersionAttribute fileAttributes =
				(AssemblyFileVersionAttribute)System.Attribute.GetCustomAttribute(thisExe, typeof(AssemblyFileVersionAttribute));
			if (fileAttributes != null)
			{
				_deviceVersion = fileAttributes.Version;
			}
			else
			{
				_deviceVersion = thisExe.GetName().Version.ToString();
			}

			try
			{
				FileInfo fileInfo = new FileInfo(thisExe.Location);
				_deviceDate = fileInfo.LastWriteTime;
			}
			catch (Exception)
			{
				_deviceDate = DTMConsts.CDEV_DATE;
			}

			_busCategories = new List<BusCategory>();
			_languages = new List<CWBaseDefinitions.LANGUAGE_ID>();

			_busCategories.Add(new BusCategory(
				"B0B2042D-5382-43F7-AFE1-832C45A4102A",
				"RK512",
				CWBaseDefinitions.COMMTYPE.COMMTYPE_NORMAL));

			_busCategories.Add(new BusCategory(
				"7D866005-DF1F-468F-A7CB-C5F0E4866235",
				"FlexiLink",
				CWBaseDefinitions.COMMTYPE.COMMTYPE_NORMAL));

			_languages.Add(CWBaseDefinitions.LANGUAGE_ID.English);
			_languages.Add(CWBaseDefinitions.LANGUAGE_ID.German);


		}

		/// <summary>
		/// Returns null while the DTM is uninitialized, inactive or empty, and an empty string when
		/// the topology yields no IDtmParameter for the tag or the lookup throws. Otherwise it
		/// returns the child's "FDT" parameter XML and releases the child only after reading it.
		/// </summary>
		internal string GetChildParameterXml(string childsystemtag)
		{
			if (CurrentState == CWBaseDefinitions.FDT_STATE.FDT_DEVICE_STATE_UNINITIALIZED ||
				CurrentState == CWBaseDefinitions.FDT_STATE.FDT_DEVICE_STATE_INACTIVE ||
				CurrentState == CWBaseDefinitions.FDT_STATE.FDT_DEVICE_STATE_EMPTY)
			{
				return null;
			}

			IDtmParameter parameter = null;

			try
			{
				parameter = this.Topology.GetDtmForSystemTag(childsystemtag) as IDtmParameter;
			}
			catch (Exception ex)
			{
				Tracer.Exception(CWBase.TRACE_MODULE.CWBadge_COM, ex);
			}

			if (parameter != null)
			{
				// Released after GetParameters has returned.
				string xml = parameter.GetParameters("FDT");
				this.Topology.ReleaseDtmForSystemTag(childsystemtag);
				return xml;
			}

			return string.Empty;
		}

		/// <summary>
		/// Returns -1 for null or empty input, or when no SlaveAddress element with a slaveAddress
		/// attribute exists; for slaveAddress="5" it returns 5 through CToolFunctions.ToInt.
		/// Malformed XML makes LoadXml throw.
		/// </summary>
		internal static int GetChildSlotNumber(string childParameterXml)
		{
			if (string.IsNullOrEmpty(childParameterXml))
			{
				return -1;
			}

			XmlDocument doc = new XmlDocument();
			doc.LoadXml(childParameterXml);

			XmlNamespaceManager mng = new XmlNamespaceManager(doc.NameTable);
			CWBaseDefinitions.BaseFunctions.InitializeXMLNSManager(ref mng, doc.DocumentElement, "x");

			XmlElement slaveAddress =
				doc.SelectSingleNode("//x:FDT//x:DtmDevice//x:BusInformation//x:SlaveAddress", mng) as XmlElement;
			if (slaveAddress != null && slaveAddress.HasAttribute("slaveAddress"))
			{
				return CToolFunctions.ToInt(slaveAddress.Attributes["slaveAddress"].Value);
			}

			return -1;
		}

		#endregion

		#region protected get-properties



		// FDT-Variablen

		/// <summary>
		/// FDT-Variable
		/// Name des Anbieters
		/// </summary>
		private string DeviceVendor
		{
			get
			{
				// Refreshes the whole device description as a side effect before returning the
				// vendor.
				this.InitializeDeviceDescription();
				return _deviceVendor;
			}
		}

		#endregion

		#region internal get/set-Eigenschaften

		/// <summary>
		/// Gibt an, ob gerade ein Child erzeugt wird.
		/// </summary>
		internal bool CreateChildActive
		{
			get
			{
				return this._createChildActive;
			}
		}


		/// <summary>
		/// Liefert eine Referenz auf den CRK512CommServer.
		/// </summary>
		internal IRK512CommServer RK512CommServer
		{
			get
			{
				return this._rk512CommServer;
			}
		}

		/// <summary>
		/// Starts true and is recomputed by SetIsRunningUnderFlag during HandleIDtm_Config, right
		/// before it is passed to the server's Initialize.
		/// </summary>
		public bool IsRunningUnderStandardFrame { get; private set; } = true;

		/// <summary>
		/// Liefert eine Referenz auf den IFlexiLinkNetwork.
		/// </summary>
		internal IFlexiLinkNetwork FlexiLinkNetwork
		{
			get
			{
				// Returns null once the server has been released, and null if the server does not
				// offer IFlexiLinkNetwork.
				return (IFlexiLinkNetwork)((IServiceProvider)this._rk512CommServer)?.GetService(typeof(IFlexiLinkNetwork));
			}
		}

		/// <summary>
		/// Liefert, ob die DTM ohne Datensatz-Sperre nur lesend arbeitet.
		/// </summary>
		internal bool ReadOnly
		{
			get
			{
				// Without a dataset lock, the DTM is treated as read-only.
				return !this.HasDatasetLock;
			}
		}

		#endregion internal get/set-Eigenschaften

		#region events

		/// <summary>
		/// The server event passes the channel before the device type; the arguments are swapped
		/// here to match CreateChild's order.
		/// </summary>
		private string HandleRK512CommServerCreateChild(string parentsystemtag, string channel, string devicetype, string xmlParameter)
		{
			return this.CreateChild(parentsystemtag, devicetype, channel, xmlParameter);
		}

		/// <summary>
		/// Erzeugt einen Child-DTM im Baum
		/// </summary>
		/// <param name="parentsystemtag">SystemTag des Parents</param>
		/// <param name="devicetype">Namen des zu erzeugenden DTMs</param>
		/// <returns>SystemTag des neuen Childs</returns>
		public string CreateChild(string parentsystemtag, string devicetype, string channel)
		{
			return CreateChild(parentsystemtag, devicetype, channel, string.Empty);
		}

		/// <summary>
		/// Löscht den Child-DTM des im Parameter übergebenen Baumpfades.
		/// </summary>
		/// <param name="childsystemTag"></param>
		/// <returns></returns>
		public bool DeleteChild(string childSystemtag, string channelName)
		{
			// The channel path is the DTM's system tag, "/" and the channel name; for tag "Dtm1"
			// and channel "RK512" it is "Dtm1/RK512".
			return Topology.DeleteChild(childSystemtag, this.SystemTag + "/" + channelName);
		}

		public string[] GetChildNodes(string channelName)
		{
			// Returns null in the same three states as GetChildParameterXml; otherwise the array
			// the topology fills for the channel path.
			if (CurrentState == CWBaseDefinitions.FDT_STATE.FDT_DEVICE_STATE_UNINITIALIZED ||
				CurrentState == CWBaseDefinitions.FDT_STATE.FDT_DEVICE_STATE_INACTIVE ||
				CurrentState == CWBaseDefinitions.FDT_STATE.FDT_DEVICE_STATE_EMPTY)
			{
				return null;
			}

			string[] childs = null;
			this.Topology.GetChildNodes(this.SystemTag, this.SystemTag + "/" + channelName, ref childs);

			return childs;
		}

		/// <summary>
		/// Removes every child of every channel; used before a FlexiLink network load.
		/// </summary>
		private void DeleteAllChildNodes()
		{
			foreach (CWBase.CWChannel channel in this.ChannelCollection)
			{
				if (channel != null)
				{
					DeleteChildNodes(channel.ChannelName);
				}
			}
		}

		private void DeleteChildNodes(string channelName)
		{
			string[] childs = this.GetChildNodes(channelName);
			foreach (string child in childs)
			{
				DeleteChild(child, channelName);
			}
		}

		#endregion

		#region private methods

		private string CreateChild(string parentsystemtag, string devicetype, string channel, string xmlParameter)
		{
			string rc = string.Empty;
			// Send blocks until the delegate has run on the captured context, so rc holds the new
			// system tag when it is returned.
			_syncContext.Send(delegate
			{
				rc = InternalCreateChild(parentsystemtag, devicetype, channel, xmlParameter);
			}, null);

			return rc;
		}

		public string ScanXmlParameter { get; private set; }

		internal IFlexiLinkOperations2 FlexiLinkOperations => _flexiLinkChannel;

		private string InternalCreateChild(string parentsystemtag, string devicetype, string channel, string xmlParameter)
		{
			string result = string.Empty;

			// The active flag is cleared only at the normal end of this method.
			this._createChildActive = true;
			Tracer.TraceIn();

			// Loads the DTM info list on first use; the device type is then looked up in it, and
			// an empty result skips creation.
			this.CheckFrameDevicesList();
			string deviceInfoXml = this.GetDeviceInfoXml(devicetype);
			if (!string.IsNullOrEmpty(deviceInfoXml))
			{
				try
				{
					// The scan XML is visible through ScanXmlParameter only while
					// Topology.CreateChild runs, and the finally block clears it even if that call
					// throws.
					ScanXmlParameter = xmlParameter;
					result = Topology.CreateChild(deviceInfoXml, parentsystemtag + "/" + channel);
				}
				finally
				{
					ScanXmlParameter = null;
				}
			}

			// After a successful creation, a non-empty xmlParameter is also stored persistently in
			// the child's CDSScanParameter variable.
			if (!string.IsNullOrEmpty(result) && !string.IsNullOrEmpty(xmlParameter))
			{
				SetExtendedParameters(result, xmlParameter);
			}

			Tracer.TraceOut();
			this._createChildActive = false;

			return result;
		}

	
		private void SetExtendedParameters(string systemTag, string xmlParameter)
		{
			// Reads the child's "FDT" parameters, replaces the string value of its
			// CDSScanParameter variable and writes the document back. It writes only if both the
			// variable and its string attribute exist, and always releases the child at the end.
			IDtmParameter parameter = this.Topology.GetDtmForSystemTag(systemTag) as IDtmParameter;

			if (parameter != null)
			{
				string xml = parameter.GetParameters("FDT");

				if (xml != string.Empty)
				{
					XmlDocument doc = new XmlDocument();
					doc.LoadXml(xml);

					XmlNamespaceManager mng = new XmlNamespaceManager(doc.NameTable);
					CWBaseDefinitions.BaseFunctions.InitializeXMLNSManager(ref mng, doc.DocumentElement, "x");

					XmlElement dtmVariable =
						doc.SelectSingleNode(XpathDtmVariable.Replace("%s", "CDSScanParameter"), mng) as XmlElement;
					if (dtmVariable != null)
					{
						XmlAttribute dtmVariableString = dtmVariable.SelectSingleNode(XpathDtmVariableString, mng) as XmlAttribute;
						if (dtmVariableString != null)
						{
							dtmVariableString.Value = xmlParameter;
							parameter.SetParameters("FDT", doc.OuterXml);
						}
					}
				}
			}

			this.Topology.ReleaseDtmForSystemTag(systemTag);
		}

		/// <summary>
		/// Picks the first VersionInformation whose name equals devicetype and whose vendor equals
		/// DeviceVendor. It wraps that element's parent DtmDeviceType in a new FDT root with the
		/// three schema namespaces. It returns an empty string when the list is empty or nothing
		/// matches.
		/// </summary>
		private string GetDeviceInfoXml(string devicetype)
		{
			string result = string.Empty;

			if (!string.IsNullOrEmpty(_frameDevicesXmlStream))
			{
				XmlElement element;

				XmlDocument doc = new XmlDocument();
				doc.LoadXml(this._frameDevicesXmlStream);

				XmlNamespaceManager manager = new XmlNamespaceManager(doc.NameTable);
				CWBaseDefinitions.BaseFunctions.InitializeXMLNSManager(ref manager, doc.DocumentElement, "x");

				XmlNodeList nodeList = doc.SelectNodes("//x:FDT/x:DtmInfoList/dtmInfo:DtmInfo/dtmInfo:DtmDeviceTypes/fdt:DtmDeviceType/fdt:VersionInformation[@name='" + devicetype + "']", manager);

				for (int i = 0; i < nodeList.Count; i++)
				{
					element = nodeList[i] as XmlElement;
					if (element != null && element.HasAttribute("vendor") && element.Attributes["vendor"].Value == this.DeviceVendor)
					{
						result = 
							"<FDT xmlns=\"x-schema:DTMInfoListSchema.xml\" xmlns:fdt=\"x-schema:FDTDataTypesSchema.xml\" xmlns:dtmInfo=\"x-schema:DTMInformationSchema.xml\">\n";
						result += element.ParentNode.OuterXml;
						result += "\n</FDT>";
						break;
					}
				}
			}

			return result;
		}

		private void CheckFrameDevicesList()
		{
			if (string.IsNullOrEmpty(this._frameDevicesXmlStream))
			{
				// A null list from the topology is stored as empty, so the next call asks the
				// topology again.
				this._frameDevicesXmlStream = this.Topology.GetDtmInfoList() ?? string.Empty;
			}
		}

		#endregion

		#region RK512CommServer events

		private void HandleRK512CommServerOnError(string text)
		{
			Tracer.TraceIn();
			// Forwards server error text to the frame unchanged.
			this.Events.OnErrorMessage(text);
			Tracer.TraceOut();
		}

		private void HandleRK512CommServerOnProgress(string text, short progress, bool show)
		{
			Tracer.TraceIn();
			// Forwards progress text, value and visibility unchanged.
			this.Events.OnProgress(text, progress, show);
			Tracer.TraceOut();
		}

		private void HandleRK512CommServerOnFunctionChange()
		{
			Tracer.TraceIn();
			// Rebuilds the function list, which calls CalculateFunctions again.
			this.RecalculateFunctions(true);
			Tracer.TraceOut();
		}

		private void HandleRK512CommServerOnFunctionCallFinished(FunctionCode functionid, string invokeid, bool success)
		{
			Tracer.TraceIn();
			// Calls without an invoke id finish silently; only frame-invoked functions report
			// completion.
			if (!string.IsNullOrEmpty(invokeid))
			{
				this.Events.OnInvokedFunctionFinished(invokeid, success);
			}

			Tracer.TraceOut();
		}

		private void HandleRK512CommServerOnConnectResponse(string invokeId, string xmlstream)
		{
			Tracer.TraceIn();

			// Takes the callback out of the waiting table so each invoke id is answered once;
			// responses for unknown invoke ids are dropped. If the response carries a new
			// communication reference, the callback is stored under it for later traffic. The
			// callback is then notified outside the locks.
			IFdtCommunicationEvents callback = null;

			lock (m_WaitingConnectRequests.SyncRoot)
			{
				if (m_WaitingConnectRequests.Contains(invokeId))
				{
					callback = m_WaitingConnectRequests[invokeId] as IFdtCommunicationEvents;
					m_WaitingConnectRequests.Remove(invokeId);
				}
			}
			if (callback != null)
			{
				string communicationReference = GetCommRefFromXml(xmlstream);

				if (communicationReference != String.Empty)
				{
					lock (m_ConnectInfoCol.SyncRoot)
					{
						if (!m_ConnectInfoCol.Contains(communicationReference))
						{
							ConnectInfo cInfo = new ConnectInfo(communicationReference, callback);
							m_ConnectInfoCol.Add(communicationReference, cInfo);
						}
					}
				}
				callback.OnConnectResponse(invokeId, xmlstream);
			}

			Tracer.TraceOut();
		}

		private void HandleRK512CommServerOnDisconnectResponse(string invokeId, string xmlstream)
		{
			Tracer.TraceIn();

			// Removes the connection entry and notifies its callback; an empty or unknown
			// reference is ignored.
			string communicationReference = GetCommRefFromXml(xmlstream);

			if (communicationReference != String.Empty)
			{
				ConnectInfo cInfo = null;

				lock (m_ConnectInfoCol.SyncRoot)
				{
					if (m_ConnectInfoCol.Contains(communicationReference))
					{
						cInfo = m_ConnectInfoCol[communicationReference] as ConnectInfo;
						m_ConnectInfoCol.Remove(communicationReference);
					}
				}
				if (cInfo != null)
				{
					cInfo.Callback.OnDisconnectResponse(invokeId, xmlstream);
				}
			}

			Tracer.TraceOut();
		}

		private void HandleRK512CommServerOnTransactionResponse(string invokeId, string xmlstream)
		{
			Tracer.TraceIn();

			// Unlike disconnect, the entry stays in place, because a connection can carry many
			// transactions.
			string communicationReference = GetCommRefFromXml(xmlstream);

			if (communicationReference != String.Empty)
			{
				ConnectInfo cInfo = null;
				lock (m_ConnectInfoCol.SyncRoot)
				{
					if (m_ConnectInfoCol.Contains(communicationReference))
					{
						cInfo = m_ConnectInfoCol[communicationReference] as ConnectInfo;
					}
				}
				if (cInfo != null)
				{
					cInfo.Callback.OnTransactionResponse(invokeId, xmlstream);
				}
			}

			Tracer.TraceOut();
		}

		private void HandleRK512CommServerOnAbort(
			string communicationReference
			)
		{
			Tracer.TraceIn();

			// Raised by the server with the bare reference; the entry is removed, so later
			// responses for it are ignored.
			ConnectInfo cInfo = null;

			lock (m_ConnectInfoCol.SyncRoot)
			{
				if (m_ConnectInfoCol.Contains(communicationReference))
				{
					cInfo = m_ConnectInfoCol[communicationReference] as ConnectInfo;
					m_ConnectInfoCol.Remove(communicationReference);
				}
			}
			if (cInfo != null)
			{
				cInfo.Callback.OnAbort(communicationReference);
			}

			Tracer.TraceOut();
		}

		private void FlexiLinkNetwork_NetworkSettingsDownloaded(object sender, EventArgs e)
		{
			// The original sender and arguments are not passed on; the channel always receives
			// EventArgs.Empty.
			_flexiLinkChannel.OnNetworkSettingsDownloaded(EventArgs.Empty);
		}

		private void HandleRK512CommServerConfigurationChanged()
		{
			// Copies the server configuration into the object store first, so the
			// parameter-changed notification already sees the new XML.
			this.UpdateConfiguration();
			this.OnParameterChanged(true);
		}
		#endregion //RK512CommServer Events

		#region CWCommDTM base class overloads


		/// <summary>
		/// Freigabe der durch die DTM genutzten Ressourcen.
		/// </summary>
		protected override bool ReleaseComponents()
		{
			//	Resourcen freigeben
			Dispose();
			//  Kommando in der Oberklasse ReleaseComponents ausführen.
			return base.ReleaseComponents();
		}


		/// <summary>
		/// Berechnung der Parameterleiste (ParameterInfo) anhand der XML-Konfigurations-Datei.
		/// </summary>
		protected override bool CalculateParameters(ref CWBase.ParameterInfo parameterInfo)
		{
			Tracer.TraceIn();

			// Reports the device name, vendor, bus-topology access, version and date, then every
			// language and bus category prepared by InitializeDeviceDescription.
			this.InitializeDeviceDescription();

			parameterInfo.Initialize(
				this.DtmDeviceName,
				this._deviceVendor,
				CWBaseDefinitions.DTMACCESS.DTM_ACCESS_BUSTOPO,
				this._deviceVersion,
				this._deviceDate
				);

			//	Sprachen
			for (int i = 0; i < _languages.Count; i++)
			{
				parameterInfo.AddLanguage(_languages[i]);
			}

			//	die zum Device zugehörigen Busse zufügen.
			foreach (BusCategory busCategory in _busCategories)
			{
				parameterInfo.AddBusCategory(busCategory.BusGuid, busCategory.BusName, busCategory.CommType);
			}

			//	TAG-Parameter übernehmen
			parameterInfo.Tag =
				this.BOModule.GetObject(CWBaseDefinitions.DATASET.DATASET_EDITABLE, DTMBO_TAG).String;

			bool returnValue = true;
			Tracer.TraceOut();

			return returnValue;
		}

		/// <summary>
		/// Anlegen der Kanäle.
		/// </summary>
		protected override bool InitializeChannels(string deviceName)
		{
			Tracer.TraceIn();

			this.InitializeDeviceDescription();

			// Both channels are created in the constructor and only registered here, RK512 first.
			this.AddChannel(_rk512Channel);
			this.AddChannel(_flexiLinkChannel);

			bool returnValue = true;
			Tracer.TraceOut();

			return returnValue;
		}

		/// <summary>
		/// Berechnung der Funktionsleiste (FunctionInfo) anhand der XML-Konfigurations-Datei.
		/// </summary>
		protected override bool CalculateFunctions(ref CWBaseDefinitions.FunctionInfo funcInfo)
		{
			Tracer.TraceIn();
			// Asks the server for its functions on every recalculation. Standard functions are
			// mapped to an application id by label, and any unknown label becomes APPLID_STANDARD;
			// every other function is added as a user function under its label. Enabled and HasUI
			// become status and feature flags, and the function id is narrowed to int.
			IList<IRK512CommServerDtmFunctionInfo> functions = ((IRK512CommServerUIConnector)this._rk512CommServer).GetFunctions();
			if (functions != null)
			{
				for (int index = 0; index < functions.Count; index++)
				{
					IRK512CommServerDtmFunctionInfo functionInfo = functions[index];

					if (functionInfo.IsStandardFunction)
					{
						CWBaseDefinitions.APPLIDS applid;

						// Hier sollten auch alle anderen Standard-Funktionalitaeten ueber Stringvergleich implementiert werden, damit
						// die Reihenfolge der Application-ID's keine Rolle spielt.
						switch (functionInfo.Label)
						{
							// For example, the label "fdtObserve" yields APPLID_OBSERVATION.
							case "fdtAdjustSetValue":
								applid = CWBaseDefinitions.APPLIDS.APPLID_ADJUST;
								break;
							case "fdtAssetManagement":
								applid = CWBaseDefinitions.APPLIDS.APPLID_ASSET_MANAGEMENT;
								break;
							case "fdtAuditTrail":
								applid = CWBaseDefinitions.APPLIDS.APPLID_AUDIT_TRIAL_INFORMATION;
								break;
							case "fdtDiagnosis":
								applid = CWBaseDefinitions.APPLIDS.APPLID_DIAGNOSIS;
								break;
							case "fdtForce":
								applid = CWBaseDefinitions.APPLIDS.APPLID_FORCE;
								break;
							case "fdtManagement":
								applid = CWBaseDefinitions.APPLIDS.APPLID_MANAGEMENT;
								break;
							case "fdtObserve":
								applid = CWBaseDefinitions.APPLIDS.APPLID_OBSERVATION;
								break;
							case "fdtOfflineCompare":
								applid = CWBaseDefinitions.APPLIDS.APPLID_OFFLINE_COMPARISON;
								break;
							case "fdtOfflineParameterize":
								applid = CWBaseDefinitions.APPLIDS.APPLID_OFFLINE_PARAMETERIZATION;
								break;
							case "fdtOnlineCompare":
								applid = CWBaseDefinitions.APPLIDS.APPLID_ONLINE_COMPARISON;
								break;
							case "fdtOnlineParameterize":
								applid = CWBaseDefinitions.APPLIDS.APPLID_ONLINE_PARAMETERIZATION;
								break;
							default:
								applid = CWBaseDefinitions.APPLIDS.APPLID_STANDARD;
								break;
						}

						// Standard functions are registered without names or help texts; the frame
						// identifies them by the application id and function id.
						funcInfo.AddStandardFunction(applid,
							string.Empty,
							string.Empty,
							(int)functionInfo.FunctionId,
							functionInfo.Enabled ? CWBaseDefinitions.STATUS.ENABLED : CWBaseDefinitions.STATUS.DISABLED,
							string.Empty,
							string.Empty,
							CWBaseDefinitions.DATASET.DATASET_EDITABLE);
					}
					else
					{
						// User functions carry their label as the display name; all entries use
						// the editable dataset.
						funcInfo.AddUserFunction(functionInfo.Label,
							string.Empty,
							string.Empty,
							(int)functionInfo.FunctionId,
							functionInfo.Enabled ? CWBaseDefinitions.STATUS.ENABLED : CWBaseDefinitions.STATUS.DISABLED,
							functionInfo.HasUI ? CWBaseDefinitions.FEATURE.HAS_UI : CWBaseDefinitions.FEATURE.NOUI,
							string.Empty,
							string.Empty,
							CWBaseDefinitions.DATASET.DATASET_EDITABLE);
					}
				}
			}

			bool returnValue = true;
			Tracer.TraceOut();

			return returnValue;
		}

		
		private void EnforceChildDtmCreation()
		{
			// Acquires and immediately releases each child DTM of every channel; HandleIDtm_Config
			// posts this to run after configuration.
			foreach (CWBase.CWChannel channel in this.ChannelCollection)
			{
				foreach (string child in this.GetChildNodes(channel.ChannelName))
				{
					this.Topology.GetDtmForSystemTag(child);
					this.Topology.ReleaseDtmForSystemTag(child);
				}
			}
		}

		/// <summary>
		/// Prüfen der Lizenz-Berechtigung für das XML-Device.
		/// </summary>
		protected override bool CheckLicense(string dtmDeviceName)
		{
			Tracer.TraceIn();
			//  In diesem DTM wird die Lizenzüberprüfung nicht benötigt.
			bool returnValue = true;
			Tracer.TraceOut();
			return returnValue;
		}

		/// <summary>
		/// Überprüfen der Lizenz für das XML-Device. 
		/// </summary>
		protected override void UncheckLicense()
		{
			Tracer.TraceIn();
			//  In diesem DTM wird die Lizenzüberprüfung nicht benötigt.
			Tracer.TraceOut();
		}


		private void SetIsRunningUnderFlag(string userInfo)
		{
			// Parses the frame's user information. The flag becomes false only when the userName
			// attribute equals the GUID used as the FSD host's user name; a missing attribute
			// leaves it true. Empty or malformed userInfo makes LoadXml throw.
			Tracer.TraceIn();

			// Da der FDT-Host-Name und auch die FDT-Host-Version-Nummer nicht standartisiert ist, muss der FSD anhand des userName im UserInfo-XML
			// identifiziert werden und daraus geschlossen werden, daß keine Custom-Frame genutzt wird.
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(userInfo);
			XmlNamespaceManager mng = new XmlNamespaceManager(doc.NameTable);
			mng.AddNamespace("x", "x-schema:FDTUserInformationSchema.xml");
			XmlNode nodeUserName = doc.SelectSingleNode(XpathUserNameUserInfo, mng);
			if (nodeUserName != default(XmlNode))
			{
				// With userName "{4BE88694-5BAD-41fd-A0EC-5499AE8545A2}" the flag is false; any
				// other name yields true.
				IsRunningUnderStandardFrame = nodeUserName.Value != GuidFSDUserName;
			}
			else
			{
				// Wenn kein IUserInfo geliefert wird ist es wahrscheinlich eine Custom-Frame
				IsRunningUnderStandardFrame = true;
			}

			Tracer.TraceOut();
		}

		/// <summary>
		/// Kommunikationsverbindung freigeben. Wird automatisch im IDtm_ReleaseCommunication aufgerufen.
		/// </summary>
		/// <returns></returns>
		protected override bool HandleIDtm_ReleaseCommunication()
		{
			bool result = false;

			//  Resourcen freigeben
			Tracer.TraceIn();
			// The object store and the base class are released only when the communication object
			// released successfully; otherwise false is returned immediately.
			result = _communication.ReleaseCommunication();
			if (result)
			{
				this._bo.ReleaseCommunication();

				//  Kommunikation in der Oberklasse ReleaseCommunication ausführen.
				result = base.HandleIDtm_ReleaseCommunication();
			}
			Tracer.TraceOut();
			return result;
		}


		/// <summary>
		/// Aktiviert die Kommunikation. Wird automatisch im IDtm_SetCommunication aufgerufen.
		/// </summary>
		protected override bool HandleIDtm_SetCommunication(IFdtCommunication communication)
		{
			Tracer.TraceIn();
			bool returnValue = true;

			// Only the object store is told; the method returns true in every case.
			this._bo.SetCommunication();

			Tracer.TraceOut();
			return returnValue;
		}

		/// <summary>
		/// Setzen der LanguageId. Wird automatisch im IDtm_SetLanguage aufgerufen.
		/// </summary>
		/// <param name="languageId"></param>
		/// <returns></returns>
		protected override bool HandleIDtm_SetLanguage(int languageId)
		{
			bool result = false;

			Tracer.TraceIn();
			// The base handler runs once, and a second time on the very first call while
			// _languageId is still 0. The server gets the language only when the base call
			// succeeded, but _languageId is stored either way.
			result = base.HandleIDtm_SetLanguage(languageId);
			if (this._languageId == 0)
			{
				result = base.HandleIDtm_SetLanguage(languageId);
			}
			if (result)
			{
				this._rk512CommServer.SetLanguage(languageId);
			}

			this._languageId = languageId;
			Tracer.TraceOut();
			return result;
		}

		/// <summary>
		/// Konfiguration exekutieren. Wird automatisch im IDtm_Config aufgerufen.
		/// </summary>
		/// <returns></returns>
		protected override bool HandleIDtm_Config(string userInfo)
		{
			bool result = false;

			Tracer.TraceIn();
			// Order matters here: the base configures first, then the frame type is detected, then
			// the server is initialized with it, and only after that is a configuration applied.
			UIContext.FixMessageLoopProblem();
			result = base.HandleIDtm_Config(userInfo);
			if (result)
			{
				this.SetIsRunningUnderFlag(userInfo);
				result = this._rk512CommServer.Initialize(this.DtmDeviceName, SystemTag, IsRunningUnderStandardFrame);
			}

			if (result)
			{
				// A port value above -1 means serial settings were stored in separate object-store
				// slots. For port 3 and baud 9600 this builds portName="COM3" lastBaudRate="9600".
				// The port is then set to -1, so later configurations use the stored configuration
				// XML instead.
				string communicationSettingsXml;
				// this is ,ost likely a restored network
				if (this._bo.GetObject(CWBaseDefinitions.DATASET.DATASET_EDITABLE, DTMBO_PORTNAME).Int > -1)
				{
					// so we need to forward some information into the configuration
					communicationSettingsXml = @"<?xml version=""1.0""?>";
					communicationSettingsXml +=
						@"<RK512Configuration " +
						@"portName=""COM" + this._bo.GetObject(CWBaseDefinitions.DATASET.DATASET_EDITABLE, DTMBO_PORTNAME).String + "\" " +
						@"lastBaudRate=""" + this._bo.GetObject(CWBaseDefinitions.DATASET.DATASET_EDITABLE, DTMBO_LAST_BAUD_RATE).String + "\" " +
						@"auxBaudRate=""" + this._bo.GetObject(CWBaseDefinitions.DATASET.DATASET_EDITABLE, DTMBO_AUX_BAUD_RATE).String + "\"" +
						@"/>";
					// we want this clearing to happen, so that it only happens once for the first time the DTM is edited from a sytevo
					this._bo.GetObject(CWBaseDefinitions.DATASET.DATASET_EDITABLE, DTMBO_PORTNAME).Value = -1;
				}
				else
				{
					// Used when no separate port is stored; this XML is kept current by
					// UpdateConfiguration.
					communicationSettingsXml = this._bo.GetObject(CWBaseDefinitions.DATASET.DATASET_EDITABLE, DTMBO_PARAM_FDTDEVICE_XML).String;
				}

				// With no settings at all, the server keeps its default configuration, no children
				// are touched, and the result of Initialize is returned.
				if (communicationSettingsXml != string.Empty)
				{
					result = this._rk512CommServer.SetConfiguration(communicationSettingsXml);
					// Posted rather than called, so the children are acquired only after this
					// configuration call has returned.
					UIContext.Post(EnforceChildDtmCreation);
				}
			}
			Tracer.TraceOut();
			return result;
		}

		/// <summary>
		/// Ausführen einer FDT-Funktion. Wird automatisch im IDtm_InvokeFunctionRequest aufgerufen.
		/// </summary>
		protected override bool HandleIDtm_InvokeFunctionRequest(string invokeId, long functionId, string functionCall)
		{
			bool result = false;

			Tracer.TraceIn();
			FunctionCode function = (FunctionCode)functionId;

			// Loading a FlexiLink network first deletes all children on both channels. It is then
			// run by the FlexiLink channel, or else by the RK512 channel, or fails. Every other
			// function id goes straight to the server.
			if (function == FunctionCode.FunctionIdFlexiLinkLoadNetwork)
			{

				// when memberschehip is changed delete all already existing childs to ensure consistency
				DeleteAllChildNodes();

				if (_flexiLinkChannel.CanExecuteFunction(function))
				{
					result = _flexiLinkChannel.ExecuteFunction(function, invokeId);
				}
				else if (_rk512Channel.CanExecuteFunction(function))
				{
					result = _rk512Channel.ExecuteFunction(function, invokeId);
				}
				else
				{
					result = false;
				}
			}
			else
			{
				result = this._rk512CommServer.StartFunctionCall(function, invokeId);
			}
			Tracer.TraceOut();

			return result;
		}

		/// <summary>
		/// Informationen der FDT-DTM anfordern. Wird automatisch im IDtmInformation_GetInformation aufgerufen.
		/// </summary>
		protected override void HandleIDtmInformation_GetInformation(ref CWBase.InformationInfo dtmInfo)
		{
			Tracer.TraceIn();

			this.InitializeDeviceDescription();

			// Reports a fixed name and vendor, with "0" for the device's two numeric ids. It lists
			// the same two languages and bus categories as InitializeDeviceDescription.
			dtmInfo.Initialize("NorvatecFSCommDtm2",
				"Example Vendor",
				CWBaseDefinitions.DTMACCESS.DTM_ACCESS_BUSTOPO,
				this._deviceVersion,
				this._deviceDate);

			CWBaseDefinitions.DeviceTypeInfo deviceInfo = new CWBaseDefinitions.DeviceTypeInfo("RK512 Communication DTM",
				"Example Vendor",
				Convert.ToUInt16(0).ToString(),
				Convert.ToUInt16(0).ToString(),
				string.Empty,
				CWBaseDefinitions.DTMACCESS.DTM_ACCESS_BUSTOPO,
				this._deviceVersion,
				this._deviceDate);

			deviceInfo.AddLanguage(CWBaseDefinitions.LANGUAGE_ID.English);
			deviceInfo.AddLanguage(CWBaseDefinitions.LANGUAGE_ID.German);
			deviceInfo.AddBusCategory("B0B2042D-5382-43F7-AFE1-832C45A4102A", "RK512", CWBaseDefinitions.COMMTYPE.COMMTYPE_NORMAL);
			deviceInfo.AddBusCategory("7D866005-DF1F-468F-A7CB-C5F0E4866235", "FlexiLink", CWBaseDefinitions.COMMTYPE.COMMTYPE_NORMAL);

			dtmInfo.AddDeviceType(deviceInfo);

			Tracer.TraceOut();
		}

		/// <summary>
		/// Setzen der Parameter. Wird automatisch im IDtmParameter_SetParameters aufgerufen.
		/// </summary>
		/// <param name="parameterPath"></param>
		/// <param name="fdtXmlDocument"></param>
		/// <returns></returns>
		protected override bool HandleIDtmParameter_SetParameters(string parameterPath, string fdtXmlDocument)
		{
			Tracer.TraceIn();
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(fdtXmlDocument);

			XmlNamespaceManager mng = new XmlNamespaceManager(doc.NameTable);
			CWBaseDefinitions.BaseFunctions.InitializeXMLNSManager(ref mng, doc.DocumentElement, "x");

			// The fdt:tag attribute of DtmDevice is copied into the tag slot before the base class
			// stores the document; a missing tag leaves the slot unchanged.
			XmlAttribute tagNode = doc.SelectSingleNode("//x:FDT/x:DtmDevice/@fdt:tag", mng) as XmlAttribute;
			if (tagNode != null)
			{
				this._bo.WriteValue(CWBaseDefinitions.DATASET.DATASET_EDITABLE, DTMBO_TAG, tagNode.Value);
			}

			bool returnValue = base.HandleIDtmParameter_SetParameters(parameterPath, fdtXmlDocument);
			Tracer.TraceOut();

			return returnValue;
		}

		/// <summary>
		/// Liefern der Parameter. Wird automatisch im IDtmParameter_GetParameters aufgerufen.
		/// </summary>
		/// <param name="parameterPath"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		protected override bool HandleIDtmParameter_GetParameters(string parameterPath,
			ref string parameters)
		{
			bool result = false;

			Tracer.TraceIn();

			// This path answers from the live server configuration without baud-rate conversion;
			// UpdateConfiguration asks for the converted form.
			if (parameterPath == "CommunicationSettings")
			{
				parameters = this._rk512CommServer.GetConfiguration(false);
				result = true;
			}
			else
			{
				result = base.HandleIDtmParameter_GetParameters(parameterPath, ref parameters);
			}
			Tracer.TraceOut();
			return result;
		}

		private void UpdateConfiguration()
		{
			// Also reached from a server event, so it returns quietly once the server has been
			// released.
			if (this._rk512CommServer == null)
			{
				return;
			}

			string communicationSettingsXml =
				this._rk512CommServer.GetConfiguration(convertBaudratesForPresentation: true);

			CWBase.CWGenericDataType param =
				this.BOModule.GetObject(CWBaseDefinitions.DATASET.DATASET_EDITABLE, DTMBO_PARAM_FDTDEVICE_XML);

			// Writes only on change, so an unchanged configuration leaves the stored value
			// untouched.
			if (communicationSettingsXml != param.String)
			{
				param.Value = communicationSettingsXml;
			}
		}

		protected override bool HandleIDtmDocumentation_GetDocumentation(string xmlFdtFunctionCall, int functionId, ref string xmlFdtDocumentation)
		{
			bool result = false;

			Tracer.TraceIn();
			string path = string.Empty;
			if (path != string.Empty)
			{
				xmlFdtDocumentation = CreateDocumentation(this.DtmDeviceName, path, CWBaseDefinitions.DATASET.DATASET_EDITABLE);

				result = true;
			}

			Tracer.TraceOut();
			return result;
		}

		protected override bool HandleIDtmActiveXInformation_GetActiveXProgId(string functionCall, int iFunctionId, ref string progId)
		{
			// The same UI control ProgId is returned for every function id and call.
			Tracer.TraceIn();
			progId = "NorvatecFSCommDtm2.RK512UiWrapperControl";
			bool result = true;
			Tracer.TraceOut();
			return result;
		}

		protected override bool HandleIDtmActiveXInformation_GetActiveXGuid(string functionCall, int iFunctionId, ref string guid)
		{
			// The same control GUID is returned for every function.
			Tracer.TraceIn();
			guid = "8E215F3F-7E68-4673-A7E3-87011924EDF1";
			bool result = true;
			Tracer.TraceOut();
			return result;
		}
		#endregion // CWCommDTM overloads

		#region Channel Communication
		internal bool HandleConnectRequest(
			RK512CommServerChannel channelType,
			IFdtCommunicationEvents callback,
			string invokeId,
			string protocolId,
			string fieldbusFrame)
		{
			bool ret = false;

			Tracer.TraceIn();
			// Requests are accepted only in the RUN state; otherwise false is returned and nothing
			// is queued. The callback is queued before the server call, so a response raised
			// during ConnectRequest can find it. It is removed again if the request fails. A
			// repeated invoke id makes Hashtable.Add throw.
			if (this.CurrentState == CWBaseDefinitions.FDT_STATE.FDT_DEVICE_STATE_RUN)
			{
				lock (m_WaitingConnectRequests.SyncRoot)
				{
					m_WaitingConnectRequests.Add(invokeId, callback);
				}

				ret = _rk512CommServer.ConnectRequest(channelType, callback, invokeId, fieldbusFrame);

				if (!ret)
				{
					lock (m_WaitingConnectRequests.SyncRoot)
					{
						m_WaitingConnectRequests.Remove(invokeId);
					}
				}
			}

			Tracer.TraceOut();

			return ret;
		}

		internal bool HandleDisconnectRequest(RK512CommServerChannel channelType, string invokeId, string fieldbusFrame)
		{
			bool ret = false;

			Tracer.TraceIn();
			// Outside the RUN state, the request is refused with false.
			if (this.CurrentState == CWBaseDefinitions.FDT_STATE.FDT_DEVICE_STATE_RUN)
			{
				ret = _rk512CommServer.DisconnectRequest(channelType, invokeId, fieldbusFrame);
			}
			Tracer.TraceOut();
			return ret;
		}

		internal bool HandleTransactionRequest(RK512CommServerChannel channelType, string invokeId, string fieldbusFrame)
		{
			bool ret = false;

			Tracer.TraceIn();
			// Outside the RUN state, the request is refused with false.
			if (this.CurrentState == CWBaseDefinitions.FDT_STATE.FDT_DEVICE_STATE_RUN)
			{
				ret = _rk512CommServer.TransactionRequest(channelType, invokeId, fieldbusFrame);
			}
			Tracer.TraceOut();
			return ret;
		}

		internal void HandleAbort(CWBase.CWChannel channel, string fieldbusFrame)
		{
			Tracer.TraceIn();
			// Forwards the abort only for a known communication reference, removing it first; the
			// caller's callback is not notified here.
			if (this.CurrentState == CWBaseDefinitions.FDT_STATE.FDT_DEVICE_STATE_RUN)
			{
				string communicationReference = GetCommRefFromXml(fieldbusFrame);
				if (communicationReference != String.Empty)
				{
					bool aborted = false;
					lock (m_ConnectInfoCol.SyncRoot)
					{
						if (m_ConnectInfoCol.Contains(communicationReference))
						{
							aborted = true;
							m_ConnectInfoCol.Remove(communicationReference);
						}
					}
					if (aborted)
					{
						_rk512CommServer.Abort(fieldbusFrame);
					}
				}
			}
			Tracer.TraceOut();
		}

		private static string GetCommRefFromXml(string xmlstream)
		{
			// Returns the value of the first communicationReference attribute anywhere in the
			// document, or an empty string if there is none; empty or malformed XML makes LoadXml
			// throw.
			string retVal = "";

			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xmlstream);
			XmlNamespaceManager mng = new XmlNamespaceManager(doc.NameTable);
			CWBaseDefinitions.BaseFunctions.InitializeXMLNSManager(ref mng, doc.DocumentElement, "x");

			XmlNode id = doc.SelectSingleNode("//@" + CATTR_COMMREF, mng);
			if (id != null)
			{
				retVal = id.Value;
			}

			return (retVal);
		}

		#endregion

		#region internal methods

		internal bool ValidateAddChild(CWBase.CWChannel channel)
		{
			// special case at startup
			// no other childds for FlexiLink than RK512 and vice versa
			// because here we do not handle the multiple FlexiLinks/RK512 yet

			CWBase.CWChannel testChannel;

			// A child may be added to one channel only while the other channel has none. Null from
			// GetChildNodes in inactive states also refuses the child.
			if (channel == _rk512Channel)
			{
				testChannel = _flexiLinkChannel;
			}
			else
			{
				testChannel = _rk512Channel;
			}

			string[] childs = this.GetChildNodes(testChannel.ChannelName);

			return childs != null && childs.Length == 0;
		}

		internal bool ValidateRemoveChild(CWBase.CWChannel channel)
		{
			// Removal is always allowed.
			return true;
		}

		internal bool OnAddChild(RK512CommDtmChannel rk512CommDtmChannel, string childsystemTag)
		{
			IRK512CommServerUIConnector rk512CommServerUIConnector = this.RK512CommServer as IRK512CommServerUIConnector;
			if (rk512CommServerUIConnector == null)
				return true;

			// there is no longer a concept, to have multiple modules connected to one DTM
			rk512CommServerUIConnector.SetEnabled(FunctionCode.FunctionIdFlexiLinkConfigureNetwork, !_rk512Channel.HasChildren);
			return true;
		}

		internal bool OnRemoveChild(RK512CommDtmChannel rk512CommDtmChannel, string childsystemTag)
		{
			IRK512CommServerUIConnector rk512CommServerUIConnector = this.RK512CommServer as IRK512CommServerUIConnector;
			if (rk512CommServerUIConnector == null)
				return true;

			// there is no longer a concept, to have multiple modules connected to one DTM
			rk512CommServerUIConnector.SetEnabled(FunctionCode.FunctionIdFlexiLinkConfigureNetwork, !_rk512Channel.HasChildren);
			return true;
		}
		#endregion

		#region IServiceProvider Members

		public object GetService(Type serviceType)
		{
			// Only IFlexiLinkOperations is served, by the FlexiLink channel; any other type yields
			// null.
			if (serviceType == typeof(IFlexiLinkOperations))
			{
				return _flexiLinkChannel;
			}

			return null;
		}

		#endregion IServiceProvider Members
	}
}
