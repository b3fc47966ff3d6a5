// Plain stand-in for the RK512 communication server (Norvatec.CommDtm.RK512CommServer.RK512CommServer), the engine
// behind the communication DTM 070 that talks to the devices over a serial line. It opens no port: the devices "on
// the line" are the ones its configuration lists, and it answers connects, transactions and scans from them.
//
// Configuration (SetConfiguration / GetConfiguration):
//   <RK512Configuration portName="COM1" lastBaudRate="9600" auxBaudRate="9600" hostAddress="15" efiConnectionType="EfiMode1">
//     <RK512Device xmlns="x-schema:DTMRK512DeviceSchema.xml" busAddress="1" deviceType="...">
//       <RK512BlockData blockId="0" blockData="0A0B0C"/>          (block contents as hex)
//     </RK512Device>
//     <FlexiLinkDevice letter="A" efiAddress="14"/>
//   </RK512Configuration>
// Frames: a connect request names the device by a busAddress attribute; the answer carries a new
// communicationReference, or an fdt:CommunicationError element when no such device is configured. A transaction
// request carries the communicationReference and an RK512Request element (function "read" or "write", blockId,
// offset, length, data as hex); the answer an RK512Response element with the block's bytes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using FSInterfaces.V1.Station.FlexiLink;
using Jigfdt.Fdt100;
using Norvatec.CommDtm.RK512CommServer.Common;
using Norvatec.CommDtm.RK512CommServer.FlexiLink;
using Norvatec.RK512CommServer.Common;
using Norvatec.RK512Utilities;

namespace Norvatec.CommDtm.RK512CommServer
{
    public class RK512CommServer : IRK512CommServer, IRK512CommServerUIConnector, IServiceProvider, IDisposable
    {
        public static readonly XNamespace DeviceNamespace = "x-schema:DTMRK512DeviceSchema.xml";
        private const string ResponseNamespace = "x-schema:DTMRK512TransactionSchema.xml";
        private const string DataTypesNamespace = "x-schema:FDTDataTypesSchema.xml";

        private readonly IFlexiLinkOperations _flexiLinkOperations;
        private readonly Dictionary<string, Connection> _connections = new Dictionary<string, Connection>();
        private readonly List<FunctionInfo> _functions = new List<FunctionInfo>
        {
            new FunctionInfo(FunctionCode.RK512RunScan, "Scan", false),
            new FunctionInfo(FunctionCode.FunctionIdFlexiLinkConfigureNetwork, "Configure FlexiLink network", true),
        };
        private readonly FlexiLinkNetwork _network;
        private XElement _configuration = new XElement("RK512Configuration",
            new XAttribute("portName", ""), new XAttribute("lastBaudRate", "9600"), new XAttribute("auxBaudRate", "9600"));
        private string _systemTag = string.Empty;
        private int _lockCount;

        public RK512CommServer(IFlexiLinkOperations flexiLinkOperations)
        {
            _flexiLinkOperations = flexiLinkOperations;
            _network = new FlexiLinkNetwork(this);
        }

        public event CreateChildHandler CreateChild;
        public event ProgressHandler OnProgress;
        public event ErrorHandler OnError;
        public event FunctionCallFinishedHandler OnFunctionCallFinished;
        public event Action OnFunctionChange;
        public event ResponseHandler OnConnectResponse;
        public event ResponseHandler OnDisconnectResponse;
        public event ResponseHandler OnTransactionResponse;
        public event AbortHandler OnAbort;
        public event Action ConfigurationChanged;
        public event Action OnCloseCommunication;

        /// <summary>Whether the (simulated) port is open.</summary>
        public bool IsCommunicationOpen { get; private set; }
        public bool IsLocked { get { return _lockCount > 0; } }
        public int LanguageId { get; private set; }

        private sealed class Connection
        {
            public RK512CommServerChannel Channel;
            public XElement Device;
        }

        private sealed class FunctionInfo : IRK512CommServerDtmFunctionInfo
        {
            public FunctionInfo(FunctionCode id, string label, bool hasUI)
            {
                FunctionId = id;
                Label = label;
                HasUI = hasUI;
                Enabled = true;
            }

            public FunctionCode FunctionId { get; private set; }
            public string Label { get; private set; }
            public bool IsStandardFunction { get { return false; } }
            public bool Enabled { get; set; }
            public bool HasUI { get; private set; }
        }

        public bool Initialize(string deviceName, string systemTag, bool isRunningUnderStandardFrame)
        {
            _systemTag = systemTag ?? string.Empty;
            return true;
        }

        public void SetLanguage(int languageId)
        {
            LanguageId = languageId;
        }

        internal IEnumerable<XElement> Devices
        {
            get { return _configuration.Elements(DeviceNamespace + "RK512Device"); }
        }

        internal XElement Configuration
        {
            get { return _configuration; }
        }

        /// <summary>Takes a new configuration (see the top of the file); false for a document that is not one.</summary>
        public bool SetConfiguration(string configurationXml)
        {
            XElement configuration;
            try
            {
                configuration = XElement.Parse(configurationXml);
            }
            catch (XmlException)
            {
                return false;
            }
            if (configuration.Name.LocalName != "RK512Configuration")
                return false;
            _configuration = configuration;
            Raise(ConfigurationChanged);
            return true;
        }

        public string GetConfiguration(bool convertBaudratesForPresentation)
        {
            return _configuration.ToString(SaveOptions.DisableFormatting);
        }

        public void Lock()
        {
            _lockCount++;
        }

        public void Unlock()
        {
            if (_lockCount == 0)
                throw new InvalidOperationException("Unlock without Lock.");
            _lockCount--;
        }

        /// <summary>"Opens" the configured port: false when no port is configured.</summary>
        public bool OpenCommunication()
        {
            IsCommunicationOpen = !string.IsNullOrEmpty((string)_configuration.Attribute("portName"));
            return IsCommunicationOpen;
        }

        public bool CloseCommunication()
        {
            if (!IsCommunicationOpen)
                return false;
            IsCommunicationOpen = false;
            Raise(OnCloseCommunication);
            return true;
        }

        #region connections
        public bool ConnectRequest(RK512CommServerChannel channel, IFdtCommunicationEvents callback, string invokeId, string fieldbusFrame)
        {
            var request = XElement.Parse(fieldbusFrame);
            var address = request.DescendantsAndSelf().Select(e => (string)e.Attribute("busAddress")).FirstOrDefault(a => a != null);
            var device = Devices.FirstOrDefault(d => (string)d.Attribute("busAddress") == address);
            string response;
            if (device == null)
            {
                response = Frame(null, new XElement(XName.Get("CommunicationError", DataTypesNamespace),
                    new XAttribute("description", "No device at bus address " + address + ".")));
            }
            else
            {
                string reference = Guid.NewGuid().ToString();
                lock (_connections)
                    _connections[reference] = new Connection { Channel = channel, Device = device };
                response = Frame(reference, null);
            }
            Raise(OnConnectResponse, invokeId, response);
            return true;
        }

        public bool DisconnectRequest(RK512CommServerChannel channel, string invokeId, string fieldbusFrame)
        {
            string reference = ReferenceOf(fieldbusFrame);
            lock (_connections)
            {
                if (reference == null || !_connections.Remove(reference))
                    return false;
            }
            Raise(OnDisconnectResponse, invokeId, Frame(reference, null));
            return true;
        }

        /// <summary>Reads or writes a data block of the connected device; false for an unknown connection.</summary>
        public bool TransactionRequest(RK512CommServerChannel channel, string invokeId, string fieldbusFrame)
        {
            string reference = ReferenceOf(fieldbusFrame);
            Connection connection;
            lock (_connections)
            {
                if (reference == null || !_connections.TryGetValue(reference, out connection))
                    return false;
            }
            var request = XElement.Parse(fieldbusFrame).DescendantsAndSelf().FirstOrDefault(e => e.Name.LocalName == "RK512Request");
            if (request == null)
                return false;
            string blockId = (string)request.Attribute("blockId") ?? "0";
            var block = connection.Device.Elements(DeviceNamespace + "RK512BlockData").FirstOrDefault(b => (string)b.Attribute("blockId") == blockId);
            byte[] data = block == null ? new byte[0] : RK512XmlCoder.BlockData2Array((string)block.Attribute("blockData"));
            int offset = (int?)request.Attribute("offset") ?? 0;
            if ((string)request.Attribute("function") == "write")
            {
                byte[] written = RK512XmlCoder.BlockData2Array((string)request.Attribute("data"));
                var merged = new byte[Math.Max(data.Length, offset + written.Length)];
                Array.Copy(data, merged, data.Length);
                Array.Copy(written, 0, merged, offset, written.Length);
                if (block == null)
                    connection.Device.Add(block = new XElement(DeviceNamespace + "RK512BlockData", new XAttribute("blockId", blockId)));
                block.SetAttributeValue("blockData", RK512XmlCoder.Array2BlockData(merged));
                data = written;
            }
            else
            {
                int length = (int?)request.Attribute("length") ?? Math.Max(0, data.Length - offset);
                data = data.Skip(offset).Take(length).ToArray();
            }
            Raise(OnTransactionResponse, invokeId, Frame(reference, new XElement(XName.Get("RK512Response", ResponseNamespace),
                new XAttribute("blockId", blockId), new XAttribute("data", RK512XmlCoder.Array2BlockData(data)))));
            return true;
        }

        public void Abort(string fieldbusFrame)
        {
            string reference = ReferenceOf(fieldbusFrame);
            bool removed;
            lock (_connections)
                removed = reference != null && _connections.Remove(reference);
            if (removed && OnAbort != null)
                OnAbort(reference);
        }

        private static string ReferenceOf(string frame)
        {
            return XElement.Parse(frame).DescendantsAndSelf().Select(e => (string)e.Attribute("communicationReference")).FirstOrDefault(r => r != null);
        }

        private static string Frame(string communicationReference, XElement content)
        {
            var frame = new XElement(XName.Get("FDT", ResponseNamespace), new XAttribute(XNamespace.Xmlns + "fdt", DataTypesNamespace));
            if (communicationReference != null)
                frame.Add(new XAttribute("communicationReference", communicationReference));
            if (content != null)
                frame.Add(content);
            return frame.ToString(SaveOptions.DisableFormatting);
        }
        #endregion

        #region functions
        /// <summary>
        /// Reports every configured device at or above <paramref name="address"/> (on the FlexiLink channel: only the one
        /// at that EFI address) as a child to create, with its blocks as scan parameter, then finishes the function.
        /// </summary>
        public bool ScanRequest(RK512CommServerChannel channel, string channelName, int address, FunctionCode function, string invokeId)
        {
            var found = Devices.Where(d => channel == RK512CommServerChannel.FlexiLink
                ? (int?)d.Attribute("busAddress") == address
                : ((int?)d.Attribute("busAddress") ?? 0) >= address).ToList();
            if (channel == RK512CommServerChannel.FlexiLink && found.Count == 0)
                return false;
            bool success = true;
            foreach (var device in found)
            {
                var scanParameter = new XElement(XName.Get("TopologyScan", "x-schema:DTMTopologyScanSchema.xml"),
                    new XAttribute(XNamespace.Xmlns + "fdtRK512", DeviceNamespace.NamespaceName), new XElement(device));
                string created = CreateChild == null ? null
                    : CreateChild(_systemTag, channelName, (string)device.Attribute("deviceType"), scanParameter.ToString(SaveOptions.DisableFormatting));
                success &= !string.IsNullOrEmpty(created);
            }
            if (OnFunctionCallFinished != null)
                OnFunctionCallFinished(function, invokeId, success);
            return true;
        }

        /// <summary>Runs a function of the server's own; its user interface is not part of the stand-in.</summary>
        public bool StartFunctionCall(FunctionCode function, string invokeId)
        {
            var info = _functions.FirstOrDefault(f => f.FunctionId == function);
            if (info == null || !info.Enabled)
                return false;
            if (function == FunctionCode.RK512RunScan)
                return ScanRequest(RK512CommServerChannel.Rk512, "RK512", 0, function, invokeId);
            if (OnFunctionCallFinished != null)
                OnFunctionCallFinished(function, invokeId, true);
            return true;
        }

        public IList<IRK512CommServerDtmFunctionInfo> GetFunctions()
        {
            return _functions.Cast<IRK512CommServerDtmFunctionInfo>().ToList();
        }

        public void SetEnabled(FunctionCode functionId, bool enabled)
        {
            var info = _functions.FirstOrDefault(f => f.FunctionId == functionId);
            if (info == null || info.Enabled == enabled)
                return;
            info.Enabled = enabled;
            Raise(OnFunctionChange);
        }
        #endregion

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(IFlexiLinkNetwork) ? _network : null;
        }

        public void Dispose()
        {
            lock (_connections)
                _connections.Clear();
            IsCommunicationOpen = false;
        }

        private static void Raise(Action handler)
        {
            if (handler != null)
                handler();
        }

        private static void Raise(ResponseHandler handler, string invokeId, string frame)
        {
            if (handler != null)
                handler(invokeId, frame);
        }
    }

    /// <summary>The FlexiLink network as the configuration lists it (FlexiLinkDevice elements).</summary>
    internal sealed class FlexiLinkNetwork : IFlexiLinkNetwork
    {
        private readonly RK512CommServer _server;

        public FlexiLinkNetwork(RK512CommServer server)
        {
            _server = server;
        }

        private sealed class Device : IFlexiLinkDeviceInfo
        {
            public FlexiLinkLetter AssignedLetter { get; set; }
            public int EfiAddress { get; set; }
        }

        public IEnumerable<IFlexiLinkDeviceInfo> Devices
        {
            get
            {
                return _server.Configuration.Elements("FlexiLinkDevice").Select(e => (IFlexiLinkDeviceInfo)new Device
                {
                    AssignedLetter = (FlexiLinkLetter)Enum.Parse(typeof(FlexiLinkLetter), (string)e.Attribute("letter")),
                    EfiAddress = (int?)e.Attribute("efiAddress") ?? 0
                }).ToList();
            }
        }

        /// <summary>The stations can only be reached while the port is open.</summary>
        public IEnumerable<IFlexiLinkDeviceInfo> ConnectedFlexiLinkDevices
        {
            get { return _server.IsCommunicationOpen ? Devices : Enumerable.Empty<IFlexiLinkDeviceInfo>(); }
        }

        public bool IsAvailable
        {
            get { return Devices.Any(); }
        }

        public int HostAddress
        {
            get { return (int?)_server.Configuration.Attribute("hostAddress") ?? 0; }
        }

        public FlexiLinkMode NetworkEfiConnectionType
        {
            get
            {
                var value = (string)_server.Configuration.Attribute("efiConnectionType");
                return value == null ? FlexiLinkMode.EfiModeNotDefined : (FlexiLinkMode)Enum.Parse(typeof(FlexiLinkMode), value);
            }
        }

        public bool CheckEnabled(FlexiLinkOnlineOperation operation)
        {
            return IsAvailable;
        }

        public bool CheckCanPerform(FlexiLinkOnlineOperation operation)
        {
            return IsAvailable && _server.IsCommunicationOpen && !_server.IsLocked;
        }

        /// <summary>The configured network is all there is to find.</summary>
        public void Scan()
        {
        }

        public event EventHandler NetworkSettingsDownloaded;
    }
}
