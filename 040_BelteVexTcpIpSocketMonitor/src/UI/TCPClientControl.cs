/*
 * Connects the local PC as a TCP client to a remote address and port, and relays traffic between
 * that connection and an embedded IO control. The connect button's Tag holds the next action: true
 * runs Connect on click and false runs Disconnect. Hex strings from the IO control are turned into
 * bytes and written to the client. Received bytes come back through ReceiveComplete as hex text.
 * The local IP is looked up from the MAC address selected in the adapter status control.
 */
using System;
using System.Net;
using System.Windows.Forms;
using BelteVex.TcpIpSocketMonitor.NetworkAdapter;
using BelteVex.TcpIpSocketMonitor.TcpIp;
using BelteVex.TcpIpSocketMonitor.UI.HelperClasses;

namespace BelteVex.TcpIpSocketMonitor.UI
{
    public partial class TcpClientControl : UserControl
    {
        private ITcpIpClientProvider _tcpIpClient;
        private string _macAddress = string.Empty;
        private readonly IIOProvider _ioProvider;

        public TcpClientControl()
        {

            InitializeComponent();

            // Tag must start as true so the first click runs Connect, because the click handler
            // casts it to bool.
            _btnConnect.Tag = true;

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

        private void _btnConnect_Click(object sender, EventArgs e)
        {
            if ((bool)_btnConnect.Tag) { Connect(); }
            else { Disconnect(); }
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
                                @"Local IP address: " + ipAddress + "\r\n",
                @"TCP Client", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return string.Empty;
            }

            return ipAddress;
        }

        /// <summary>
        /// Connects the local PC as TCP client to the listener socket of a Gateway.
        /// </summary>
        private void Connect()
        {
            // EnableControls inverts its argument, so true locks the address, port and adapter
            // inputs. Each failure path below calls it with false to unlock them.
            EnableControls(true);
            _btnConnect.Text = @"Disconnect";

            var ipAddress = GetLocalIpAddress();
            if (ipAddress == string.Empty)
            {
                EnableControls(false);
                _btnConnect.Text = @"Connect";
                return;
            }

            _tcpIpClient = new TcpIpClient();

            // On failure the client is dropped and the UI is restored, and Tag stays true so the
            // next click tries again.
            if (!_tcpIpClient.Connect(ipAddress, _ipControl.FormattedAddress, (int)_numPort.Value))
            {
                _tcpIpClient = null;
                EnableControls(false);
                _btnConnect.Text = @"Connect";

                MessageBox.Show(@"The connection failed. Please check the IP address and the port.", 
                                @"TCP Client", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Tag flips only after a successful connect. The receive handler is attached before
            // auto reading starts.
            _btnConnect.Tag = false;
            _tcpIpClient.ClientReceiveComplete += ReceiveComplete;
            _tcpIpClient.StartAutoRead();

            // Only after successful connecting controls could updating.
            _ioControl.ReadOnly = false;
            _ioControl.UpdateUI = true;
        }

        /// <summary>
        /// Disconnects the local PC as TCP client from the listener socket of a Gateway
        /// </summary>
        private void Disconnect()
        {
            _btnConnect.Text = @"Connect";
            _btnConnect.Tag = true;

            // First of all block controls for updating.
            _ioControl.ReadOnly = true;
            _ioControl.UpdateUI = false;

            // Auto reading stops before the connection is closed. Then the handler is detached and
            // the client released.
            _tcpIpClient.StopAutoRead();
            _tcpIpClient.Disconnect();
            _tcpIpClient.ClientReceiveComplete -= ReceiveComplete;
            _tcpIpClient = null;
            EnableControls(false);
        }

        private void EnableControls(bool enable)
        {
            _ipControl.Enabled = !enable;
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
            _tcpIpClient.Write(bytes);
        }

        private void OnChangeMacAddress(string activeMacAddress)
        {
            _macAddress = activeMacAddress;
        }
    }
}
