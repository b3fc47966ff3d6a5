/*
 * Defines the COM-visible device DTM. The constructor creates a DTMComm and a DTMBO and hands both
 * to the base through InitializeComponents, and Dispose later releases them. The COM register and
 * unregister functions edit the CLSID category keys, stamp the FDT catalog update flags and have
 * ModuleManager register the module types found under the assembly's folder. Device information
 * and bus categories come from FDT catalog entries that LoadFdtCatalog collects. ActiveX lookups
 * and service requests are forwarded to the parent DTM found through Topology.
 */
namespace FSModuleDtm
{
	using System;
	using System.IO;
	using System.Drawing;
	using System.Xml;
	using System.Xml.XPath;
	using System.Windows.Forms;
	using System.Reflection;
	using System.Collections;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Runtime.InteropServices;
	using CWGenericBase;
	using CWBaseDefinitions;
	using ParameterInfo = CWGenericBase.ParameterInfo;
	using FSModuleManager;
	using FSInterfaces.V1.Dtm;
	using Dorreren.Interfaces.V1.Implementations;
	using Dorreren.Interfaces.V1.Implementations.ModuleManager;
	using Dorreren.Interfaces.V1.Implementations.Properties;
	using Dorreren.Interfaces.V1.Implementations.Misc;
	using FSInterfaces.V1.Module.FdtCatalog;
	using FSInterfaces.V1.Station.Fdt.FdtFunctions;
	using Jigfdt.Fdt100;
	using log4net;
	using log4net.Appender;
	using log4net.Core;
	using log4net.Layout;
	using log4net.Repository.Hierarchy;
	using Microsoft.Win32;
	using Norvatec.Nessy.Misc.UIControls;

	#region "COM-Element class"
	/// <summary>
	/// COM-Element
	/// Name is the ProgID which is hold on the internal list
	/// In the type library this class displayed with the name in the brackets
	/// You may change the class after you made your changes to coclass.idl
	/// </summary>
	[Guid ( DTMConsts.CCLASSID )]
	[ProgId ( DTMConsts.CPROGID + ".ModDtmMain" )]
	[ComVisible ( true )]
	public sealed class ModDtmMain : CWDeviceDTM , IDisposable, IServiceProvider
	{
		 #region "own Variables"

		/// <summary>
		/// Makes Dispose run its work only once; later calls do nothing.
		/// </summary>
		bool m_Disposed = false;
		/// <summary>
		/// m_Communication and m_BO are created in the constructor, disposed in Dispose(true) and
		/// set to null once disposal succeeds.
		/// </summary>
		DTMComm m_Communication;
		DTMBO m_BO;
		/// <summary>
		/// Stays zero until HandleIDtm_SetLanguage has run once.
		/// </summary>
		private int m_LanguageId;
		IStationFdtFunctions _parentFdtFunctions;
		#endregion


		#region --  Constructor --
		public ModDtmMain ()
			: base ()
		{
			Tracer.TraceIn ();

			/*
			* do not initialize dtm functions here
			* initialize functions after determining the device information
			* using RecalculateFunctions(...)
			*/

			//Initial Export Mode
			Configuration.ExportMode = EXPORT.Element;

			// Both objects must exist before InitializeComponents. If it fails, a message box
			// appears but construction still completes.
			m_Communication = new DTMComm ();
			m_BO = new DTMBO ();

			if ( !InitializeComponents ( m_Communication, m_BO ) )
			{
				MessageBox.Show ( "Environment could not be initialized!" );
			}
			Tracer.TraceOut ();

		}
		#endregion

		#region --  destructor --
		~ModDtmMain ()
		{
			// Exceptions are swallowed so that none escape from the finalizer thread.
			try
			{
				Dispose ( false );
			}
			catch {}
		}

		/// <summary>
		/// Implement interface IDisposable,
		/// this must be "public" and it should be "final"
		/// </summary>
		public void Dispose ()
		{
			if ( !m_Disposed )
			{
				// Finalization is suppressed only if Dispose(true) succeeded. m_Disposed is set
				// either way, so a failed disposal is not retried.
				if ( Dispose ( true ) )
					GC.SuppressFinalize ( this );

				m_Disposed = true;
			}
		}

		/// <summary>
		/// Dispose all objects
		/// you should also implement a method Dispose (bool) if you have unmanaged resources
		/// the following pattern is the "best practice for implementing disposable objects"
		/// </summary>
		/// <returns>true if all objects are disposed successfully</returns>
		bool Dispose ( bool disposing )
		{
			// With disposing true, the communication object is disposed first and then the
			// business object. If either throws, the error is logged, ret stays false and the
			// references are kept.
			bool ret = false;
			if ( disposing )
			{
				try
				{
					m_Communication.Dispose ();
					m_BO.Dispose ();
					ret = true;
				}
				catch (Exception e)
				{
					ExceptionHandler.Handle ( Tracer, TRACE_MODULE.DTMMODULE, e );
				}
			}
			else  //called from GC
			{
				// On the finalizer path the owned objects are not touched, because they may
				// already be finalized; only the references are cleared.
				ret = true;
			}
			if (ret) {
				m_Communication = null;
				m_BO = null;
				_fdtCatalogInfo = null;
			}
			return ret;
		}

		protected override bool ReleaseComponents ()
		{
			// The DTM's own objects are released before the base releases its components.
			Dispose ();
			return base.ReleaseComponents ();
		}

		static void UpdateFdtCatalogUpdatesFlags ()
		{
			// CreateSubKey opens the key or creates it under HKEY_LOCAL_MACHINE. It then writes
			// the current time in invariant culture and this DTM's class ID.
			using ( RegistryKey subkey = Registry.LocalMachine.CreateSubKey ( @"SOFTWARE\FDT\DTMCatalogUpdates" ) )
			{
				subkey.SetValue ( "ModificationComment", DateTime.Now.ToString (CultureInfo.InvariantCulture) );
				subkey.SetValue ( "ModificationFlag", DTMConsts.CCLASSID );
			}
		}

		#endregion

		#region --  Component Category Manager --

		/// <summary>
		/// Runs during COM registration. Logging is set up first so registration errors reach the
		/// temporary log file, and the rethrow makes registration fail.
		/// </summary>
		[ComRegisterFunction]
		public static void RegisterClass ( string key )
		{
			try
			{
				InitLog4Net ();
				RegisterClassCore ();
			}
			catch ( Exception e )
			{
				ExceptionHandler.Handle ( null, TRACE_MODULE.DTMMODULE, e, "Error registering the Module DTM." );
				throw;
			}
		}
		
		/// <summary>
		/// Adds a file appender and an Info level to the log4net root in code. Output is appended
		/// to a file in the temp folder, and each call adds one more appender.
		/// </summary>
		static void InitLog4Net ()
		{
			Hierarchy h = (Hierarchy)LogManager.GetRepository();
			PatternLayout patternLayout = new PatternLayout();
			patternLayout.ConversionPattern = "%date %-5level %logger - %message%newline";
			patternLayout.ActivateOptions();
			FileAppender roller = new FileAppender();
			roller.AppendToFile = true;
			roller.File = Path.Combine ( Path.GetTempPath(), "PriviLix.Registration.log" );
			roller.Layout = patternLayout;
			roller.ActivateOptions();
			h.Root.AddAppender(roller);
			h.Root.Level = Level.Info;
			h.Configured = true;
		}

		static void RegisterClassCore ()
		{
			// Fieltdevice DTM
			using ( RegistryKey subkey = Registry.ClassesRoot.OpenSubKey ( @"CLSID\{" + DTMConsts.CCLASSID + @"}\Implemented Categories", true ) )
			{
				// OpenSubKey returns null when the CLSID key is missing. In that case the category
				// subkeys are skipped, but the catalog flags and module registration still run.
				if ( subkey != null )
				{
					subkey.CreateSubKey ( "{036D1490-387B-11D4-86E1-00E0987270B9}" );
					subkey.CreateSubKey ( "{15E5ED7E-7D14-4E1C-9F83-C5C07730153F}" );
				}
			}
			// Fieltdevice DTM Fdt 12.0 compliance
			UpdateFdtCatalogUpdatesFlags ();

			// Modules
			try
			{
				// The trace handler is attached only for this call, and the finally block detaches
				// it even when registration throws.
				ModuleManager.WriteTraceMessage += ExceptionHandler.Log;
				ModuleManager.RegisterModuleTypes ( new DirectoryRegistrationStrategy { Directory = Path.GetDirectoryName ( Assembly.GetExecutingAssembly ().Location ), SearchRecursive = true } );
			}
			finally
			{
				ModuleManager.WriteTraceMessage -= ExceptionHandler.Log;
			}
		}

		[ComUnregisterFunction]
		static void UnregisterClass ( string key )
		{
			try
			{
				// Mirrors RegisterClass without setting up log4net.
				UnregisterClassCore ();
			}
			catch ( Exception e )
			{
				ExceptionHandler.Handle ( null, TRACE_MODULE.DTMMODULE, e, "Error unregistering the Module DTM." );
				throw;
			}
		}
		
		static void UnregisterClassCore ()
		{
			// Fieltdevice DTM
			using ( RegistryKey subkey = Registry.ClassesRoot.OpenSubKey ( @"CLSID\{" + DTMConsts.CCLASSID + @"}\Implemented Categories", true ) )
			{
				if ( subkey != null )
				{
					// Passing false means a category key that is already absent does not throw.
					subkey.DeleteSubKey ( "{036D1490-387B-11D4-86E1-00E0987270B9}", false );
					subkey.DeleteSubKey ( "{15E5ED7E-7D14-4E1C-9F83-C5C07730153F}", false );
				}
			}
			// Fieltdevice DTM Fdt 12.0 compliance
			UpdateFdtCatalogUpdatesFlags ();

			// Modules
			try
			{
				ModuleManager.WriteTraceMessage += ExceptionHandler.Log;
				ModuleManager.UnregisterModuleTypes ( new DirectoryRegistrationStrategy { Directory = Path.GetDirectoryName ( Assembly.GetExecutingAssembly ().Location ), SearchRecursive = true } );
			}
			finally
			{
				ModuleManager.WriteTraceMessage -= ExceptionHandler.Log;
			}
		}

		/// <summary>
		/// Lists the module types under the assembly's folder and its subfolders. It keeps each
		/// catalog entry that is an IFdtCatalogInfo and not a head entry. Any exception yields null
		/// rather than an empty list, so callers must check for null.
		/// </summary>
		internal static IList<IFdtCatalogInfo> LoadFdtCatalog ()
		{
			try
			{
				IList<IFdtModuleType> moduleTypes = ModuleManager.GetModuleTypes ( new DirectoryModuleTypeFilter
				{
					Directory = Path.GetDirectoryName ( Assembly.GetExecutingAssembly ().Location ), SearchRecursive = true
				} );
				List<IFdtCatalogInfo> fdtCatalogInfoList = new List<IFdtCatalogInfo> ();
				foreach ( IFdtModuleType fdtModuleType in moduleTypes )
				{
					IFdtCatalogInfo fdtCatalogInfo = fdtModuleType.FdtCatalogInfo as IFdtCatalogInfo;
					if ( fdtCatalogInfo != null && !fdtCatalogInfo.IsHead)
						fdtCatalogInfoList.Add ( fdtCatalogInfo );
				}
				return fdtCatalogInfoList;
			}
			catch
			{
				return null;
			}
		}
		#endregion
		

		#region --  Attributes, Methods und Events using Module Manager --

		/// <summary>
		/// Built lazily on first access. A list is created even when no catalog entry matches, so
		/// it is never rebuilt and stays empty in that case. Hart maps to COMMTYPE_HART, Profibus
		/// to COMMTYPE_PROFIBUS, and anything else to COMMTYPE_UNKNOWN.
		/// </summary>
		internal ArrayList BusCategoryArray
		{
			get
			{

				if (m_BusCategoryArray == null) {
					InitializeFdtCatalogInfo ();
					m_BusCategoryArray = new ArrayList ();
					if ( _fdtCatalogInfo != null )
					{
						foreach ( IFdtCatalogBusCategory fdtCatalogBusCategory in _fdtCatalogInfo.BusCategories )
						{
							COMMTYPE commType;
							switch ( fdtCatalogBusCategory.CommunicationType )
							{
								case CommunicationType.Hart:
									commType = COMMTYPE.COMMTYPE_HART;
									break;
								case CommunicationType.Profibus:
									commType = COMMTYPE.COMMTYPE_PROFIBUS;
									break;
								default:
									commType = COMMTYPE.COMMTYPE_UNKNOWN;
									break;
							}
							BusCategory busCategory = new BusCategory ( fdtCatalogBusCategory.Guid, fdtCatalogBusCategory.Name, commType );
							m_BusCategoryArray.Add ( busCategory );
						}
					}
				}
				return m_BusCategoryArray;
			}
		}
		ArrayList m_BusCategoryArray;

		IFdtCatalogInfo _fdtCatalogInfo;
		/// <summary>
		/// Takes the first catalog entry whose FdtName equals DtmDeviceName. If none matches or
		/// loading fails, _fdtCatalogInfo stays null and a later call loads the catalog again.
		/// </summary>
		void InitializeFdtCatalogInfo ()
		{
			if ( _fdtCatalogInfo == null )
			{
				IList<IFdtCatalogInfo> fdtCatalogList = LoadFdtCatalog ();
				if ( fdtCatalogList != null )
				{
					foreach ( IFdtCatalogInfo fdtCatalogInfo in fdtCatalogList )
					{
						if ( fdtCatalogInfo.FdtName == DtmDeviceName ) {
							_fdtCatalogInfo = fdtCatalogInfo;
							break;
						}
					}
				}
			}
		}

		string DtmVersion
		{
			get
			{
				return Assembly.GetExecutingAssembly ().GetName ().Version.ToString ();
			}
		}
		DateTime DtmDateTime
		{
			get
			{
				// Uses the assembly file's last write time as the DTM date. If FileInfo throws,
				// DTMConsts.CDEV_DATE is used instead.
				Assembly myassembly = Assembly.GetExecutingAssembly ();

				try
				{
					FileInfo TargetFile = new FileInfo ( myassembly.Location );
					return TargetFile.LastWriteTime;
				}
				catch ( Exception )
				{
					return DTMConsts.CDEV_DATE;
				}
			}
		}

		string TagName
		{
			get
			{
				// Returns an empty string while no business object is attached. The setter writes
				// through BOModule into the COMMON dataset.
				if ( BOModule != null )
					return BOModule.GetObject ( DATASET.COMMON, (int)DTMCommon.VAR.Tagname ).String;
				else
					return string.Empty;
			}
			set
			{
				BOModule.WriteValue ( DATASET.COMMON, (int)DTMCommon.VAR.Tagname, value );
			}
		}

		#endregion


		#region "calculation methods"
		/// <summary>
		/// This method is called by the internal RecalculateFunctions procedure
		/// </summary>
		/// <param name="ParameterInfo">Parameter information</param>
		protected override bool CalculateParameters ( ref ParameterInfo ParameterInfo )
		{
			Tracer.TraceIn ();

			// Called through RecalculateFunctions to fill the parameter information with identity,
			// English and German languages, bus categories, bus address, tag and icon.
			ParameterInfo.Initialize ( DtmDeviceName, DTMConsts.CDEV_COMPANY, DTMACCESS.KONFIG, DtmVersion, DtmDateTime );
			ParameterInfo.AddLanguage ( LANGUAGE_ID.LANGUAGE_ID_ENGLISH_INTERNATIONAL );
			ParameterInfo.AddLanguage ( LANGUAGE_ID.LANGUAGE_ID_GERMAN_STANDARD );

			//List of possible BusCategories
			BusCategory busCat;
			// Reading BusCategoryArray also runs InitializeFdtCatalogInfo, which sets the
			// _fdtCatalogInfo that the icon step below depends on, so this order matters.
			ArrayList al = BusCategoryArray;
			if ( al != null )
			{
				for ( int i = 0; i < al.Count; i++ )
				{
					busCat = al [ i ] as BusCategory;
					if ( busCat != null )
					{
						ParameterInfo.AddBusCategory ( busCat.BusGuid, busCat.BusName, busCat.CommType );
					}
				}
			}

			// The address comes from the communication object's BusAddress, which
			// DTMBO.OnAddressChanged keeps current.
			ParameterInfo.SetAddress ( Convert.ToString ( m_Communication.BusAddress ).PadLeft ( 1, '0' ) );
			ParameterInfo.Tag = TagName;

			if ( _fdtCatalogInfo != null ) {
				ParameterInfo.SetIcon ( _fdtCatalogInfo.Icon );
			}

			bool ret = true;
			Tracer.TraceOut ();
			return ret;
		}
		/// <summary>
		/// This method is called by the internal RecalculateFunctions procedure
		/// </summary>
		/// <param name="funcInfo">Function information</param>
		protected override bool CalculateFunctions ( ref FunctionInfo funcInfo )
		{
			return true;
		}
		private void ParentFdtFunctions_FdtFunctionsChanged(object sender, EventArgs e)
		{
			// Rebuilds the parameter and function information when the parent's FDT functions
			// change.
			RecalculateFunctions ( true );
		}

		#endregion  

		#region "your functions from DTM" --
		#region "license management"

		protected override bool CheckLicense ( string DtmDeviceName )
		{
			Tracer.TraceIn ();

			bool ret = true;
     
			Tracer.TraceOut ();
			return ret;
		}

		protected override void UncheckLicense ()
		{
			Tracer.TraceIn ();

			Tracer.TraceOut ();
		}
		#endregion

		/// <summary>
		/// Return the DTM of the parent node
		/// </summary>
		/// <returns>Returns the parent DTM or null</returns>
		private IDtm GetParentDtm ()
		{
			// Resolves the parent's system tag, gets its DTM from Topology and releases the tag
			// right away. The returned reference is used after that release.
			string systemTag = GetParentDtmSystemTag();
			if ( !string.IsNullOrEmpty( systemTag ) )
			{
				IDtm parentDtm = Topology.GetDtmForSystemTag ( systemTag );
				Topology.ReleaseDtmForSystemTag ( systemTag );
				return parentDtm;
			}
			return null;
		}
		
		private string GetParentDtmSystemTag ()
		{
			string pathInSystem = string.Empty;
			string[] pathInDevice	= null;
			// Only the system path is used as the parent tag; pathInDevice is ignored. Returns
			// null when Topology finds no parent.
			if ( Topology.GetParentNodes ( SystemTag, ref pathInSystem, ref pathInDevice ) )
			{
				return pathInSystem;
			}
			return null;
		}

		private T GetStationService<T> ()
		{
			// Follows the chain parent DTM, then IHeadDtm, then Station, and queries the FDT
			// interface at the end. Returns default(T), which is null for reference types, if any
			// link is missing.
			IServiceProvider parentDtm = GetParentDtm () as IServiceProvider;
			if ( parentDtm != null ) {
				IHeadDtm parentHeadDtm = parentDtm.GetService (typeof(IHeadDtm)) as IHeadDtm;
				if ( (parentHeadDtm != null) && (parentHeadDtm.Station != null) ) {
					return parentHeadDtm.Station.QueryFdtInterface<T> ();
				}
			}
			return default(T);
		}

		/// <summary>
		/// Sets the language for all layers. Use the values of enum LANGUAGE_ID!
		/// </summary>
		/// <returns>if method was handled successfully</returns>

		protected override bool HandleIDtm_SetLanguage ( int languageId )
		{
			bool ret = false;
			Tracer.TraceIn ();

			ret = base.HandleIDtm_SetLanguage ( languageId );

			if ( m_LanguageId == 0 )
			{
				ret = base.HandleIDtm_SetLanguage ( languageId );
			}

			m_LanguageId = languageId;

			Tracer.TraceOut ();
			return ret;
		}

		protected override bool HandleIDtm_PrepareToRelease()
		{
			// Unsubscribes from the parent event before release so the parent no longer calls into
			// this DTM.
			if ( _parentFdtFunctions != null ) {
				_parentFdtFunctions.FdtFunctionsChanged -= ParentFdtFunctions_FdtFunctionsChanged;
				_parentFdtFunctions = null;
			}
			return base.HandleIDtm_PrepareToRelease ();
		}

		protected override bool HandleIDtm_Config( string userInfo )
		{
			UIContext.FixMessageLoopProblem();
			return base.HandleIDtm_Config( userInfo );
		}

		/// <summary>
		/// This function is used to get general DTM attachs such as name, manufacturer etc
		/// </summary>
		/// <param name="DtmInfo">DTM information structure</param>

		protected override void HandleIDtmInformation_GetInformation ( ref InformationInfo DtmInfo )
		{
			Tracer.TraceIn ();

			// Counts catalog entries that have a non-empty FdtName, and each such entry becomes
			// one DeviceTypeInfo. If the count stays at zero, for example because the catalog load
			// returned null, a single unnamed device type with English and German is added
			// instead.
			int allDeviceTypesAdded = 0;
			DtmInfo.Initialize ( "PriviLix", DTMConsts.CDEV_COMPANY, DTMACCESS.KONFIG, DtmVersion, DtmDateTime );
			IList<IFdtCatalogInfo> fdtCatalogInfos = LoadFdtCatalog ();
			if ( fdtCatalogInfos != null ) {
				foreach ( IFdtCatalogInfo fdtCatalogInfo in fdtCatalogInfos ) {
					if ( !string.IsNullOrEmpty ( fdtCatalogInfo.FdtName ) ) {
						++allDeviceTypesAdded;
						// The catalog version is used when present; otherwise the assembly version
						// is used.
						string version = !string.IsNullOrEmpty ( fdtCatalogInfo.Version ) ? fdtCatalogInfo.Version : DtmVersion;
						DeviceTypeInfo deviceTypeInfo = new DeviceTypeInfo ( fdtCatalogInfo.FdtName, DTMConsts.CDEV_COMPANY, DTMConsts.CHART_MANUFACTURER_ID.ToString (), DTMConsts.CHART_DEVICE_ID.ToString (), "", DTMACCESS.KONFIG, version, DtmDateTime );
						if ( !string.IsNullOrEmpty ( fdtCatalogInfo.Icon ) ) {
							deviceTypeInfo.SetIcon ( fdtCatalogInfo.Icon );
						}
						// Adds the catalog's language IDs as strings, or English when the catalog
						// lists none.
						if ( fdtCatalogInfo.SupportedLanguages.Count > 0 ) {
							foreach ( int languageId in fdtCatalogInfo.SupportedLanguages ) {
								deviceTypeInfo.AddLanguage ( languageId.ToString () );
							}
						}
						else {
							deviceTypeInfo.AddLanguage ( LANGUAGE_ID.LANGUAGE_ID_ENGLISH_INTERNATIONAL );
						}
						foreach ( IFdtCatalogBusCategory fdtCatalogBusCategory in fdtCatalogInfo.BusCategories ) {
							COMMTYPE commType;
							switch ( fdtCatalogBusCategory.CommunicationType ) {
								case CommunicationType.Hart:
									commType = COMMTYPE.COMMTYPE_HART;
									break;
								case CommunicationType.Profibus:
									commType = COMMTYPE.COMMTYPE_PROFIBUS;
									break;
								default:
									commType = COMMTYPE.COMMTYPE_UNKNOWN;
									break;
							}
							deviceTypeInfo.AddBusCategory ( fdtCatalogBusCategory.Guid, fdtCatalogBusCategory.Name, commType );
						}
						DtmInfo.AddDeviceType ( deviceTypeInfo );
					}
				}
			}

			if ( allDeviceTypesAdded == 0 ) {
				DeviceTypeInfo deviceTypeInfo = new DeviceTypeInfo ( string.Empty, DTMConsts.CDEV_COMPANY, DTMConsts.CHART_MANUFACTURER_ID.ToString (), DTMConsts.CHART_DEVICE_ID.ToString (), "", DTMACCESS.KONFIG, DtmVersion, DtmDateTime );
				deviceTypeInfo.AddLanguage ( LANGUAGE_ID.LANGUAGE_ID_ENGLISH_INTERNATIONAL );
				deviceTypeInfo.AddLanguage ( LANGUAGE_ID.LANGUAGE_ID_GERMAN_STANDARD );
				DtmInfo.AddDeviceType ( deviceTypeInfo );
			}

			Tracer.TraceOut ();
		}

		/// <summary>
		/// this method is called from dit the device should write all data
		/// </summary>
		/// <param name="parameterPath">Specifies the path of the parameter that has to be transferred.</param>
		/// <returns>Returns true if the request was successful.</returns>

		protected override bool HandleIDtmParameter_SetParameters ( string parameterPath, string FdtXmlDocument )
		{
			Tracer.TraceIn ();

			XmlSeeker seeker = new XmlSeeker ( FdtXmlDocument );
			XmlNode node = seeker.SelectSingleNode ( "//x:FDT/x:DtmDevice/x:BusInformation/x:SlaveAddress/@slaveAddress" );
			if ( node != null )
			{
				// The attribute text is parsed as a base-10 Int16 and then cast to byte. In the
				// default unchecked context, "300" becomes 44 (300 - 256). Non-numeric text throws
				// FormatException.
				byte address = (byte) Convert.ToInt16 ( node.InnerXml.Trim (), 10 );
				m_BO.WriteValue ( DATASET.COMMON, (int) DTMCommon.VAR.Address, address );
			}

			// The tag is stored through the TagName setter in the COMMON dataset before the base
			// handles the document.
			node = seeker.SelectSingleNode ( "//x:FDT/x:DtmDevice/@fdt:tag" );
			if ( node != null )
			{
				TagName = node.InnerText;
			}

			bool ret = base.HandleIDtmParameter_SetParameters ( parameterPath, FdtXmlDocument );

			Tracer.TraceOut ();
			return ret;
		}

		protected override bool HandleIDtmActiveXInformation_GetActiveXProgId ( string functionCall, int iFunctionId, ref string progId )
		{
			bool ret = true;
			// Forwards the lookup to the parent DTM. Returns false when there is no parent or the
			// parent does not implement IDtmActiveXInformation.
			IDtmActiveXInformation dtmActiveXInformation = GetParentDtm() as IDtmActiveXInformation;
			if ( dtmActiveXInformation != null )
			{
				progId = dtmActiveXInformation.GetActiveXProgId ( functionCall );
			}
			else
			{
				ret = false;
			}
			return ret;
		}

		protected override bool HandleIDtmActiveXInformation_GetActiveXGuid ( string functionCall, int iFunctionId, ref string guid )
		{
			bool ret = true;
			IDtmActiveXInformation dtmActiveXInformation = GetParentDtm() as IDtmActiveXInformation;
			if ( dtmActiveXInformation != null )
			{
				guid = dtmActiveXInformation.GetActiveXGuid ( functionCall );
			}
			else
			{
				ret = false;
			}
			return ret;
		}
		
		#endregion

		/// <summary>
		/// Forwards every service request to the parent DTM, or returns null when there is no
		/// parent provider.
		/// </summary>
		public object GetService ( Type serviceType )
		{
			IServiceProvider parentDtm = GetParentDtm() as IServiceProvider;
			if ( parentDtm != null ) {
				return parentDtm.GetService ( serviceType );
			}
			return null;
		}
	}
	#endregion
}
