/*
 * Wraps the FDT parameter XML of one DTM in the topology and gives typed access to its tag, device
 * name and slot number. Load fetches the DTM by system tag, reads its parameters and releases it
 * again; failures give an empty instance. Reads parse the stored string again on every access,
 * setters rewrite the stored string, and UpdateDtm pushes it back to the DTM, so a caller loads,
 * changes values, then calls UpdateDtm.
 */
using System.Xml;
using System;
using System.Globalization;
using CWBaseDefinitions;
using CWGenericBase;
using Jigfdt.Fdt100;
using ExceptionHandler = FSModuleDtm.ExceptionHandler;
using CToolFunctions = Norvatec.CommDtm.RK512CommDtm.CToolFunctions;

namespace FSHeadDtm {
    sealed class FdtParameterXml {
        const string SlotNumberXPath = "//x:FDT//x:DtmDevice//x:BusInformation//x:SlaveAddress/@slaveAddress";
        const string TagNameXPath = "//x:FDT/x:DtmDevice/@fdt:tag";
        const string DeviceNameXPath = "//x:FDT//fdt:DtmDeviceType//fdt:VersionInformation/@name";

        string _xml;

        /// <summary>
        /// Loads the FdtParameterXml.
        /// </summary>
        /// <param name="topology">the PacTopology.</param>
        /// <param name="systemTag">the systemTag of the Dtm stored in the PacTopology.</param>
        /// <returns>new FdtParameterXml.</returns>
        public static FdtParameterXml Load(PacTopology topology, string systemTag) {
            IDtm dtm = null;
            try {
                dtm = topology.GetDtmForSystemTag(systemTag);
                var dtmParameter = dtm as IDtmParameter;
                if(dtmParameter != null) {
                    return new FdtParameterXml(dtmParameter.GetParameters("FDT"));
                }
                // A DTM that does not implement IDtmParameter yields Empty.
                return Empty;
            }
            catch(Exception ex) {
                // Any failure is reported and swallowed, so callers only see IsEmpty and cannot
                // tell it apart from a DTM without parameters.
                ExceptionHandler.Handle(null, TRACE_MODULE.TM_NONE, ex);
                return Empty;
            }
            finally {
                // The release runs on every exit path, but only when the DTM was obtained, pairing
                // each get with one release.
                if(dtm != null) {
                    topology.ReleaseDtmForSystemTag(systemTag);
                }
            }
        }

        public static FdtParameterXml FromXml(string xml) {
            return new FdtParameterXml(xml);
        }

        FdtParameterXml(string xml) {
            _xml = xml;
        }

        /// <summary>
        /// A fresh instance per call; its setters do nothing, because ChangeNode skips empty XML.
        /// </summary>
        public static FdtParameterXml Empty {
            get { return new FdtParameterXml(string.Empty); }
        }

        /// <summary>
        /// Gets or sets the TagName.
        /// </summary>
        public string TagName {
            get {
                var node = SelectNode(TagNameXPath);
                // A missing tag attribute yields an empty string rather than null.
                if(node == null) return string.Empty;

                return node.InnerText;
            }
            set { ChangeNode(TagNameXPath, value); }
        }

        /// <summary>
        /// Gets whether the TagNameParameter exists.
        /// </summary>
        public bool HasTagNameParameter {
            get { return SelectNode(TagNameXPath) != null; }
        }

        /// <summary>
        /// Gets the DeviceName.
        /// </summary>
        public string DeviceName {
            get {
                var node = SelectNode(DeviceNameXPath);
                if(node == null) return string.Empty;

                return node.InnerText;
            }
        }

        /// <summary>
        /// Gets or sets the SlotNumber.
        /// </summary>
        public int SlotNumber {
            get {
                var node = SelectNode(SlotNumberXPath);
                // A missing slot reads as 0, the same as a real slot 0; HasSlotNumberParameter
                // tells the two cases apart.
                if(node == null) return 0;

                return CToolFunctions.ToInt(node.InnerText);
            }
            // Invariant culture keeps the written number free of the thread culture's formatting.
            set { ChangeNode(SlotNumberXPath, value.ToString(CultureInfo.InvariantCulture)); }
        }

        /// <summary>
        /// Gets whether the SlotNumberParameter exists.
        /// </summary>
        public bool HasSlotNumberParameter {
            get { return SelectNode(SlotNumberXPath) != null; }
        }

        /// <summary>
        /// Gets the Xml.
        /// </summary>
        public string Xml {
            // Xml never returns null, even if the DTM handed back null parameters.
            get { return _xml ?? string.Empty; }
        }

        /// <summary>
        /// Gets whether the FdtParameterXml is empty.
        /// </summary>
        public bool IsEmpty {
            get { return string.IsNullOrEmpty(_xml); }
        }

        /// <summary>
        /// Selects xmlnode with XPath.
        /// </summary>
        /// <param name="xPath">xpath.</param>
        /// <returns>selected xmlnode.</returns>
        XmlNode SelectNode(string xPath) {
            // Nothing is cached; every read parses the whole string again.
            if(string.IsNullOrEmpty(_xml)) {
                return null;
            }

            var seeker = new XmlSeeker(_xml);
            return seeker.SelectSingleNode(xPath);
        }

        /// <summary>
        /// Changes the xmlnode value with the specified xpath.
        /// </summary>
        /// <param name="xPath">xpath.</param>
        /// <param name="value">new value.</param>
        void ChangeNode(string xPath, string value) {
            if(string.IsNullOrEmpty(_xml)) {
                return;
            }

            var doc = new XmlDocument();
            // Malformed XML makes LoadXml throw, and the exception leaves the setter.
            doc.LoadXml(_xml);

            var mgr = new XmlNamespaceManager(doc.NameTable);
            BaseFunctions.InitializeXMLNSManager(ref mgr, doc.DocumentElement, "x");

            var modelNode = doc.SelectSingleNode(xPath, mgr);
            // A missing node leaves the XML unchanged without error, so setting SlotNumber on XML
            // that lacks SlaveAddress has no effect.
            if(modelNode == null) {
                return;
            }

            modelNode.Value = value;
            // The stored string is replaced by the re-serialized document, so later reads and
            // UpdateDtm see the change.
            _xml = doc.OuterXml;
        }

        /// <summary>
        /// Updates the Dtm Parameters.
        /// </summary>
        /// <param name="topology">the PacTopology.</param>
        /// <param name="systemTag">the systemTag of Dtm.</param>
        public void UpdateDtm(PacTopology topology, string systemTag) {
            // An empty instance never writes, so a failed Load cannot blank the DTM's parameters.
            if(this.IsEmpty) return;

            IDtm dtm = null;
            try {
                dtm = topology.GetDtmForSystemTag(systemTag);
                var dtmParameter = dtm as IDtmParameter;
                if(dtmParameter != null) {
                    dtmParameter.SetParameters("FDT", this.Xml);
                }
            }
            catch(Exception ex) {
                // Write failures are reported and swallowed; the void return gives the caller no
                // sign of them.
                ExceptionHandler.Handle(null, TRACE_MODULE.TM_NONE, ex);
            }
            finally {
                if(dtm != null) {
                    topology.ReleaseDtmForSystemTag(systemTag);
                }
            }
        }

        public override string ToString() {
            return this.Xml;
        }
    }
}
