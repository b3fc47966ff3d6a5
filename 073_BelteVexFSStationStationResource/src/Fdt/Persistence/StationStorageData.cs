using System;
using System.Collections.Generic;
using FSInterfaces.V1.Station.FlexiLink;

namespace BelteVex.FSStation.Station.Fdt.Persistence
{
    /// <summary>
    /// The saved form of a station (serialized with the BinaryFormatter, zipped and Base64-encoded, as the
    /// reporting's project loader reads it).
    /// </summary>
    [Serializable]
    public sealed class StationStorageData
    {
        public string HeadFdtName { get; set; }
        public string HeadTagName { get; set; }
        public FlexiLinkLetter Letter { get; set; }
        public string[] ChannelNames { get; set; }
        public string[][] ModuleFdtNames { get; set; }
        public string[][] ModuleTagNames { get; set; }
        /// <summary>The block contents read from the device when the station was created by a scan.</summary>
        public Dictionary<int, byte[]> ScannedBlocks { get; set; }
        /// <summary>The station's report (Base64 of the zipped report XML); this station writes none.</summary>
        public string ReportXmlData { get; set; }
    }
}
