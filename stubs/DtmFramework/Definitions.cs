// Stand-in for the DTM framework's definitions (namespace CWBaseDefinitions): the enumerations, the device type and
// function descriptions and the XML helper the DTMs use. Several spellings of one value stand as aliases.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace CWBaseDefinitions
{
    /// <summary>The kind of communication of a bus category.</summary>
    public enum COMMTYPE
    {
        COMMTYPE_UNKNOWN, COMMTYPE_NORMAL, COMMTYPE_HART, COMMTYPE_PROFIBUS, COMM_RS232, COMM_RS485, COMM_RESERVED,
        NOCOMMUNICATION = COMMTYPE_UNKNOWN, BusDtm = COMMTYPE_NORMAL,
    }

    /// <summary>The data set a business object value is addressed in. The stand-in keeps one value per variable, so
    /// every data set names the same value.</summary>
    public enum DATASET
    {
        DATASET_EDITABLE, DATASET_CURRENT, DATASET_DISPLAY,
        COMMON = DATASET_EDITABLE, DS_REVAL = DATASET_EDITABLE, MAIN = DATASET_EDITABLE, LIVE_LIST = DATASET_DISPLAY,
    }

    /// <summary>Whether a business object value is saved with the DTM.</summary>
    public enum PERSISTENT
    {
        NO, YES, MANDATORY,
        NONPERSISTENT = NO, PERSISTENT = YES,
    }

    public enum HANDLING
    {
        READ_WRITE, READ_ONLY, SYNC,
        READONLY = READ_ONLY,
    }

    public enum OBJECT_STATUS { UNCHANGED, CHANGED, SET_ONLINE }

    public enum DTMACCESS
    {
        KONFIG, DTM_ACCESS_BUSTOPO, DTMMNGR_WRITE_READ,
    }

    /// <summary>Language ids as the frame passes them (Windows locale ids).</summary>
    public enum LANGUAGE_ID
    {
        LANGUAGE_ID_ENGLISH_INTERNATIONAL = 1033, LANGUAGE_ID_GERMAN_STANDARD = 1031,
        English = LANGUAGE_ID_ENGLISH_INTERNATIONAL, LANGUAGE_EN = LANGUAGE_ID_ENGLISH_INTERNATIONAL, German = LANGUAGE_ID_GERMAN_STANDARD,
    }

    public enum EXPORT
    {
        NoExport, Element, EXPORT_AS_LIST,
    }

    /// <summary>
    /// The state of a DTM. After InitNew or Load a DTM runs offline (FDT_DEVICE_STATE_RUN); a communication module
    /// moves it through the online states with FDTStateChangeRequest.
    /// </summary>
    public enum FDT_STATE
    {
        FDT_DEVICE_STATE_UNINITIALIZED, FDT_DEVICE_STATE_EMPTY, FDT_DEVICE_STATE_INACTIVE, FDT_DEVICE_STATE_RUN,
        FDT_STATE_ONLINE_CONNECT, FDT_STATE_ONLINE_DOWNLOADING, FDT_STATE_ONLINE_MONITOR_IDLE, FDT_STATE_ONLINE_DISCONNECT,
        FDT_STATE_OFFLINE = FDT_DEVICE_STATE_RUN, OFFLINE = FDT_DEVICE_STATE_RUN, OFFLINE_STARTED = FDT_DEVICE_STATE_RUN,
        CSTATE_BENCH_PARAMETER_SET = FDT_DEVICE_STATE_RUN, CSTATE_BENCH_OFFLINE_PARAMETER_SET = FDT_DEVICE_STATE_RUN,
        ONLINE_STARTED = FDT_STATE_ONLINE_CONNECT, CSTATE_BENCH_ONLINE_PARAMETER_SET = FDT_STATE_ONLINE_MONITOR_IDLE,
    }

    /// <summary>The FDT standard applications a standard function opens.</summary>
    public enum APPLIDS
    {
        APPLID_STANDARD, APPLID_ADJUST, APPLID_ASSET_MANAGEMENT, APPLID_AUDIT_TRIAL_INFORMATION, APPLID_DIAGNOSIS,
        APPLID_FORCE, APPLID_MANAGEMENT, APPLID_OBSERVATION, APPLID_OFFLINE_COMPARISON, APPLID_OFFLINE_PARAMETERIZATION,
        APPLID_ONLINE_COMPARISON, APPLID_ONLINE_PARAMETERIZATION, OFF_CONFIG,
        OFF_ADJUST = APPLID_ADJUST, OFF_ASSETMGMT = APPLID_ASSET_MANAGEMENT, OFF_AUDITTR = APPLID_AUDIT_TRIAL_INFORMATION,
        OFF_DIAG = APPLID_DIAGNOSIS, OFF_FORCE = APPLID_FORCE, OFF_MGMT = APPLID_MANAGEMENT, OFF_OBSERVE = APPLID_OBSERVATION,
        OFF_OFCMP = APPLID_OFFLINE_COMPARISON, OFF_OFPRM = APPLID_OFFLINE_PARAMETERIZATION,
        OFF_ONCMP = APPLID_ONLINE_COMPARISON, OFF_ONPRM = APPLID_ONLINE_PARAMETERIZATION,
    }

    public enum STATUS
    {
        ENABLED, DISABLED, DISPLAY_COMMAND,
        STATUS_OPENABLE = ENABLED, STATUS_DISABLED = DISABLED,
    }

    public enum FEATURE
    {
        NOUI, HAS_UI,
        HASUI = HAS_UI,
    }

    /// <summary>XML namespaces of the FDT documents the framework writes.</summary>
    public static class FdtXml
    {
        public const string DataTypes = "x-schema:FDTDataTypesSchema.xml";
        public const string Parameter = "x-schema:DTMParameterSchema.xml";
        public const string Information = "x-schema:DTMInformationSchema.xml";
        public const string Functions = "x-schema:DTMFunctionsSchema.xml";

        internal static string Date(DateTime date)
        {
            return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
    }

    public static class BaseFunctions
    {
        /// <summary>
        /// Registers the default namespace of the document under <paramref name="prefix"/> and every prefix declared
        /// in the document under its own name, so XPath expressions like "//x:FDT/fdt:..." work on FDT documents.
        /// </summary>
        public static void InitializeXMLNSManager(ref XmlNamespaceManager manager, XmlElement root, string prefix)
        {
            if (root == null)
                return;
            manager.AddNamespace(prefix, root.NamespaceURI);
            foreach (XmlElement element in root.SelectNodes("descendant-or-self::*"))
                foreach (XmlAttribute attribute in element.Attributes)
                    if (attribute.Prefix == "xmlns" && manager.LookupNamespace(attribute.LocalName) == null)
                        manager.AddNamespace(attribute.LocalName, attribute.Value);
        }
    }

    /// <summary>A bus category of a device type (its protocol GUID and name).</summary>
    internal sealed class BusCategoryEntry
    {
        public string Guid;
        public string Name;
        public COMMTYPE CommType;

        internal void Write(XmlWriter w)
        {
            w.WriteStartElement("fdt", "BusCategory", FdtXml.DataTypes);
            w.WriteAttributeString("busCategory", Guid);
            w.WriteAttributeString("name", Name);
            w.WriteAttributeString("commType", CommType.ToString());
            w.WriteEndElement();
        }
    }

    /// <summary>One device type a DTM supports, as listed in its information document.</summary>
    public class DeviceTypeInfo
    {
        private readonly string _name, _vendor, _manufacturerId, _deviceId, _description, _version;
        private readonly DTMACCESS _access;
        private readonly DateTime _date;
        private readonly List<string> _languages = new List<string>();
        private readonly List<BusCategoryEntry> _busCategories = new List<BusCategoryEntry>();
        private string _icon = string.Empty;

        public DeviceTypeInfo(string name, string vendor, string manufacturerId, string deviceId, string description,
            DTMACCESS access, string version, DateTime date)
        {
            _name = name ?? string.Empty;
            _vendor = vendor;
            _manufacturerId = manufacturerId;
            _deviceId = deviceId;
            _description = description;
            _access = access;
            _version = version;
            _date = date;
        }

        public string Name { get { return _name; } }

        public void SetIcon(string icon)
        {
            _icon = icon ?? string.Empty;
        }

        public void AddLanguage(string languageId)
        {
            _languages.Add(languageId);
        }

        public void AddLanguage(LANGUAGE_ID languageId)
        {
            AddLanguage(((int)languageId).ToString(CultureInfo.InvariantCulture));
        }

        public void AddBusCategory(string guid, string name, COMMTYPE commType)
        {
            _busCategories.Add(new BusCategoryEntry { Guid = guid, Name = name, CommType = commType });
        }

        internal void Write(XmlWriter w)
        {
            w.WriteStartElement("fdt", "DtmDeviceType", FdtXml.DataTypes);
            w.WriteAttributeString("manufacturerId", _manufacturerId);
            w.WriteAttributeString("deviceId", _deviceId);
            w.WriteAttributeString("access", _access.ToString());
            w.WriteStartElement("fdt", "VersionInformation", FdtXml.DataTypes);
            w.WriteAttributeString("name", _name);
            w.WriteAttributeString("vendor", _vendor);
            w.WriteAttributeString("version", _version);
            w.WriteAttributeString("date", FdtXml.Date(_date));
            w.WriteAttributeString("description", _description);
            w.WriteAttributeString("icon", _icon);
            w.WriteEndElement();
            w.WriteStartElement("fdt", "BusCategories", FdtXml.DataTypes);
            foreach (var busCategory in _busCategories)
                busCategory.Write(w);
            w.WriteEndElement();
            w.WriteStartElement("fdt", "Languages", FdtXml.DataTypes);
            foreach (var language in _languages)
            {
                w.WriteStartElement("fdt", "LanguageId", FdtXml.DataTypes);
                w.WriteAttributeString("languageId", language);
                w.WriteEndElement();
            }
            w.WriteEndElement();
            w.WriteEndElement();
        }
    }

    /// <summary>The functions a DTM offers, written as the FDT/Functions element of GetFunctions.</summary>
    public class FunctionInfo
    {
        /// <summary>One function entry.</summary>
        public sealed class FunctionEntry
        {
            public bool IsStandard { get; internal set; }
            public APPLIDS ApplicationId { get; internal set; }
            public string Label { get; internal set; }
            public int FunctionId { get; internal set; }
            public STATUS Status { get; set; }
            public FEATURE Feature { get; internal set; }
            public DATASET DataSet { get; internal set; }
        }

        private readonly List<FunctionEntry> _entries = new List<FunctionEntry>();

        public IList<FunctionEntry> Entries { get { return _entries; } }

        public void Clear()
        {
            _entries.Clear();
        }

        public void AddStandardFunction(APPLIDS applicationId, string label, string helpText, int functionId, STATUS status,
            string parameter1, string parameter2, DATASET dataSet)
        {
            _entries.Add(new FunctionEntry
            {
                IsStandard = true, ApplicationId = applicationId, Label = string.IsNullOrEmpty(label) ? applicationId.ToString() : label,
                FunctionId = functionId, Status = status, Feature = FEATURE.HAS_UI, DataSet = dataSet
            });
        }

        public void AddUserFunction(string label, string helpText, string verb, int functionId, STATUS status, FEATURE feature,
            string parameter1, string parameter2, DATASET dataSet)
        {
            _entries.Add(new FunctionEntry
            {
                Label = label, FunctionId = functionId, Status = status, Feature = feature, DataSet = dataSet
            });
        }

        public FunctionEntry GetFunctionEntry(int functionId)
        {
            return _entries.Find(e => e.FunctionId == functionId);
        }

        /// <summary>Standard functions go into a StandardFunctions group, the others follow as Function elements.</summary>
        internal void Write(XmlWriter w)
        {
            w.WriteStartElement("Functions", FdtXml.Functions);
            var standard = _entries.FindAll(e => e.IsStandard);
            if (standard.Count > 0)
            {
                w.WriteStartElement("StandardFunctions", FdtXml.Functions);
                w.WriteAttributeString("label", "StandardFunctions");
                foreach (var entry in standard)
                    WriteEntry(w, "StandardFunction", entry);
                w.WriteEndElement();
            }
            foreach (var entry in _entries.FindAll(e => !e.IsStandard))
                WriteEntry(w, "Function", entry);
            w.WriteEndElement();
        }

        private static void WriteEntry(XmlWriter w, string elementName, FunctionEntry entry)
        {
            w.WriteStartElement(elementName, FdtXml.Functions);
            w.WriteAttributeString("functionId", entry.FunctionId.ToString(CultureInfo.InvariantCulture));
            w.WriteAttributeString("label", entry.Label ?? string.Empty);
            w.WriteAttributeString("hasGUI", entry.Feature == FEATURE.HAS_UI ? "true" : "false");
            w.WriteStartElement("Status", FdtXml.Functions);
            w.WriteAttributeString("enabled", entry.Status == STATUS.DISABLED ? "0" : "1");
            w.WriteEndElement();
            w.WriteEndElement();
        }
    }
}
