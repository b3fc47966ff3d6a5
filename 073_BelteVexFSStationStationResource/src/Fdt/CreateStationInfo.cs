using System.Collections.Generic;
using FSInterfaces.V1.Station.FlexiLink;

namespace BelteVex.FSStation.Station.Fdt
{
    /// <summary>
    /// What the head DTM tells the station factory about the station to create.
    /// </summary>
    public class CreateStationInfo
    {
        /// <summary>The bus categories the head module requires of its parent (e.g. the RK512 protocol).</summary>
        public IList<string> RequiredBusCategories { get; set; }

        /// <summary>The bus categories of the links the station's modules can offer.</summary>
        public IList<string> SupportedBusCategories { get; set; }

        /// <summary>The FlexiLink network the station belongs to (the parent communication DTM's channel).</summary>
        public IFlexiLinkOperations FlexiLinkOperations { get; set; }

        /// <summary>The station's letter in the FlexiLink network; None for a station outside one.</summary>
        public FlexiLinkLetter Letter { get; set; }
    }
}
