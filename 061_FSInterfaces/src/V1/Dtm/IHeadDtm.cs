using FSInterfaces.V1.Station.Fdt;
using FSInterfaces.V1.Station.FlexiLink;

namespace FSInterfaces.V1.Dtm
{
    /// <summary>
    /// The DTM of a head module; it owns the station.
    /// </summary>
    public interface IHeadDtm
    {
        IStation Station { get; }

        /// <summary>
        /// Sets the station up, optionally as a FlexiLink station with the given letter.
        /// </summary>
        void InitStation(string scanXmlParameter, FlexiLinkLetter? letter, IFlexiLinkOperations flexiLinkOperations);
    }
}
