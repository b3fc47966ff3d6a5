using System;
using System.Collections.Generic;
using System.Reflection;
using System.Security;
using System.Text;
using BelteVex.FSStation.Station.Fdt.FlexiLink;
using BelteVex.FSStation.Station.Fdt.ModuleList;
using BelteVex.FSStation.Station.Fdt.Online;
using BelteVex.FSStation.Station.Fdt.Persistence;
using BelteVex.FSStation.Station.Fdt.Status;
using FSInterfaces.V1.Station.Fdt;
using FSInterfaces.V1.Station.Fdt.FdtFunctions;
using FSInterfaces.V1.Station.Fdt.FdtParameters;
using FSInterfaces.V1.Station.Fdt.Online;

namespace BelteVex.FSStation.Station.Fdt
{
    /// <summary>
    /// The station behind a head DTM: its head module and the modules on the head's FDT channels (module list and
    /// tag names), their storage, the station status, the online operations over the head's communication proxy
    /// and the station's FlexiLink process image. The head DTM reaches each part through QueryFdtInterface and hands
    /// in its own interfaces through SetDtmInterface.
    /// </summary>
    public sealed class FdtStation : IStation, IStationMisc, IStationFdtParameters, IStationFdtFunctions
    {
        /// <summary>The FDT function of the head DTM that opens the station's configuration.</summary>
        public const int OfflineParameterFunctionId = 11111;
        /// <summary>The FDT function of the head DTM that scans (identifies) the station.</summary>
        public const int ScanFunctionId = 200;

        private readonly Dictionary<Type, object> _dtmInterfaces = new Dictionary<Type, object>();
        private readonly List<object> _parts = new List<object>();
        private readonly List<FdtFunctionInfo> _functions;
        private bool _disposed;

        internal FdtStation(CreateStationInfo createInfo)
        {
            Info = createInfo;
            Project = new StationProject();
            ModuleList = new StationModuleList(this);
            Storage = new StationStorage(this);
            Status = new StationStatus(this);
            Online = new StationOnlineOperations(this);
            FlexiLink = new StationFlexiLink(this);
            _parts.AddRange(new object[] { this, Project, ModuleList, Storage, Status, Online, FlexiLink });

            _functions = new List<FdtFunctionInfo>
            {
                new FdtFunctionInfo { Label = "fdtOfflineParameterize", IsStandardFunction = true, HasUI = true, FunctionId = OfflineParameterFunctionId, Enabled = true },
                new FdtFunctionInfo { Label = "Scan", HasUI = false, FunctionId = ScanFunctionId, Enabled = false },
            };
            Online.StateChanged += delegate { UpdateFunctions(); };
        }

        internal CreateStationInfo Info { get; private set; }
        internal StationProject Project { get; private set; }
        internal StationModuleList ModuleList { get; private set; }
        internal StationStorage Storage { get; private set; }
        internal StationStatus Status { get; private set; }
        internal StationOnlineOperations Online { get; private set; }
        internal StationFlexiLink FlexiLink { get; private set; }

        public int LanguageId { get; private set; }
        public string UserInfo { get; private set; }

        public T QueryFdtInterface<T>()
        {
            if (_disposed)
                throw new ObjectDisposedException(GetType().Name);
            foreach (var part in _parts)
                if (part is T)
                    return (T)part;
            return default(T);
        }

        public void SetDtmInterface<T>(T dtmInterface)
        {
            _dtmInterfaces[typeof(T)] = dtmInterface;
        }

        /// <summary>An interface the head DTM handed in, or null.</summary>
        internal T GetDtmInterface<T>() where T : class
        {
            object dtmInterface;
            return _dtmInterfaces.TryGetValue(typeof(T), out dtmInterface) ? (T)dtmInterface : null;
        }

        public void Dispose()
        {
            if (_disposed)
                return;
            Online.Dispose();
            _dtmInterfaces.Clear();
            _disposed = true;
        }

        #region IStationMisc
        public void SetLanguage(int languageId)
        {
            LanguageId = languageId;
        }

        public void SetUserInfo(string userInfo)
        {
            UserInfo = userInfo;
        }
        #endregion

        #region IStationFdtParameters
        /// <summary>
        /// The station's own parameters (address Empty): DeviceSpecificData (head and modules),
        /// StationVersionInformation and FlexiLinkDeviceSpecificData (letter, mode, FlexiLink ids). A module's
        /// parameters are asked of its DTM through the head DTM.
        /// </summary>
        public string GetParameter(DtmAddress dtmAddress, string parameterName)
        {
            if (dtmAddress != DtmAddress.Empty)
            {
                var dtmParameters = GetDtmInterface<IDtmFdtParameters>();
                return dtmParameters == null ? null : dtmParameters.RequestParameter(dtmAddress, parameterName);
            }
            switch (parameterName)
            {
                case "DeviceSpecificData":
                    return ModuleList.ToXml();
                case "StationVersionInformation":
                    return Assembly.GetExecutingAssembly().GetName().Version.ToString();
                case "FlexiLinkDeviceSpecificData":
                    return new StringBuilder("<FlexiLink letter=\"").Append(Status.Letter)
                        .Append("\" mode=\"").Append(Status.FlexiLinkMode)
                        .Append("\" idEfi1=\"").Append(Status.FlexiLinkIdEfi1)
                        .Append("\" idEfi2=\"").Append(Status.FlexiLinkIdEfi2).Append("\"/>").ToString();
            }
            return null;
        }
        #endregion

        #region IStationFdtFunctions
        public IList<FdtFunctionInfo> FdtFunctions
        {
            get { return _functions.AsReadOnly(); }
        }

        public event EventHandler FdtFunctionsChanged;

        /// <summary>The scan is offered while the station can identify its device.</summary>
        private void UpdateFunctions()
        {
            bool canScan = Online.IsOperationPossible(OnlineOperationType.Identify);
            var scan = _functions.Find(f => f.FunctionId == ScanFunctionId);
            if (scan.Enabled == canScan)
                return;
            scan.Enabled = canScan;
            var handler = FdtFunctionsChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
        #endregion

        internal static string Escape(string text)
        {
            return SecurityElement.Escape(text ?? string.Empty);
        }
    }
}
