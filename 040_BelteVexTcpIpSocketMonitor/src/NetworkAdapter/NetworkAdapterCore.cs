namespace BelteVex.TcpIpSocketMonitor.NetworkAdapter
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.NetworkInformation;

    /// <summary>
    /// Contains general methods/functions used for network adapter settings.
    /// </summary>
    internal static class NetworkAdapterCore
    {
        // char for Mac address seperation
        private const char MacAddressSeparator = ':';

        // value for an empty IP address
        private const string EmptyIPAddress = "0.0.0.0";

        // value for a invalid Mac address
        public const string EmptyMacAddress = "";

        /// <summary>
        /// Gets the mac address of all network adapter.
        /// </summary>
        /// <returns>The list of mac addresses of all adapter.</returns>
        public static List<string> GetMacAddressesOrNamesOfNetworkAdapters()
        {
            // Adapters that are up are inserted at the front, the rest appended, so active
            // adapters come first, in reverse enumeration order among themselves.
            var addressList = new List<string>();

            var adapterList = GetNetworkAdapters();
            foreach (NetworkInterface adapter in adapterList)
            {
                string mac;

                PhysicalAddress physAddr = adapter.GetPhysicalAddress();
                // An adapter without a hardware address is listed by its description instead.
                if (physAddr.ToString() == NetworkAdapterCore.EmptyMacAddress)
                {
                    mac = adapter.Description;
                }
                else
                {
                    mac = FormatMacAddress(physAddr);
                }

                if (!string.IsNullOrEmpty(mac))
                {
                    // Fill active network interface (up) to the start of the list
                    if (adapter.OperationalStatus == OperationalStatus.Up)
                    {
                        addressList.Insert(0, mac);
                    }
                    else
                    {
                        addressList.Add(mac);
                    }
                }
            }

            return addressList;
        }
        /// <summary>
        /// Writes each byte as two upper-case hex digits joined by colons, for example
        /// 00:1A:2B:3C:4D:5E; any failure yields "-".
        /// </summary>
        private static string FormatMacAddress(PhysicalAddress macAddress)
        {
            try
            {
                string result = string.Empty;
                byte[] macBytes = macAddress.GetAddressBytes();
                for (int i = 0; i < macBytes.Length; i++)
                {
                    result += macBytes[i].ToString("X2");
                    if (i < macBytes.Length - 1)
                    {
                        result += MacAddressSeparator;
                    }
                }

                return result;
            }
            catch (Exception)
            {
                return "-";
            }
        }

        /// <summary>
        /// Check if the char is a valid hex value
        /// </summary>
        /// <param name="c">The character.</param>
        /// <returns>True, if it is a valid hex value, otherwise false.</returns>
        private static bool IsHex(char c)
        {
            if ((c >= '0' && c <= '9') ||
                (c >= 'a' && c <= 'f') ||
                (c >= 'A' && c <= 'F'))
            {
                return true;
            }

            return false;
        }

        private static PhysicalAddress ParseMacAddress(string macAddress)
        {
            try
            {
                // Only hex digits and colons are accepted; dashes or spaces make the text count as
                // a name, not a MAC address.
                if (string.IsNullOrEmpty(macAddress) ||
                    macAddress.Any(c => !IsHex(c) && (c != MacAddressSeparator)))
                {
                    return null;
                }

                // Remove separator from mac address
                string validMac = string.Empty;
                var separator = new[] { MacAddressSeparator };
                // Colons are stripped because PhysicalAddress.Parse is given the bare hex digits.
                foreach (string sep in macAddress.Split(separator))
                {
                    validMac += sep;
                }

                return PhysicalAddress.Parse(validMac);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Checks if the MAC address is valid or not.
        /// </summary>
        /// <param name="macAddressOrName">The MAC address.</param>
        /// <returns>True, if the MAC address is valid, otherwise false.</returns>
        public static bool IsMacAddress(string macAddressOrName)
        {
            return ParseMacAddress(macAddressOrName) != null;
        }

        /// <summary>
        /// Checks if the IP address is valid or not.
        /// </summary>
        /// <param name="ipAddress">The IP address.</param>
        /// <returns>True, if the IP address is valid, otherwise false.</returns>
        public static bool IsIpAddressValid(string ipAddress)
        {
            if (ipAddress == NetworkAdapterCore.EmptyIPAddress)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets the network adapter index associated with the specified MAC address or name.
        /// </summary>
        /// <param name="macAddressOrName">The mac address or name.</param>
        /// <returns>The index, otherwise -1 if it fails.</returns>
        public static int GetAdapterIndexByMacAddressOrName(string macAddressOrName)
        {
            // Any lookup failure, including an adapter without IPv4 properties, ends as -1.
            try
            {
                var adapter = GetNetworkAdapterByMacAddressOrName(macAddressOrName);

                if (adapter != null)
                {
                    return adapter.GetIPProperties().GetIPv4Properties().Index;
                }
            }
            catch (Exception)
            {
                // Nothing to do, return -1
            }

            return -1;
        }

        /// <summary>
        /// Gets the network adapter name associated with the specified MAC address or name.
        /// </summary>
        /// <param name="macAddressOrName">The mac address.</param>
        /// <param name="logError">Log error if mac address is not found.</param>
        public static string GetNetworkAdapterNameByMacAddressOrName(string macAddressOrName, bool logError = false)
        {
            var adapter = GetNetworkAdapterByMacAddressOrName(macAddressOrName, logError);

            // Text that is not a MAC address and matches no adapter is returned unchanged as its
            // own name; an unmatched MAC address gives null.
            if (adapter == null && NetworkAdapterCore.IsMacAddress(macAddressOrName) == false)
            {
                return macAddressOrName;
            }

            return adapter?.Description;
        }

        /// <summary>
        /// Gets the network adapter associated with the specified MAC address or name.
        /// </summary>
        /// <param name="macAddressOrName">The mac address or name.</param>
        /// <param name="logError">Log error if mac address is not found.</param>
        /// <returns>The network adapter class, otherwise null if it fails.</returns>
        public static NetworkInterface GetNetworkAdapterByMacAddressOrName(string macAddressOrName, bool logError = false)
        {
            // Matching order is hardware address, then description, then adapter name; the first
            // adapter found at each stage wins.
            try
            {
                NetworkInterface networkAdapter = null;

                var networkAdapters = GetNetworkAdapters();
                var phyMacAddress = ParseMacAddress(macAddressOrName);
                if (phyMacAddress != null)
                {
                    networkAdapter = networkAdapters.FirstOrDefault(x => x.GetPhysicalAddress().ToString() == phyMacAddress.ToString());
                }

                if (networkAdapter == null)
                {
                    networkAdapter = networkAdapters.FirstOrDefault(x => x.Description == macAddressOrName);
                }

                if (networkAdapter == null)
                {
                    networkAdapter = networkAdapters.FirstOrDefault(x => x.Name == macAddressOrName);
                }

                return networkAdapter;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the ip address associated with the specified MAC address or name.
        /// </summary>
        /// <param name="macAddressOrName">The mac address or name.</param>
        /// <returns>The IP address, -/0.0.0.0 if it fails.</returns>
        public static string GetIpAddressByMacAddressOrName(string macAddressOrName)
        {
            try
            {
                var adapter = GetNetworkAdapterByMacAddressOrName(macAddressOrName);

                if (adapter != null)
                {
                    var ipv4 = adapter.GetIPProperties().UnicastAddresses;
                    foreach (var ip in ipv4)
                    {
                        var addr = ip.Address;
                        if (addr.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork &&
                            !addr.IsIPv6LinkLocal)
                        {
                            return addr.ToString();
                        }
                    }

                    if (ipv4.Count > 0)
                    {
                        return ipv4[0].Address.ToString();
                    }

                    return NetworkAdapterCore.EmptyIPAddress;
                }
            }
            catch (Exception)
            {
                // Nothing to do, return "-"
            }

            return "-";
        }

        /// <summary>
        /// Gets the mac address or returns the name if it is already a valid mac address
        /// </summary>
        /// <param name="macAddressOrName">The mac address or name</param>
        /// <returns>The valid mac address or empty if it fails</returns>
        public static string GetValidMacAddressByMacAddress(string macAddressOrName)
        {
            try
            {
                // Names pass straight through; only MAC-shaped text is mapped back to an adapter
                // address.
                if (IsMacAddress(macAddressOrName) == false)
                {
                    return macAddressOrName;
                }

                var networkInterface = GetNetworkAdapters();

                // Check and return mac address with delimiters
                var macAddress = ParseMacAddress(macAddressOrName);
                foreach (var adapter in networkInterface)
                {
                    PhysicalAddress adapterMacAddress = adapter.GetPhysicalAddress();
                    if (macAddress?.ToString() == adapterMacAddress.ToString())
                    {
                        return FormatMacAddress(adapterMacAddress);
                    }
                }

                // Return mac address of a up network interface
                foreach (var adapter in networkInterface)
                {
                    PhysicalAddress adapterMacAddress = adapter.GetPhysicalAddress();
                    if (adapter.OperationalStatus == OperationalStatus.Up)
                    {
                        return FormatMacAddress(adapterMacAddress);
                    }
                }

                // Return mac address of any network interface
                foreach (var adapter in networkInterface)
                {
                    // Returns on the first element, so this only picks the first adapter, if any.
                    return FormatMacAddress(adapter.GetPhysicalAddress());
                }

                return NetworkAdapterCore.EmptyMacAddress;
            }
            catch (Exception)
            {
                return NetworkAdapterCore.EmptyMacAddress;
            }
        }

        private static List<NetworkInterface> GetNetworkAdapters()
        {
            return new List<NetworkInterface>(NetworkInterface.GetAllNetworkInterfaces());
        }
    }
}
