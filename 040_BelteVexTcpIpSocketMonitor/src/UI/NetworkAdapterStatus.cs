using BelteVex.TcpIpSocketMonitor.NetworkAdapter;
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace BelteVex.TcpIpSocketMonitor.UI
{
	public partial class NetworkAdapterStatus : UserControl, IMacAddressProvider
	{
		/// <summary>
		/// Enable or disable the combo box for selectable network adapters.
		/// </summary>
		public bool EnableSelectableNetworkAdapter { set => _cbNetworkAdapterInterfaces.Enabled = value; }

		/// <summary>
		/// Stays null until a value is set or an adapter is picked; DetermineValidMacAddress
		/// receives it as it is.
		/// </summary>
		private string _macAddress;

		/// <summary>
		/// Becomes true after the first validation and is never reset, so the getter validates at
		/// most once unless the setter runs.
		/// </summary>
		private bool _isMacAddressValid;

		/// <summary>
		/// Host network adapter mac address.
		/// </summary>
		public string MacAddress
		{
			get
			{
				// The first read validates the stored address and also refreshes the status labels
				// as a side effect.
				if (!_isMacAddressValid)
				{
					string validMacAddress = DetermineValidMacAddress(_macAddress);
					_macAddress = validMacAddress;
				}
				// getter always returns a legit host network adapter mac address
				return _macAddress;
			}
			set
			{
				_macAddress = value;
				// Every assignment is validated at once, so the stored value is the validated one
				// rather than the raw input.
				string validMacAddress = DetermineValidMacAddress(_macAddress);
				_macAddress = validMacAddress;
			}
		}

		/// <summary>
		/// Mac addresses or names of the selectable network adapters by combo box index.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<int, string> _listNetworkAdapters = new System.Collections.Generic.Dictionary<int, string>();

		public NetworkAdapterStatus()
		{
			InitializeComponent();

			_isMacAddressValid = false;

			InitComboBoxNetworkAdapterInterfaces();
		}

		/// <summary>
		/// Validate host network adapter mac address.
		/// </summary>
		/// <param name="macAddress">Host network adapter mac address.</param>
		/// <returns>Returns a legit host network adapter mac address</returns>
		private string DetermineValidMacAddress(string macAddress)
		{
			// Returns the address that is actually stored and shown, which may differ from the one
			// passed in.
			string validMacAddress = NetworkAdapterCore.GetValidMacAddressByMacAddress(macAddress);
			UpdateStatusText(validMacAddress);
			// Marks the cached address as checked, so later reads of MacAddress skip validation.
			_isMacAddressValid = true;
			return validMacAddress;
		}

		/// <summary>
		/// Init combo box for selectable network adapters.
		/// </summary>
		private void InitComboBoxNetworkAdapterInterfaces()
		{
			try
			{
				_cbNetworkAdapterInterfaces.Items.Clear();
				// Entries may be names rather than MAC addresses, and either form is kept as the
				// dictionary value.
				foreach (string macAddress in NetworkAdapterCore.GetMacAddressesOrNamesOfNetworkAdapters())
				{
					string networkAdapterName = NetworkAdapterCore.GetNetworkAdapterNameByMacAddressOrName(macAddress, true);
					// Adapters without a display name are skipped, so combo indices stay dense and
					// match the dictionary keys.
					if (networkAdapterName != null)
					{
						_cbNetworkAdapterInterfaces.Items.Add(networkAdapterName);
						// The index is read right after Add so the key matches the new item's
						// position in the combo box.
						int index = _cbNetworkAdapterInterfaces.Items.Count - 1;
						_listNetworkAdapters.Add(index, macAddress);
					}
				}
			}
			catch (NetworkInformationException)
			{ }
			catch (UnauthorizedAccessException)
			{ }
			catch (Exception)
			{ }
		}

		/// <summary>
		/// Update status of network adapter.
		/// </summary>
		/// <param name="macAddressOrName">Host network adapter mac address.</param>
		private void UpdateStatusText(string macAddressOrName)
		{
			_cbNetworkAdapterInterfaces.Text = NetworkAdapterCore.GetNetworkAdapterNameByMacAddressOrName(macAddressOrName, false);
			// Shows "-" when the selection is a name and not a MAC address.
			_lblNetwokAdapterMacAddress.Text = NetworkAdapterCore.IsMacAddress(macAddressOrName) ? macAddressOrName : "-";
			_lblNetwokAdapterIpAddress.Text = NetworkAdapterCore.GetIpAddressByMacAddressOrName(macAddressOrName);
		}

		/// <summary>
		/// Handles the Load event of the NetworkAdapterStatus control to validate host network adapter mac address.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void NetworkAdapterStatus_Load(object sender, EventArgs e)
		{
			// Validation runs on Load again because the setter may not have been used before the
			// control is shown.
			DetermineValidMacAddress(_macAddress);

			// set select item to first item if no item selected.
			if ((_cbNetworkAdapterInterfaces.SelectedIndex == -1) && (_cbNetworkAdapterInterfaces.Items.Count > 0))
			{
				// Setting the index raises SelectedIndexChanged, which updates the labels and
				// raises ChangeMacAddress for the first adapter.
				_cbNetworkAdapterInterfaces.SelectedIndex = 0;
			}
		}

		#region events

		/// <summary>
		/// Handles the SelectedIndexChanged event of _cbNetworkAdapterInterfaces control to update status text.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void _cbNetworkAdapterInterfaces_SelectedIndexChanged(object sender, EventArgs e)
		{
			int index = _cbNetworkAdapterInterfaces.SelectedIndex;
			// An index missing from the dictionary, such as -1, is ignored.
			if (_listNetworkAdapters.TryGetValue(index, out string macAddress))
			{
				// Assigns the field directly, skipping the setter's validation, since the value
				// came from the adapter list.
				_macAddress = macAddress;
				UpdateStatusText(macAddress);

				ChangeMacAddress?.Invoke(macAddress);
			}
		}

		public event ChangeMacAddressEventHandler ChangeMacAddress;

		#endregion events
	}
}
