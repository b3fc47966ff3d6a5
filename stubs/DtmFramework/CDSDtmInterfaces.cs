// Stand-in for the CDS DTM interfaces (CDSDtmInterfaces): the topology notifications a CDS frame sends to a gateway
// DTM and the two interfaces the head DTM asks of its children. Only the members the DTMs use.
namespace CDSDtmInterfaces
{
    /// <summary>Implemented by a gateway DTM; the frame reports children it adds, removes or has loaded below a channel.</summary>
    public interface ICDSTopology
    {
        void OnAddChild(string channelPath, string childSystemTag);
        void OnRemoveChild(string channelPath, string childSystemTag);
        void OnAfterLoaded(string channelPath, string childSystemTag);
    }

    /// <summary>Named parameters of a DTM, besides its FDT parameter document.</summary>
    public interface ICdsParameters
    {
        string GetParameter(string parameterName);
    }

    /// <summary>Whether a DTM in a chain can take a child of the given device type.</summary>
    public interface ICDSTopologyInfo
    {
        bool AddChildPossible(string fdtName);
    }
}
