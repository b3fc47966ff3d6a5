/*
 * Defines XML-serializable settings: a catalog section whose items each carry a program id, an
 * information string and a list of device type names, and a configuration holding default program
 * ids, a device name, a channel name and three string lists. Load opens the named file,
 * deserializes it with a serializer obtained from XmlSerializerCreator, and returns the result,
 * turning any failure into a logged FileNotFoundException.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Norvatec.Nessy.Misc.Utils;
using log4net;

namespace BelteVex.FSTool.XmlObjects
{
    #region Catalog

    [System.Serializable]
    public class DtmCatalogSection
    {
        /// <summary>
        /// Created once and never replaced; the getter-only property lets the serializer fill it by
        /// adding items rather than assigning a new list.
        /// </summary>
        private readonly List<DtmCatalogItem> _dtmCatalog = new List<DtmCatalogItem>();

        private string _lastModificationComment;
        private string _lastModificationFlag;

        [XmlArray("DtmCatalog"), XmlArrayItem("DtmCatalogItem", typeof (DtmCatalogItem))]
        public List<DtmCatalogItem> DtmCatalog
        {
            get { return _dtmCatalog; }
        }

        public string LastModificationComment
        {
            get { return _lastModificationComment; }
            set { _lastModificationComment = value; }
        }

        public string LastModificationFlag
        {
            get { return _lastModificationFlag; }
            set { _lastModificationFlag = value; }
        }
    }

    [System.Serializable]
    [System.Diagnostics.DebuggerDisplay("Type = {GetType().Name}, DtmProgId = {DtmProgId}, DeviceTypes = {DeviceTypes.Count}")]
    public class DtmCatalogItem
    {
        /// <summary>
        /// No initializer, so a newly constructed item has null here until it is assigned or
        /// deserialized.
        /// </summary>
        [XmlArray("DeviceTypes"), XmlArrayItem("DeviceType", typeof (string))]
        public List<string> DeviceTypes;

        public string DtmInformation;
        public string DtmProgId;
    }

    #endregion

    [System.Serializable]
    public class DtmConfiguration
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof (DtmConfiguration));
        private readonly List<string> _dtmClassIds = new List<string>();
        private readonly List<string> _enabledBusCategories = new List<string>();
        private readonly List<string> _ignoredDeviceTypes = new List<string>();
        /// <summary>
        /// These initial values stay in place whenever the XML omits the matching element, because
        /// deserialization only overwrites fields it finds.
        /// </summary>
        public string ChannelNameForStandalone = "RK512";
        public string DefaultCommDtmProgId = "NorvatecFSCommDtm2.ModDtmMain";
        public string DefaultDeviceDtmProgId = "NorvatecFSHeadDtm.ModDtmMain";
        public string DefaultMainDeviceName = "Uninitialized";

        /// <summary>
        /// Like the catalog list, these three lists exist from construction and are filled in place
        /// when the file is read.
        /// </summary>
        [XmlArray("DtmClassIds"), XmlArrayItem("DtmClassId", typeof (string))]
        public List<string> DtmClassIds
        {
            get { return _dtmClassIds; }
        }

        [XmlArray("IgnoredDeviceTypes"), XmlArrayItem("DeviceTypeName", typeof (string))]
        public List<string> IgnoredDeviceTypes
        {
            get { return _ignoredDeviceTypes; }
        }

        [XmlArray("EnabledBusCategories"), XmlArrayItem("BusCategory", typeof (string))]
        public List<string> EnabledBusCategories
        {
            get { return _enabledBusCategories; }
        }

        public static DtmConfiguration Load(string fileName)
        {
            _log.InfoFormat("Loading DTM configuration from '{0}'...", fileName);

            DtmConfiguration result;
            XmlSerializer xmlSerializer = XmlSerializerCreator.Create<DtmConfiguration>();
            try
            {
                using (TextReader inputStream = new StreamReader(fileName))
                {
                    result = (DtmConfiguration) xmlSerializer.Deserialize(inputStream);
                }
            }
            catch (System.Exception ex)
            {
                _log.Error(ex.Message);
                throw new FileNotFoundException(fileName);
            }
            return result;
        }
    }
}
