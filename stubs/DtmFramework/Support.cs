// Stand-in for the DTM framework's helper objects (namespace CWGenericBase): tracer, configuration, the parameter and
// information descriptions, and the wrappers around the frame's services (events, topology, ActiveX) that a DTM
// reaches through its base class. Written from the calls of the DTMs 034, 070 and 072.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using CWBaseDefinitions;
using Jigfdt.Fdt100;

namespace CWGenericBase
{
    public enum TRACE_MODULE { TM_NONE, DTMMODULE, TRACE_DTM, CWBadge_COM }

    public delegate void DelegateStateChanged(FDT_STATE oldState, FDT_STATE newState);

    /// <summary>Traces method entry and exit (when <see cref="Enabled"/>) and exceptions (always) to System.Diagnostics.Trace.</summary>
    public class CWTracer
    {
        public static bool Enabled { get; set; }

        public void TraceIn()
        {
            if (Enabled)
                Trace.WriteLine("-> " + new StackFrame(1).GetMethod().Name);
        }

        public void TraceOut()
        {
            if (Enabled)
                Trace.WriteLine("<- " + new StackFrame(1).GetMethod().Name);
        }

        public void Exception(TRACE_MODULE module, Exception exception)
        {
            Trace.WriteLine(string.Format("{0}: {1}", module, exception));
        }
    }

    /// <summary>Settings of a DTM or of its communication module.</summary>
    public class CWConfiguration
    {
        public EXPORT ExportMode { get; set; }
        public bool OnlineValidationState { get; set; }
        /// <summary>The device is reached directly, not through a parent's channel.</summary>
        public bool DirectConnect { get; set; }
    }

    /// <summary>Looks up nodes of an FDT document; the document's default namespace is the prefix "x".</summary>
    public class XmlSeeker
    {
        private readonly XmlDocument _document = new XmlDocument();
        private readonly XmlNamespaceManager _manager;

        public XmlSeeker(string xml)
        {
            _document.LoadXml(xml);
            _manager = new XmlNamespaceManager(_document.NameTable);
            BaseFunctions.InitializeXMLNSManager(ref _manager, _document.DocumentElement, "x");
        }

        public XmlNode SelectSingleNode(string xpath)
        {
            return _document.SelectSingleNode(xpath, _manager);
        }
    }

    /// <summary>Labels of the DTM's language resources; none are installed with the stand-in, so every lookup gives null.</summary>
    public class PacResource
    {
        private readonly Dictionary<string, string> _labels = new Dictionary<string, string>();

        public string GetResourceLabel(string entryName)
        {
            string label;
            return _labels.TryGetValue(entryName, out label) ? label : null;
        }

        public string GetResourceLabel(string scope, string entryName)
        {
            return GetResourceLabel(scope + "." + entryName);
        }
    }

    /// <summary>Name, vendor, version, languages and bus categories of a DTM, shared by ParameterInfo and InformationInfo.</summary>
    public abstract class DtmDescription
    {
        internal readonly List<string> Languages = new List<string>();
        internal readonly List<BusCategoryEntry> BusCategories = new List<BusCategoryEntry>();

        public string Name { get; private set; }
        public string Vendor { get; private set; }
        public DTMACCESS Access { get; private set; }
        public string Version { get; private set; }
        public DateTime Date { get; private set; }

        public virtual void Initialize(string name, string vendor, DTMACCESS access, string version, DateTime date)
        {
            Name = name;
            Vendor = vendor;
            Access = access;
            Version = version;
            Date = date;
            Languages.Clear();
            BusCategories.Clear();
        }

        public void AddLanguage(string languageId)
        {
            Languages.Add(languageId);
        }

        public void AddLanguage(LANGUAGE_ID languageId)
        {
            AddLanguage(((int)languageId).ToString(CultureInfo.InvariantCulture));
        }

        public void AddBusCategory(string guid, string name, COMMTYPE commType)
        {
            BusCategories.Add(new BusCategoryEntry { Guid = guid, Name = name, CommType = commType });
        }

        internal void WriteVersionInformation(XmlWriter w)
        {
            w.WriteStartElement("fdt", "VersionInformation", FdtXml.DataTypes);
            w.WriteAttributeString("name", Name ?? string.Empty);
            w.WriteAttributeString("vendor", Vendor ?? string.Empty);
            w.WriteAttributeString("version", Version ?? string.Empty);
            w.WriteAttributeString("date", FdtXml.Date(Date));
            w.WriteEndElement();
        }

        internal static string Write(string rootNamespace, Action<XmlWriter> body)
        {
            var text = new StringBuilder();
            using (var w = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("FDT", rootNamespace);
                w.WriteAttributeString("xmlns", "fdt", null, FdtXml.DataTypes);
                body(w);
                w.WriteEndElement();
            }
            return text.ToString();
        }
    }

    /// <summary>The parameters of a DTM instance: its device type, address, tag and icon.</summary>
    public class ParameterInfo : DtmDescription
    {
        public string Tag { get; set; }
        public string Address { get; private set; }
        public string Icon { get; private set; }

        public ParameterInfo()
        {
            Tag = string.Empty;
            Address = "0";
            Icon = string.Empty;
        }

        public void SetAddress(string address)
        {
            Address = address;
        }

        public void SetIcon(string icon)
        {
            Icon = icon ?? string.Empty;
        }

        /// <summary>
        /// The FDT parameter document: FDT/DtmDevice with the tag, the device type (fdt:DtmDeviceType/fdt:VersionInformation),
        /// the bus address (BusInformation/SlaveAddress) and the exported variables (fdt:DtmVariables).
        /// </summary>
        internal string ToXml(IEnumerable<CWGenericDataType> exportedVariables)
        {
            return Write(FdtXml.Parameter, w =>
            {
                w.WriteStartElement("DtmDevice", FdtXml.Parameter);
                w.WriteAttributeString("fdt", "tag", FdtXml.DataTypes, Tag ?? string.Empty);
                w.WriteStartElement("fdt", "DtmDeviceType", FdtXml.DataTypes);
                WriteVersionInformation(w);
                w.WriteEndElement();
                w.WriteStartElement("BusInformation", FdtXml.Parameter);
                w.WriteStartElement("SlaveAddress", FdtXml.Parameter);
                w.WriteAttributeString("slaveAddress", Address ?? string.Empty);
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteStartElement("ExportedVariables", FdtXml.Parameter);
                w.WriteStartElement("fdt", "DtmVariables", FdtXml.DataTypes);
                foreach (var variable in exportedVariables)
                {
                    w.WriteStartElement("fdt", "DtmVariable", FdtXml.DataTypes);
                    w.WriteAttributeString("name", variable.Name);
                    w.WriteStartElement("fdt", "Value", FdtXml.DataTypes);
                    w.WriteStartElement("fdt", "Variant", FdtXml.DataTypes);
                    w.WriteStartElement("fdt", "StringData", FdtXml.DataTypes);
                    w.WriteAttributeString("string", variable.String);
                    w.WriteEndElement();
                    w.WriteEndElement();
                    w.WriteEndElement();
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            });
        }
    }

    /// <summary>The information document of a DTM: its own version and the device types it supports.</summary>
    public class InformationInfo : DtmDescription
    {
        private readonly List<DeviceTypeInfo> _deviceTypes = new List<DeviceTypeInfo>();

        public IList<DeviceTypeInfo> DeviceTypes { get { return _deviceTypes; } }

        public override void Initialize(string name, string vendor, DTMACCESS access, string version, DateTime date)
        {
            base.Initialize(name, vendor, access, version, date);
            _deviceTypes.Clear();
        }

        public void AddDeviceType(DeviceTypeInfo deviceType)
        {
            _deviceTypes.Add(deviceType);
        }

        internal string ToXml()
        {
            return Write(FdtXml.Information, w =>
            {
                w.WriteStartElement("DtmInfo", FdtXml.Information);
                WriteVersionInformation(w);
                w.WriteStartElement("DtmDeviceTypes", FdtXml.Information);
                foreach (var deviceType in _deviceTypes)
                    deviceType.Write(w);
                w.WriteEndElement();
                w.WriteEndElement();
            });
        }
    }

    /// <summary>Events of a DTM to the frame (nothing is sent before the frame has called IDtm.Environment).</summary>
    public class PacEvents
    {
        private readonly CWBaseDTM _dtm;

        internal PacEvents(CWBaseDTM dtm)
        {
            _dtm = dtm;
        }

        private IDtmEvents Frame
        {
            get { return _dtm.Container == null ? null : _dtm.Container.Events; }
        }

        public void OnErrorMessage(string message)
        {
            if (Frame != null) Frame.OnErrorMessage(_dtm.SystemTag, message);
        }

        public void OnProgress(string title, short percent, bool show)
        {
            if (Frame != null) Frame.OnProgress(_dtm.SystemTag, title, percent, show);
        }

        public void OnInvokedFunctionFinished(string invokeId, bool success)
        {
            if (Frame != null) Frame.OnInvokedFunctionFinished(_dtm.SystemTag, invokeId, success);
        }

        public void OnDownloadFinished(string invokeId, bool success)
        {
            if (Frame != null) Frame.OnDownloadFinished(_dtm.SystemTag, invokeId, success);
        }

        public void OnUploadFinished(string invokeId, bool success)
        {
            if (Frame != null) Frame.OnUploadFinished(_dtm.SystemTag, invokeId, success);
        }

        internal void OnParameterChanged()
        {
            if (Frame != null) Frame.OnParameterChanged(_dtm.SystemTag);
        }

        internal void OnFunctionChanged()
        {
            if (Frame != null) Frame.OnFunctionChanged(_dtm.SystemTag);
        }

        internal void OnStateChanged(FDT_STATE state)
        {
            if (Frame != null) Frame.OnStateChanged(_dtm.SystemTag, (int)state);
        }
    }

    /// <summary>The frame's project tree as a DTM sees it; without a frame every query finds nothing.</summary>
    public class PacTopology
    {
        private readonly CWBaseDTM _dtm;

        internal PacTopology(CWBaseDTM dtm)
        {
            _dtm = dtm;
        }

        private IFdtTopology Frame
        {
            get { return _dtm.Container == null ? null : _dtm.Container.Topology; }
        }

        public IDtm GetDtmForSystemTag(string systemTag)
        {
            return Frame == null ? null : Frame.GetDtmForSystemTag(systemTag);
        }

        public void ReleaseDtmForSystemTag(string systemTag)
        {
            if (Frame != null) Frame.ReleaseDtmForSystemTag(systemTag);
        }

        public bool GetParentNodes(string systemTag, ref string parentSystemTag, ref string[] channelPaths)
        {
            if (Frame == null)
                return false;
            string parent;
            string[] paths;
            if (!Frame.GetParentNodes(systemTag, out parent, out paths))
                return false;
            parentSystemTag = parent;
            channelPaths = paths;
            return true;
        }

        public bool GetChildNodes(string systemTag, string channelPath, ref string[] childSystemTags)
        {
            if (Frame == null)
                return false;
            childSystemTags = Frame.GetChildNodes(systemTag, channelPath);
            return childSystemTags != null;
        }

        public string CreateChild(string deviceInfoXml, string channelPath)
        {
            return Frame == null ? string.Empty : Frame.CreateChild(deviceInfoXml, channelPath);
        }

        public bool DeleteChild(string childSystemTag, string channelPath)
        {
            return Frame != null && Frame.DeleteChild(childSystemTag, channelPath);
        }

        public string GetDtmInfoList()
        {
            return Frame == null ? null : Frame.GetDtmInfoList();
        }
    }

    /// <summary>Asks the frame to open a user interface of a DTM.</summary>
    public class PacActiveX
    {
        private readonly CWBaseDTM _dtm;

        internal PacActiveX(CWBaseDTM dtm)
        {
            _dtm = dtm;
        }

        public bool OpenActiveXRequest(string systemTag, int functionId, ref string result)
        {
            var frame = _dtm.Container == null ? null : _dtm.Container.ActiveX;
            return frame != null && frame.OpenActiveXRequest(systemTag, functionId, ref result);
        }

        /// <summary>Opens a user interface of this DTM.</summary>
        public bool OpenActiveXRequest(int functionId, ref string result)
        {
            return OpenActiveXRequest(_dtm.SystemTag, functionId, ref result);
        }
    }

    public class PacDelegates
    {
        public event DelegateStateChanged DelegateStateChanged;

        internal void RaiseStateChanged(FDT_STATE oldState, FDT_STATE newState)
        {
            var handler = DelegateStateChanged;
            if (handler != null)
                handler(oldState, newState);
        }
    }

    /// <summary>The functions calculated last by the DTM.</summary>
    public class PacFunctions
    {
        internal FunctionInfo Current = new FunctionInfo();

        public FunctionInfo.FunctionEntry GetFunctionEntry(int functionId)
        {
            return Current.GetFunctionEntry(functionId);
        }
    }
}
