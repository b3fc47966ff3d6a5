using CWGenericBase;

namespace FSHeadDtm
{
    /// <summary>
    /// Builds the frames the head DTM's communication module sends to the parent communication DTM: a connect or
    /// disconnect request of the station's communication proxy goes out as the proxy wrote it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class StationXmlConverter : CWBaseXMLConverter
    {
        /// <summary>The frame of the proxy's pending connect request.</summary>
        public string ConnectRequestXml { get; set; }

        /// <summary>The frame of the proxy's pending disconnect request.</summary>
        public string DisconnectRequestXml { get; set; }

        public override string GetConnectRequest(CWBaseComm communication)
        {
            return string.IsNullOrEmpty(ConnectRequestXml) ? base.GetConnectRequest(communication) : ConnectRequestXml;
        }

        public override string GetDisconnectRequest(CWBaseComm communication)
        {
            return string.IsNullOrEmpty(DisconnectRequestXml) ? base.GetDisconnectRequest(communication) : DisconnectRequestXml;
        }
    }
}
