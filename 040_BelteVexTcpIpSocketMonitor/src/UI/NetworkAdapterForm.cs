/*
 * Dialog that hosts the adapter list with OK and Cancel buttons and exposes the chosen adapter's
 * name, MAC and IP by passing straight through to the frame. Once the frame has loaded and sized
 * itself to its rows, the form fixes its own size to fit.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BelteVex.TcpIpSocketMonitor.UI
{
    public partial class NetworkAdapterForm : Form
    {
        private const int HeightOffset = 25;

        public NetworkAdapterForm()
        {
            InitializeComponent();
            // The frame wires its own Load handler in its constructor, before this one, so the
            // rows and the frame's height already exist when SetControlSize runs.
            _networkAdapterFrame.Load += (sender, e) => SetControlSize();
        }

        public string NetworkAdapterName
        {
            get
            {
                return _networkAdapterFrame.NetworkAdapterName;
            }
            set
            {
                _networkAdapterFrame.NetworkAdapterName = value;
            }
        }

        public string MacAddress
        {
            get 
            { 
                return _networkAdapterFrame.MacAddress; 
            }
            set
            {
                _networkAdapterFrame.MacAddress = value;
            }
        }

        public string IpAddress
        {
            get
            {
                return _networkAdapterFrame.IpAddress;
            }
            set
            {
                _networkAdapterFrame.IpAddress = value;
            }
        }

        private void SetControlSize()
        {
            // Example: a header of 25 plus two rows of 30 gives a frame height of 85; adding the
            // 29-pixel button panel and the offset gives 139. Setting Size, MinimumSize and
            // MaximumSize to the same value stops the user from resizing the form.
            var height = _networkAdapterFrame.Size.Height + _panel.Height + HeightOffset;
            var size = new Size(_networkAdapterFrame.Size.Width, height);
            Size = size;
            MinimumSize = size;
            MaximumSize = size;
        }
    }
}
