// Stand-in for the FDT 1.x interop assembly (Jigfdt.Fdt100): the FDT interfaces that the DTMs implement and that an
// FDT frame implements, with only the members the DTMs and the framework stand-in call. The frame itself is not part
// of this repository; the tests play its part.
using System;

namespace Jigfdt.Fdt100
{
    /// <summary>A device type manager as the frame sees it.</summary>
    public interface IDtm
    {
        /// <summary>Hands the DTM its system tag and the frame's services.</summary>
        bool Environment(string systemTag, IFdtContainer container);
        bool InitNew(string deviceType);
        bool Config(string userInfo);
        bool SetLanguage(int languageId);
        bool SetCommunication(IFdtCommunication communication);
        bool PrepareToReleaseCommunication();
        bool ReleaseCommunication();
        bool PrepareToRelease();
        /// <summary>The DTM's functions as FDT XML (a document with an FDT/Functions element).</summary>
        string GetFunctions(string operationState);
        bool InvokeFunctionRequest(string invokeId, string functionCall);
    }

    public interface IDtmInformation
    {
        /// <summary>The DTM's information document: its device types with bus categories and languages.</summary>
        string GetInformation(string protocolId);
    }

    public interface IDtmParameter
    {
        string GetParameters(string parameterPath);
        bool SetParameters(string parameterPath, string xmlDocument);
    }

    public interface IDtmOnlineParameter
    {
        bool DownloadRequest(string invokeId, string parameterPath);
        bool UploadRequest(string invokeId, string parameterPath);
        bool CancelAction(string invokeId);
    }

    public interface IDtmActiveXInformation
    {
        string GetActiveXProgId(string functionCall);
        string GetActiveXGuid(string functionCall);
    }

    /// <summary>Events the frame sends to a parent DTM.</summary>
    public interface IFdtEvents
    {
        bool OnChildParameterChanged(string systemTag);
    }

    /// <summary>Communication offered by a communication or gateway channel to its children.</summary>
    public interface IFdtCommunication
    {
        bool ConnectRequest(IFdtCommunicationEvents callBack, string invokeId, string protocolId, string fieldbusFrame);
        bool DisconnectRequest(string invokeId, string fieldbusFrame);
        bool TransactionRequest(string invokeId, string fieldbusFrame);
        void Abort(string fieldbusFrame);
        string GetSupportedProtocols();
        bool SequenceBegin(string fieldbusFrame);
        bool SequenceEnd(string fieldbusFrame);
        bool SequenceStart(string fieldbusFrame);
    }

    /// <summary>Answers of a communication channel to the one that asked.</summary>
    public interface IFdtCommunicationEvents
    {
        void OnConnectResponse(string invokeId, string response);
        void OnDisconnectResponse(string invokeId, string response);
        void OnTransactionResponse(string invokeId, string response);
        void OnAbort(string communicationReference);
    }

    public interface IFdtChannel
    {
        string GetChannelPath();
    }

    /// <summary>The frame asks a channel before and after it adds or removes a child DTM.</summary>
    public interface IFdtChannelSubTopology
    {
        bool ValidateAddChild(string childSystemTag);
        bool ValidateRemoveChild(string childSystemTag);
        bool OnAddChild(string childSystemTag);
        bool OnRemoveChild(string childSystemTag);
    }

    /// <summary>The frame's services handed to a DTM in IDtm.Environment.</summary>
    public interface IFdtContainer
    {
        IFdtTopology Topology { get; }
        IDtmEvents Events { get; }
        IFdtActiveX ActiveX { get; }
    }

    /// <summary>The frame's project tree.</summary>
    public interface IFdtTopology
    {
        /// <summary>The system tags of the DTMs below a channel (channel path: parent system tag + "/" + channel name).</summary>
        string[] GetChildNodes(string systemTag, string channelPath);
        /// <summary>The parent's system tag and the channel path the DTM hangs on; false for a DTM without parent.</summary>
        bool GetParentNodes(string systemTag, out string parentSystemTag, out string[] channelPaths);
        /// <summary>Creates a child DTM from a DTM info list entry below a channel; its system tag, or empty.</summary>
        string CreateChild(string deviceInfoXml, string channelPath);
        bool DeleteChild(string childSystemTag, string channelPath);
        IDtm GetDtmForSystemTag(string systemTag);
        void ReleaseDtmForSystemTag(string systemTag);
        /// <summary>The list of all device types the frame knows (DTMInfoListSchema).</summary>
        string GetDtmInfoList();
    }

    /// <summary>Events a DTM sends to the frame.</summary>
    public interface IDtmEvents
    {
        void OnErrorMessage(string systemTag, string errorMessage);
        void OnProgress(string systemTag, string title, short percent, bool show);
        void OnParameterChanged(string systemTag);
        void OnFunctionChanged(string systemTag);
        void OnDownloadFinished(string systemTag, string invokeId, bool success);
        void OnUploadFinished(string systemTag, string invokeId, bool success);
        void OnInvokedFunctionFinished(string systemTag, string invokeId, bool success);
        void OnStateChanged(string systemTag, int newState);
    }

    /// <summary>The frame opens user interfaces of DTMs.</summary>
    public interface IFdtActiveX
    {
        bool OpenActiveXRequest(string systemTag, int functionId, ref string result);
    }
}

namespace Jigfdt.Fdt100
{
    public interface IDtmDocumentation
    {
        string GetDocumentation(string functionCall);
    }
}
