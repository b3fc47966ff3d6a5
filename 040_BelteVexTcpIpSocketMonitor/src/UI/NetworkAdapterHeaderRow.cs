/*
 * Column header line for the adapter list. Its four width properties read and write the widths of
 * the image box and the MAC, IP and Active labels. The name label is docked to fill, so it takes
 * whatever width the fixed columns leave. These widths must match the rows' widths for the columns
 * to align.
 */
using System.Windows.Forms;

namespace BelteVex.TcpIpSocketMonitor.UI
{
    public partial class NetworkAdapterHeaderRow : UserControl
    {
        public NetworkAdapterHeaderRow()
        {
            InitializeComponent();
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
                return _lblActive.Width; 
            }
            set
            {
                _lblActive.Width = value;
            }
        }
    }
}
