// Stand-in for the contracts of the RK512 communication server (namespaces Norvatec.RK512CommServer.Common,
// Norvatec.CommDtm.RK512CommServer.Common and .FlexiLink): only the members the communication DTM 070 uses.
using System;
using System.Collections.Generic;
using FSInterfaces.V1.Station.FlexiLink;
using Jigfdt.Fdt100;
using Norvatec.CommDtm.RK512CommServer.Common;

namespace Norvatec.CommDtm.RK512CommServer.Common
{
    /// <summary>The two channels of the server: the plain RK512 line and the FlexiLink network behind it.</summary>
    public enum RK512CommServerChannel { Rk512, FlexiLink }

    /// <summary>
    /// Function ids of the server. 200 is the scan: the DTM hands it to the FlexiLink channel (network scan) or to the
    /// RK512 channel (line scan), whichever can execute it.
    /// </summary>
    public enum FunctionCode
    {
        Unknown = 0,
        RK512RunScan = 200,
        FunctionIdFlexiLinkLoadNetwork = RK512RunScan,
        FunctionIdFlexiLinkConfigureNetwork = 301,
    }

    public delegate string CreateChildHandler(string parentSystemTag, string channel, string deviceType, string xmlParameter);
    public delegate void ProgressHandler(string text, short progress, bool show);
    public delegate void ErrorHandler(string text);
    public delegate void FunctionCallFinishedHandler(FunctionCode functionId, string invokeId, bool success);
    public delegate void ResponseHandler(string invokeId, string xmlStream);
    public delegate void AbortHandler(string communicationReference);

    /// <summary>A function the server offers to the frame through the DTM.</summary>
    public interface IRK512CommServerDtmFunctionInfo
    {
        FunctionCode FunctionId { get; }
        string Label { get; }
        bool IsStandardFunction { get; }
        bool Enabled { get; }
        bool HasUI { get; }
    }

    public interface IRK512CommServerUIConnector
    {
        IList<IRK512CommServerDtmFunctionInfo> GetFunctions();
        void SetEnabled(FunctionCode functionId, bool enabled);
    }
}

namespace Norvatec.RK512CommServer.Common
{
    /// <summary>The server as the DTM's channels use it.</summary>
    public interface IRK512CommServer
    {
        event FunctionCallFinishedHandler OnFunctionCallFinished;
        event Action OnCloseCommunication;
        /// <summary>Reserves the line for a sequence of operations; calls nest, each Lock needs an Unlock.</summary>
        void Lock();
        void Unlock();
        bool OpenCommunication();
        bool CloseCommunication();
        string GetConfiguration(bool convertBaudratesForPresentation);
        bool ScanRequest(RK512CommServerChannel channel, string channelName, int address, FunctionCode function, string invokeId);
    }
}

namespace Norvatec.CommDtm.RK512CommServer.FlexiLink
{
    public enum FlexiLinkOnlineOperation { Scan, Connect }

    public enum FlexiLinkChannelState { None, ScanInProcess }

    /// <summary>A station of the FlexiLink network.</summary>
    public interface IFlexiLinkDeviceInfo
    {
        FlexiLinkLetter AssignedLetter { get; }
        int EfiAddress { get; }
    }

    /// <summary>The FlexiLink network the server reaches through the head it is connected to.</summary>
    public interface IFlexiLinkNetwork
    {
        bool IsAvailable { get; }
        int HostAddress { get; }
        FlexiLinkMode NetworkEfiConnectionType { get; }
        IEnumerable<IFlexiLinkDeviceInfo> Devices { get; }
        IEnumerable<IFlexiLinkDeviceInfo> ConnectedFlexiLinkDevices { get; }
        bool CheckEnabled(FlexiLinkOnlineOperation operation);
        bool CheckCanPerform(FlexiLinkOnlineOperation operation);
        void Scan();
        event EventHandler NetworkSettingsDownloaded;
    }
}
