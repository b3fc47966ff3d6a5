using System;
using System.Collections;
using CWGenericBase;
using DTMCommon;
using log4net;
using log4net.Config;
using FSInterfaces;

namespace FSHeadDtm
{
    /// <summary>
    /// Flexis Head DTM Business Object.
    /// Business Object is the central class for the DTM. All daten (internal and external) is provided by this class.
    /// Base Addresse is a persistent value, Device name, Tagname are exported
    /// These values are stored in the TDDTM File (or better there references) The referencen are stored as XML.
    /// Also stored here is the station data of the head station.
    ///    
    /// Inherited Members:
    ///-------------------
    /// 'Tracer'     Log4Debugging
    /// 'AddObject'  Register variables in the business object
    /// 'SetDataSet' Manage data "Serialisation"
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class DTMBO : CWCustomBusinessObject, IDisposable
    {
        /// <summary>
        /// Key under which the serialized station configuration is written by SavePersistentData
        /// and looked up again by LoadPersistentData; both sides must use the same string or a
        /// saved project loads without its station data.
        /// </summary>
        private const string StationDataKey = "_MAIN_1_StationData";
        private bool _disposed = false;
        private string _stationData;

        /// <summary>
        /// Creates a variable and registers it in the business object
        /// </summary>
        private CWGenericDataType AddObjectInt(VAR variable, object defaultValue, string unit, CWBaseDefinitions.PERSISTENT persistent, bool validity, ObjectChanged changedCallback = null)
        {
            // The variable's enum name doubles as the data type's name, and its integer value is
            // the key it is registered under.
            CWGenericDataType dataType = new CWGenericDataType(variable.ToString(), defaultValue, unit, persistent);
            dataType.Validity = validity;
            this.AddObject((int)variable, dataType, changedCallback);
            return dataType;
        }

        public DTMBO()
        {
            base.SetDataSet(null, new CWBaseDataSet());
        }

        /// <summary>
        /// Set OnChange Eventhandler called when a "special" Variable is changed.
        /// For Example when Address is changed the bus address of the communication is updated
        /// </summary>
        /// <param name="Changed">the propertie that has been changed, Used to determine the 
        /// operation that needs to be performed.</param>
        public void OnAddressChanged(CWGenericDataType Changed)
        {
            Tracer.TraceIn();
            // The communication bus address follows the stored address first, then the address is
            // written back to the module parameters as its decimal text.
            CommModule.BusAddress = Changed.Byte;
            // write back
            DTMModule.Parameter.SetAddress(Convert.ToString(Changed.Byte).PadLeft(1, '0'));
            Tracer.TraceOut();
        }

        /// <summary>
        /// Function Called from Datadispatcher if the Tagname has been changed
        /// </summary>
        /// <param name="Changed">the propertie that has been changed, Used to determine the 
        /// operation that needs to be performed.</param>
        public void OnTagChanged(CWGenericDataType Changed)
        {
            Tracer.TraceIn();
            // Only a real change is passed on, so setting the same tag again raises no
            // parameter-changed notification.
            if (DTMModule.Parameter.Tag!=Changed.String)
            {
                DTMModule.Parameter.Tag=Changed.String;
                DTMModule.OnParameterChanged(true);
            }
            Tracer.TraceOut();
        }

        /// <summary>
        /// Register inherited members, Add Objects in this callback
        /// </summary>
        /// <param name="DeviceName">Device Name of DTM. This is set(identified) by Fieldbus Master DTM and 
        /// later by PACM after userinput</param>
        public override void InitializeDataSet(string DeviceName)
        {
            Tracer.TraceIn();
            string strDeviceName = "";

            AddObjectInt(DTMCommon.VAR.DeviceName, DeviceName, "", (CWBaseDefinitions.PERSISTENT.NO), true);

            AddObjectInt(DTMCommon.VAR.MenuAbout, "", "", (CWBaseDefinitions.PERSISTENT.NO), true);
            AddObjectInt(DTMCommon.VAR.Manufacturer, "Northwind Controls", "", (CWBaseDefinitions.PERSISTENT.NO), true).Handling = CWBaseDefinitions.HANDLING.READONLY;
            AddObjectInt(DTMCommon.VAR.Version, "1.1.0.12 / " + DTMConsts.CDEV_DATE.ToShortDateString(), "", (CWBaseDefinitions.PERSISTENT.NO), true).Handling = CWBaseDefinitions.HANDLING.READONLY;
            AddObjectInt(DTMCommon.VAR.InstallPath, this.GetType().Assembly.Location, "", (CWBaseDefinitions.PERSISTENT.NO), true).Handling = CWBaseDefinitions.HANDLING.READONLY;
            AddObjectInt(DTMCommon.VAR.Copyright, "(C) 2008 Northwind Controls", "", (CWBaseDefinitions.PERSISTENT.NO), true).Handling = CWBaseDefinitions.HANDLING.READONLY;
            AddObjectInt(DTMCommon.VAR.MenuParameter, "", "", (CWBaseDefinitions.PERSISTENT.NO), true);
            // Address and tag are mandatory persistent values; their callbacks keep the
            // communication module and the module parameters in step whenever they change.
            this.AddObjectInt(DTMCommon.VAR.Address, (byte)0x00, "", (CWBaseDefinitions.PERSISTENT.MANDATORY), true, OnAddressChanged);
            this.AddObjectInt(DTMCommon.VAR.Tagname, "", "", (CWBaseDefinitions.PERSISTENT.MANDATORY), true, OnTagChanged);

            // The placeholder name "Uninitialized" is stored as an empty head device name, so it
            // never reaches the project as a real name.
            if (DeviceName != "Uninitialized")
                strDeviceName = DeviceName;
            else
                strDeviceName = "";

            AddObjectInt(DTMCommon.VAR.HeadDeviceName, strDeviceName, "", (CWBaseDefinitions.PERSISTENT.MANDATORY), true).ExportVariable = true;
            AddObjectInt(DTMCommon.VAR.ChangeIndicator, "", "", CWBaseDefinitions.PERSISTENT.MANDATORY, true);

            // Exported so the frame can read the communication parent type this device expects.
            AddObjectInt(DTMCommon.VAR.CDSCommunicationParentType, "3389C5C1-FC75-4466-993F-C4159EF0CFF4", "", (CWBaseDefinitions.PERSISTENT.NO), true).ExportVariable = true;
            AddObjectInt(DTMCommon.VAR.DeviceSpecificData, "", "", (CWBaseDefinitions.PERSISTENT.NO), true).ExportVariable = true;
            AddObjectInt(DTMCommon.VAR.StationVersionInformation, "", "", (CWBaseDefinitions.PERSISTENT.NO), true).ExportVariable = true;
           
            // initialize Dispatcher
            base.InitializeDataSet(DeviceName);

            Tracer.TraceOut();
        }
        /// <summary>
        /// Very Important, Because Destroy of Dtm does not directly means that  the DTM Instance on all Clients is desroyed. the DTM Dispose Method is explicitly 
        /// called by GarbageCollection. In here unload file desrciptors and all kind of temporary files.
        /// </summary>
        ~DTMBO()
        {
            try
            {
                this.Dispose(false);
            }
            catch
            { }
        }

        #region IDisposable Members


        public void Dispose()
        {
            if (!this._disposed)
            {
                // The finalizer is suppressed only when disposal reports success; the flag is set
                // either way, so a second call does nothing.
                if (this.Dispose(true))
                {
                    System.GC.SuppressFinalize(this);
                }
                _disposed = true;
            }
        }

        private bool Dispose(bool disposing)
        {
            bool ret = false;
            if(disposing)
            {
                ret = true;
            }
            else
            {
                // wird durch den GarbageCollector aufgerufen
                // Ressourcen freigeben nachdem alle referenzen aufgehoben wurden
                ret = true;
            }

            return ret;
        }

        #endregion
        #region LoadPersistentData

        public override void LoadPersistentData(Hashtable dict)
        {
            // Base values are loaded first; a project without the station key leaves the
            // previously held station data unchanged.
            base.LoadPersistentData(dict);
            if (dict.ContainsKey(StationDataKey))
            {
                var obj = dict[StationDataKey];
                _stationData = (string) obj;
            }
        }

        public override void SavePersistentData(System.Resources.ResXResourceWriter resWriter)
        {
            Tracer.TraceIn();
            // The station storage interface is queried before the try block, so a failure here is
            // not passed on to the frame as an error message.
            var stationStorage = ((ModDtmMain) DTMModule).Station.QueryFdtInterface<FSInterfaces.PrivateInterfaces.Fdt.Persistence.IStationStorage2>();

            try
            {
                var stationData = stationStorage.SaveInstance();
                // Station data is added to the resources before the base values are saved.
                resWriter.AddResource(StationDataKey, stationData);

                base.SavePersistentData(resWriter);
            }
            catch (Exception ex)
            {
                // The error is shown to the user and then rethrown, so the save still fails for
                // the caller.
                DTMModule.Events.OnErrorMessage(ex.Message);
                throw;
            }

            Tracer.TraceOut();
        }

        /// <summary>
        /// Hands the loaded station data over once; later calls return null until
        /// LoadPersistentData finds the key again.
        /// </summary>
        public string GetAndReleaseStationData()
        {
            var data = _stationData;
            _stationData = null;

            return data;
        }

        #endregion

    }
}
