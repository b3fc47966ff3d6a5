using FSInterfaces.V1.Station.UI;

namespace FSInterfaces.V1.Station.FlexiLink
{
    /// <summary>
    /// A station's side of the FlexiLink network.
    /// </summary>
    public interface IFlexiLinkStation
    {
        IFlexiLinkProcessImage ProcessImage { get; }
        void ShowProcessImageView();
        void OnFlexiLinkUIVisibleChanged(StationView flexiLinkView);
    }
}
