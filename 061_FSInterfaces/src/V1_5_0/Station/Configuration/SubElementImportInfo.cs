using System.Collections.Generic;

namespace FSInterfaces.V1_5_0.Station.Configuration
{
    /// <summary>
    /// Contains information about imported subelements
    /// </summary>
    public class SubElementImportInfo : FSInterfaces.V1.ChannelParameter.IChannelParamContainer
    {
        public SubElementImportInfo()
        {
            // Parameters has only a private setter, so this dictionary is the one callers fill. It
            // starts empty rather than null.
            Parameters = new Dictionary<V1.ChannelParameter.ChannelParameterId, V1.ChannelParameter.IChannelParameter>();
        }

        /// <summary>
        /// The newly created subelement
        /// </summary>
        public FSInterfaces.V1.Element.ISubElement CreatedSubElement { get; set; }

        /// <summary>
        /// The pin at which the subelement has been placed
        /// </summary>
        public string Pin { get; set; }

        /// <summary>
        /// The tag name of the subelement
        /// </summary>
        public string TagName { get; set; }

        /// <summary>
        /// The number of pieces in the subelement
        /// </summary>
        public int? PieceCount { get; set; }

        /// <summary>
        /// Gets all imported parameters
        /// </summary>
        public IDictionary<V1.ChannelParameter.ChannelParameterId, V1.ChannelParameter.IChannelParameter> Parameters { get; private set; }

        /// <summary>
        /// Gets or sets all nessy FEs that are able to formally contain this subelement
        /// </summary>
        public IList<V1_6_1.Element.INessyFE> PossibleNessyFEs { get; set; }

        /// <summary>
        /// Returns a description containing the pin
        /// </summary>
        /// <returns>A description containing the pin</returns>
        public override string ToString()
        {
            // A null Pin yields "Subelement at ", because string concatenation treats null as
            // empty.
            return "Subelement at " + this.Pin;
        }
    }
}
