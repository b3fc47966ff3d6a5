/*
 * Lists the network adapters as rows under a header and lets the user mark one as active, keeping
 * that adapter's name, MAC and IP in the frame's properties. The MacAddress set before the control
 * loads decides which adapter starts selected. On Load the rows are built. After that, each row's
 * ChangeMacAddress event goes to OnChangeMacAddress, which keeps a single row active and updates
 * the properties. Header and rows share one set of column widths so their columns line up.
 */
using System;
using System.Windows.Forms;
using BelteVex.TcpIpSocketMonitor.NetworkAdapter;

namespace BelteVex.TcpIpSocketMonitor.UI
{
    public partial class NetworkAdapterFrame : UserControl
    {
        /// <summary>
        /// These widths override the header widths set by the designer, so the header columns match
        /// the row columns.
        /// </summary>
        private const int ColumnWidthImage      = 24;
        private const int ColumnWidthMacAddress = 120;
        private const int ColumnWidthIpAddress  = 100;
        private const int ColumnWidthActive     = 50;

        private string _networkAdapterName      = string.Empty;
        private string _macAddress              = string.Empty;
        private string _ipAddress               = string.Empty;

        public NetworkAdapterFrame()
        {
            InitializeComponent();
            InitGeneralControls();
        }

        public string NetworkAdapterName
        {
            get
            {
                return _networkAdapterName;
            }
            set
            {
                _networkAdapterName = value;
            }
        }
        
        public string MacAddress 
        { 
            get 
            { 
                return _macAddress; 
            }
            set 
            { 
                _macAddress = value; 
            }
        }

        public string IpAddress
        {
            get
            {
                return _ipAddress;
            }
            set
            {
                _ipAddress = value;
            }
        }

        private string DetermineValidMacAddress()
        {
            return NetworkAdapterCore.GetValidMacAddressByMacAddress(MacAddress);
        }

        private void ShowNetworkAdapters()
        {
            //  When network adapter is not available the forms stops here!
            var activeMacAddress = DetermineValidMacAddress();
            // If the stored MAC does not resolve to a valid one, the frame keeps only the header
            // and its designer size.
            if (activeMacAddress == "")
            {
                return;
            }

            var networkAdapters = NetworkAdapterCore.GetMacAddressesOrNamesOfNetworkAdapters();
            // Height starts at the header and grows by each row's height, e.g. 25 + 3 rows of 30 =
            // 115, and then becomes the frame's height.
            var height = _networkAdapterHeaderRow.Height;

            foreach (var networkAdapter in networkAdapters)
            {
                var networkAdapterRow = new NetworkAdapterRow();
                InitNetworkAdapterRow(networkAdapterRow);
                // The handler is attached before Active is set, so marking the row active below
                // already raises ChangeMacAddress.
                networkAdapterRow.ChangeMacAddress += OnChangeMacAddress;

                networkAdapterRow.NetworkAdapterName = NetworkAdapterCore.GetNetworkAdapterNameByMacAddressOrName(networkAdapter, false);
                networkAdapterRow.MacAddress = networkAdapter;
                networkAdapterRow.IpAddress = NetworkAdapterCore.GetIpAddressByMacAddressOrName(networkAdapter);
                if (activeMacAddress == networkAdapter)
                {
                    networkAdapterRow.Active = true;
                    // The row is not yet in the panel, so the OnChangeMacAddress call raised by
                    // setting Active cannot find it. These lines copy its values into the frame
                    // directly.
                    MacAddress = networkAdapterRow.MacAddress;
                    NetworkAdapterName = networkAdapterRow.NetworkAdapterName;
                    IpAddress = networkAdapterRow.IpAddress;
                }

                networkAdapterRow.Width = _flowLayoutPanel.Width;
                height += networkAdapterRow.Height;

                _flowLayoutPanel.Controls.Add(networkAdapterRow);
            }

            Size = new System.Drawing.Size(_networkAdapterHeaderRow.Width, height);
        }

        private static void InitNetworkAdapterRow(NetworkAdapterRow row)
        {
            row.PictureBoxWidthImage = ColumnWidthImage;
            row.LabelWidthMacAddress = ColumnWidthMacAddress;
            row.LabelWidthIPAddress = ColumnWidthIpAddress;
            row.LabelWidthActive = ColumnWidthActive;
        }

        private void InitNetworkAdapterHeaderRow()
        {
            _networkAdapterHeaderRow.PictureBoxWidthImage = ColumnWidthImage;
            _networkAdapterHeaderRow.LabelWidthMacAddress = ColumnWidthMacAddress;
            _networkAdapterHeaderRow.LabelWidthIPAddress = ColumnWidthIpAddress;
            _networkAdapterHeaderRow.LabelWidthActive = ColumnWidthActive;
        }

        private void InitGeneralControls()
        {
            InitNetworkAdapterHeaderRow();
            _flowLayoutPanel.FlowDirection = FlowDirection.TopDown;
        }

        /// <summary>
        /// Each row is its own container, so the rows' radio buttons do not clear one another. This
        /// loop checks the row with the given MAC and unchecks all the others. Unchecking raises no
        /// further event, because rows only report a change when they become checked.
        /// </summary>
        private void OnChangeMacAddress(string activeMacAddress)
        {
            foreach (Control control in _flowLayoutPanel.Controls)
            {
                if (control is NetworkAdapterRow)
                {
                    if (((NetworkAdapterRow)control).MacAddress == activeMacAddress)
                    {
                        ((NetworkAdapterRow)control).Active = true;
                        MacAddress = activeMacAddress;
                        NetworkAdapterName = ((NetworkAdapterRow)control).NetworkAdapterName;
                        IpAddress = ((NetworkAdapterRow)control).IpAddress;
                    }
                    else
                    {
                        ((NetworkAdapterRow)control).Active = false;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the header and every row as wide as the panel whenever it resizes. Rows added
        /// during loading get the panel width when they are created.
        /// </summary>
        private void _flowLayoutPanel_SizeChanged(object sender, EventArgs e)
        {
            foreach (var control in _flowLayoutPanel.Controls)
            {
                ((Control)control).Width = _flowLayoutPanel.Width;
            }
        }

        private void NetworkAdapterFrame_Load(object sender, EventArgs e)
        {
            ShowNetworkAdapters();
        }
    }
}
