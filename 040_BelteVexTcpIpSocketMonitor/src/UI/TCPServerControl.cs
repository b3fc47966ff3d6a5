/*
 * Runs a TCP listener on the local PC at a chosen port and relays traffic between it and an
 * embedded IO control. The button's Tag holds the next action: true runs StartServer on click and
 * false runs StopServer. Hex strings from the IO control are turned into bytes and written through
 * the server. Received bytes come back through ReceiveComplete as hex text. The listening address
 * is the local IP found for the MAC address selected in the adapter status control, so the IP is
 * not typed in.
 */
using System;
using System.Net;
using System.Windows.Forms;
using BelteVex.TcpIpSocketMonitor.NetworkAdapter;
using BelteVex.TcpIpSocketMonitor.TcpIp;
using BelteVex.TcpIpSocketMonitor.UI.HelperClasses;

namespace BelteVex.TcpIpSocketMonitor.UI
{
    public partial class TcpServerControl : UserControl
    {
        private ITcpIpServerProvider _tcpIpServer;
        private string _macAddress = string.Empty;
        private readonly IIOProvider _ioProvider;

        public TcpServerControl()
        {

            InitializeComponent();

            // Tag must start as true so the first click starts listening, because the click
            // handler casts it to bool.
            _btnStartServer.Tag = true;

            _ioProvider = _ioControl;
            // The IO control sends its outgoing hex strings through this handler, and Dispose
            // detaches it again.
            _ioProvider.WriteMessage += OnWriteMessage;

            _networkAdapterStatus.ChangeMacAddress += OnChangeMacAddress;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                _ioProvider.WriteMessage -= OnWriteMessage;
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void _btnStartServer_Click(object sender, EventArgs e)
        {
            if ((bool)_btnStartServer.Tag) { StartServer(); }
            else { StopServer(); }
        }

        /// <summary>
        /// Gets local IP address as string.
        /// </summary>
        private string GetLocalIpAddress()
        {
            _macAddress = _networkAdapterStatus.MacAddress;
            var ipAddress = NetworkAdapterCore.GetIpAddressByMacAddressOrName(_macAddress);

            if (ipAddress == IPAddress.Any.ToString())
            {
                MessageBox.Show(@"Can not connect to: " + "\r\n" +
                                @"MAC address: " + _macAddress + "\r\n" +
                                @"Local IP address: " + ipAddress + "\r\n");
                return string.Empty;
            }

            return ipAddress;
        }

        /// <summary>
        /// Starts listing on local PC for incomming message from the connect to socket of a Gateway.
        /// </summary>
        private void StartServer()
        {
            // EnableControls inverts its argument, so true locks the port and adapter inputs while
            // the server runs. Each failure path below calls it with false to unlock them.
            EnableControls(true);
            _btnStartServer.Text = @"Listen off";

            var ipAddress = GetLocalIpAddress();
            if (ipAddress == string.Empty)
            {
                EnableControls(false);
                _btnStartServer.Text = @"Listen on";
                return;
            }

            _tcpIpServer = new TcpIpServer();

            // If the server cannot start on this address and port, it is dropped and the UI is
            // restored, and Tag stays true so the next click tries again.
            if (!_tcpIpServer.StartServer(ipAddress, (int)_numPort.Value))
            {
                _tcpIpServer = null;
                EnableControls(false);
                _btnStartServer.Text = @"Listen on";

                MessageBox.Show(@"The server could not be started. Please check the port. The port could be used by another programm on the local PC.",
                                @"TCP Server", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Tag flips only after the server has started. The receive handler is attached before
            // auto reading starts.
            _btnStartServer.Tag = false;
            _tcpIpServer.ServerReceiveComplete += ReceiveComplete;
            _tcpIpServer.StartAutoRead();

            // Only after successful listen controls could updating.
            _ioControl.ReadOnly = false;
            _ioControl.UpdateUI = true;
        }

        /// <summary>
        /// Stopps listen incomming messages on the local PC.
        /// </summary>
        private void StopServer()
        {
            _btnStartServer.Text = @"Listen on";
            _btnStartServer.Tag = true;

            // First of all block controls for updating.
            _ioControl.ReadOnly = true;
            _ioControl.UpdateUI = false;

            // Auto reading stops before the server is stopped. Then the handler is detached and
            // the server released.
            _tcpIpServer.StopAutoRead();
            _tcpIpServer.StopServer();
            _tcpIpServer.ServerReceiveComplete -= ReceiveComplete;
            _tcpIpServer = null;
            EnableControls(false);
        }

        /// <summary>
        /// Sets controls enabled for operating.
        /// </summary>
        private void EnableControls(bool enable)
        {
            // Unlike the client control, there is no address input to lock here, only the port and
            // the adapter choice.
            _numPort.Enabled = !enable;
            _networkAdapterStatus.EnableSelectableNetworkAdapter = !enable;
        }

        public void ReceiveComplete(byte[] bytes)
        {
            // Each byte becomes two uppercase hex digits, for example {0x0A, 0xFF} gives "0AFF".
            _ioControl.ReceivedMessage = HelperClass.GetHexStringFromDecimalBytes(bytes);
        }

        public void OnWriteMessage(string message)
        {
            // Each pair of hex characters becomes one byte, for example "00F1" gives {0x00, 0xF1}.
            var bytes = HelperClass.GetHexBytesFromDecimalBytes(message);
            _tcpIpServer.Write(bytes);
        }

        private void OnChangeMacAddress(string activeMacAddress)
        {
            // GetLocalIpAddress reads the MAC from the adapter control again before each start, so
            // this value is replaced then.
            _macAddress = activeMacAddress;
        }
    }
}
