/*
 * Shows one adapter as a row whose text properties read and write the labels directly, so the
 * labels hold the only copy of the name, MAC and IP. The width properties size the fixed columns,
 * while the name label fills the rest and truncates with an ellipsis. Active maps onto the row's
 * radio button. Turning it on, from code or by a click, raises ChangeMacAddress with the row's
 * MAC.
 */
using System.Windows.Forms;

namespace BelteVex.TcpIpSocketMonitor.UI
{
    public partial class NetworkAdapterRow : UserControl, IMacAddressProvider
    {
        public NetworkAdapterRow()
        {
            InitializeComponent();
        }

        public string NetworkAdapterName
        {
            get
            {
                return _lblName.Text;
            }
            set
            {
                _lblName.Text = value;
            }
        }

        public string MacAddress
        {
            get
            {
                return _lblMacAddress.Text;
            }
            set
            {
                _lblMacAddress.Text = value;
            }
        }

        public string IpAddress
        {
            get
            {
                return _lblIpAddress.Text;
            }
            set
            {
                _lblIpAddress.Text = value;
            }
        }

        public bool Active
        {
            get
            {
                return _rbActive.Checked;
            }
            set
            {
                _rbActive.Checked = value;
            }
        }

        public int PictureBoxWidthImage
        {
            get
            {
                return _pbImage.Width;
            }
            set
            {
                _pbImage.Width = value;
            }
        }

        public int LabelWidthMacAddress
        {
            get
            {
                return _lblMacAddress.Width;
            }
            set
            {
                _lblMacAddress.Width = value;
            }
        }

        public int LabelWidthIPAddress
        {
            get
            {
                return _lblIpAddress.Width;
            }
            set
            {
                _lblIpAddress.Width = value;
            }
        }

        public int LabelWidthActive
        {
            get
            {
                return _rbActive.Width;
            }
            set
            {
                _rbActive.Width = value;
            }
        }

        public event ChangeMacAddressEventHandler ChangeMacAddress;

        /// <summary>
        /// Fires only on the change to checked. Unchecking a row, as the owner does when another
        /// row becomes active, raises nothing, so the handlers never call each other in a loop.
        /// </summary>
        private void _rbActive_CheckedChanged(object sender, System.EventArgs e)
        {
            if (_rbActive.Checked)
            {
                ChangeMacAddress(MacAddress);
            }
        }
    }
}
