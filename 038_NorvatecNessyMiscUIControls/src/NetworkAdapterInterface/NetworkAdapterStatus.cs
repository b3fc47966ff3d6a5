using Dorreren.ResourceManagement;
using log4net;
using Norvatec.Nessy.Misc.Resources;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.Utils.NetworkAdapterInterface;
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Norvatec.Nessy.Misc.UIControls.NetworkAdapterInterface
{
    /// <summary>
    /// This user control allows the user of choosing a network adapter via GUI and to get it's IP address
    /// </summary>
    /// <remarks>
    /// This UI control reacts with APIs of NIC management taken from framework System.Net.NetworkInformation.
    /// Nic MAC address is checked with regular expression. if the MAC address is not in right format such as 0901.4BB8.7B0B it is changed to
    /// 09:01:4B:B8:7B:0B. <br/>
    /// <br/>
    /// @Note: Since these APIs of NIC management don't work on Linux, this UI control is only supported on Windows.<br/>
    /// </remarks>
    public partial class NetworkAdapterStatus : UserControl
    {
        #region Attributes

        /// <summary>
        /// MAC address of the chosen network adapter
        /// </summary>
        /// <remarks>
        /// The MAC address can not only be returned but also defined. It is verified with regular expression that the MAC address is
        /// of right format. In wrong format MAC address is converted to right format.
        /// </remarks>
        public string MacAddress
        {
            get
            {
                // The flag starts false, so the first read normalises the stored value and
                // refreshes the labels. After that the value is returned as stored.
                if (!_isMacAddressValid)
                {
                    _macAddress = DetermineValidMacAddress(_macAddress);
                }

                return _macAddress;
            }
            set
            {
                // Every assignment is normalised at once and also sets the flag to true. The
                // stored value is therefore never the raw input.
                _macAddress = value;
                _macAddress = DetermineValidMacAddress(_macAddress);
            }
        }
        /// <summary>
        /// Assigning this field directly skips normalisation and leaves the labels unchanged. Only
        /// the combo box handler writes it directly.
        /// </summary>
        private string _macAddress;
        private bool _isMacAddressValid;

        /// <summary>
        /// Dictionary between Id of Item objects in selection combo box and related network adapters
        /// </summary>
        private readonly Dictionary<int, string> _listNetworkAdapters = new Dictionary<int, string>();
        #endregion

        /// <summary>
        /// c'tor
        /// </summary>
        public NetworkAdapterStatus()
        {
            // The combo box and labels must exist before anything below touches them.
            InitializeComponent();

            _textLocalizer.ResourcePackage = ResourceHelper.ResourcePackage;

            _isMacAddressValid = false;
            _pbImage.Image = _image.CachedNetworkAdapter;
            // The list is filled in the constructor, so it is ready before Load runs and before
            // the host sets MacAddress. This lets UpdateStatusText find a matching entry.
            InitComboBoxNetworkAdapterInterfaces();
        }

        #region Event generation
        /// <summary>
        /// Event, that is generated if network adapter is chosen from GUI.
        /// </summary>
        public event ChangeMacAddressEventHandler ChangeMacAddress;
        #endregion
        #region Private Operation

        /// <summary>
        /// Check if MAC address is valid and update status text
        /// </summary>
        /// <param name="macAddress">MAC address to be checked</param>
        /// <returns>checked MAC address</returns>
        /// <remarks>
        /// Only to check a MAC address in string format, because a network adapter can have many IP addresss, therefore IP address should be
        /// parametrized.
        /// </remarks>
        private string DetermineValidMacAddress(string macAddress)
        {
            string validMacAddress = NetworkAdapterCore.GetValidMacAddressByMacAddress(macAddress);

            // Setting the combo box text here may select a matching entry. That selection raises
            // SelectedIndexChanged, which then fires ChangeMacAddress.
            UpdateStatusText(validMacAddress);

            _isMacAddressValid = true;
            return validMacAddress;
        }

        /// <summary>
        /// Init MAC address combo box and <see cref="_listNetworkAdapters"/>
        /// </summary>
        private void InitComboBoxNetworkAdapterInterfaces()
        {
            try
            {
                // Only the items are cleared, not the dictionary. Calling this method a second
                // time would add duplicate keys and throw.
                this._cbNetworkAdapterInterfaces.Items.Clear();
                List<string> listMacAddressesOfNetworkAdapters = NetworkAdapterCore.GetMacAddressesOfNetworkAdapters();
                foreach (string macAddress in listMacAddressesOfNetworkAdapters)
                {
                    string networkAdapterName = NetworkAdapterCore.GetNetworkAdapterNameByMacAddress(macAddress);
                    this._cbNetworkAdapterInterfaces.Items.Add(networkAdapterName);
                    // Items are only ever appended, so the new item's index equals Count - 1. That
                    // index is the key used to look up the MAC address on selection.
                    int idItemOfNetworkAdapter = this._cbNetworkAdapterInterfaces.Items.Count - 1;
                    this._listNetworkAdapters.Add(idItemOfNetworkAdapter, macAddress);
                }
            }
            catch (NetworkInformationException e)
            {
                // On failure the error is only logged. The combo box keeps whatever adapters were
                // added before the exception, possibly none.
                LogManager.GetLogger(this.GetType()).Info("Couldn't get network adapter information: " + e.Message, e);
            }
            catch (UnauthorizedAccessException e)
            {
                LogManager.GetLogger(this.GetType()).Info("Couldn't get network adapter information: " + e.Message, e);
            }
        }

        /// <summary>
        /// Update all GUI elements reflecting the chosen network adapter
        /// </summary>
        /// <param name="macAddress">MAc address of newly chosen network adapter from combo box</param>
        private void UpdateStatusText(string macAddress)
        {
            this._cbNetworkAdapterInterfaces.Text = NetworkAdapterCore.GetNetworkAdapterNameByMacAddress(macAddress);
            this._lblNetwokAdapterMacAddress.Text = macAddress;
            this._lblNetwokAdapterIpAddress.Text = NetworkAdapterCore.GetIpAddressByMacAddress(macAddress);
        }
        #endregion
        #region Events
        /// <summary>
        /// This re-applies the stored value once the control is shown. The labels then reflect a
        /// MacAddress set before loading, or an empty value if none was set.
        /// </summary>
        private void NetworkAdapterStatus_Load(object sender, EventArgs e)
        {
            DetermineValidMacAddress(this._macAddress);
        }

        private void CBNetworkAdapterInterfaces_SelectedIndexChanged(object sender, EventArgs e)
        {
            int idItemOfCurrentNetworkAdapter = this._cbNetworkAdapterInterfaces.SelectedIndex;
            // A selected index of -1, meaning no selection, has no key, so the lookup fails and
            // the assert branch runs.
            bool isNetworkAdapterFound = this._listNetworkAdapters.TryGetValue(idItemOfCurrentNetworkAdapter, out string currentMacAddress);
            if (isNetworkAdapterFound)
            {
                this._macAddress = currentMacAddress;
                UpdateStatusText(currentMacAddress);
                // The host is notified only for user or programmatic selections that map to a
                // known adapter.
                EventHelper.UnsafeFire(ChangeMacAddress, currentMacAddress);
            }
            else
            {
                // This assert fires in debug builds only. In release builds an unknown index is
                // ignored silently.
                System.Diagnostics.Debug.Assert(false, "MAC address in list not found. Used key: " + idItemOfCurrentNetworkAdapter);
            }
        }
        #endregion
    }
}
