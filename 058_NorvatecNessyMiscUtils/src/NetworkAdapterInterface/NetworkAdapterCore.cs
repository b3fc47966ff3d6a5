using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;


namespace Norvatec.Nessy.Misc.Utils.NetworkAdapterInterface
{
    /// <summary>
    /// Static helper class for querying the network adapters of the local computer.
    /// </summary>
    public static class NetworkAdapterCore
    {
        #region Member

        /// <summary>
        /// Seperator char used in the MAC address.
        /// </summary>
        private const char MacAddressSeparator = ':';

        /// <summary>
        /// Empty IP address.
        /// </summary>
        private const string EmptyIPAddress = "0.0.0.0";

        /// <summary>
        /// Empty MAC address.
        /// </summary>
        public const string EmptyMacAddress = "";


        /// <summary>
        /// Network connections on the local computer.
        /// </summary>
        private static NetworkInterface[] _nics;

        #endregion

        #region Methods (public)

        /// <summary>
        /// Creates a list of MAC addresses of all Ethernet network adapters and returns it.
        /// </summary>
        /// <returns>List with MAC addresses</returns>
        public static List<string> GetMacAddressesOfNetworkAdapters()
        {
            // Adapters that are up go to the front and the rest to the back, so the first entry is
            // an active adapter whenever there is one.
            List<string> macAddresses = new List<string>();

            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface nic in nics)
            {
                // only use ethernet adapters
                if (nic.NetworkInterfaceType != NetworkInterfaceType.Ethernet)
                    continue;

                PhysicalAddress physicalAddress1 = nic.GetPhysicalAddress(); // e.g. 008048AF36D6
                string macAddress = GetMacAddressAsString(physicalAddress1);

                // Inserting at index 0 reverses the order among the adapters that are up: the last
                // one found that is up ends up first.
                if (nic.OperationalStatus == OperationalStatus.Up)
                    macAddresses.Insert(0, macAddress);
                else
                    macAddresses.Add(macAddress);
            }

            return macAddresses;
        }

        // Get MAC-address string from System.Net.NetworkInformation.PhysicalAddress
        private static string GetMacAddressAsString(PhysicalAddress macAddress)
        {
            try
            {
                string result = string.Empty;
                byte[] bytes = macAddress.GetAddressBytes();
                // Six bytes give the form "00:80:48:AF:36:D6", two upper-case hex digits per byte
                // with a colon only between bytes.
                for (int i = 0; i < bytes.Length; i++)
                {
                    // accoring to sample code from msdn, C# has no format string for octets
                    result += bytes[i].ToString("X2");

                    if (i < bytes.Length - 1)
                        result += MacAddressSeparator;
                }
                return result;
            }
            catch (Exception ex)
            {
                Debug.Assert(false, ex.ToString());
                // "-" is the same marker the lookup methods below return when no adapter is found.
                return "-";
            }
        }

        // Get MAC-address from MAC-address string
        private static PhysicalAddress GetMacAddressAsPhysicalAddress(string macAddress)
        {
            try
            {
                // A null or empty string gives null, and every caller reads null as "no adapter".
                if (string.IsNullOrEmpty(macAddress))
                    return null;

                string hexString = string.Empty;
                char[] charsToTrim = { MacAddressSeparator };
                // Removing the colons gives "008048AF36D6", a form PhysicalAddress.Parse accepts;
                // a string it cannot parse throws and ends in null.
                foreach (string byteString in macAddress.Split(charsToTrim))
                {
                    hexString += byteString;
                }

                return PhysicalAddress.Parse(hexString);
            }
            catch (Exception ex)
            {
                Debug.Assert(false, ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns whether the passed ip address is valid.
        /// </summary>
        /// <param name="IpAddress">IP address to be tested.</param>
        /// <returns></returns>
        public static bool IsIpAddressValid(string IpAddress)
        {
            if (IpAddress == EmptyIPAddress)
                return false;

            return true;
        }

        /// <summary>
        /// Finds the IpV4 adapter index by the passed MAC address.
        /// </summary>
        /// <param name="macAddress">MAC address of adapter.</param>
        /// <returns>Determined index or -1, if it could not be determined.</returns>
        public static int GetAdapterIndexByMacAddress(string macAddress)
        {
            try
            {
                PhysicalAddress searchedPhysAdr = GetMacAddressAsPhysicalAddress(macAddress);
                if (searchedPhysAdr == null)
                    return -1;

                // Here we cache the access to the "GetAllNetworkInterfaces" method, because repeatedly accessing
                // this method doesn't have any effect.
                if (_nics == null)
                    _nics = NetworkInterface.GetAllNetworkInterfaces();

                foreach (NetworkInterface nic in _nics)
                {
                    // only use ethernet adapters
                    if (nic.NetworkInterfaceType != NetworkInterfaceType.Ethernet)
                        continue;

                    PhysicalAddress physicalAddress = nic.GetPhysicalAddress(); // e.g. 008048AF36D6
                    // Both sides are compared in the same hex form without separators, so the
                    // original colon layout does not matter.
                    if (searchedPhysAdr.ToString() == physicalAddress.ToString())
                    {
                        IPInterfaceProperties ipProperties = nic.GetIPProperties();
                        // GetIPv4Properties can give null on an adapter without IPv4, and the
                        // exception that follows ends in -1 through the catch.
                        IPv4InterfaceProperties ipv4Properties = ipProperties.GetIPv4Properties();

                        return ipv4Properties.Index;
                    }
                }
                return -1;
            }
            catch (Exception ex)
            {
                Debug.Assert(false, ex.ToString());
                return -1;
            }
        }

        /// <summary>
        /// Gets the name of a network adapter by its MAC address.
        /// </summary>
        /// <param name="macAddress">MAC address of the adapter.</param>
        /// <returns>Name of the network adapter</returns>
        public static string GetNetworkAdapterNameByMacAddress(string macAddress)
        {
            try
            {
                PhysicalAddress searchedPhysAdr = GetMacAddressAsPhysicalAddress(macAddress);
                if (searchedPhysAdr == null)
                    return "-";

                if (_nics == null)
                    _nics = NetworkInterface.GetAllNetworkInterfaces();

                foreach (NetworkInterface nic in _nics)
                {
                    // only use ethernet adapters
                    if (nic.NetworkInterfaceType != NetworkInterfaceType.Ethernet)
                        continue;

                    PhysicalAddress physicalAddress = nic.GetPhysicalAddress(); // e.g. 008048AF36D6
                    if (searchedPhysAdr.ToString() == physicalAddress.ToString())
                    {
                        return nic.Description;
                    }
                }
                return "-";
            }
            catch (Exception ex)
            {
                Debug.Assert(false, ex.ToString());
                return "-";
            }
        }

        /// <summary>
        /// Gets the first Ipv4 unicast address (excluding) the link local address (if there is more than one address assigned) by the
        /// passed MAC address (physical address).
        /// </summary>
        /// <param name="macAddress">MAC address</param>
        /// <returns>An Ip address.</returns>
        public static string GetIpAddressByMacAddress(string macAddress)
        {
            try
            {
                PhysicalAddress searchedPhysAdr = GetMacAddressAsPhysicalAddress(macAddress);
                if (searchedPhysAdr == null)
                    return "-";

                if (_nics == null)
                    _nics = NetworkInterface.GetAllNetworkInterfaces();

                foreach (NetworkInterface nic in _nics)
                {
                    // only use ethernet adapters
                    if (nic.NetworkInterfaceType != NetworkInterfaceType.Ethernet)
                        continue;

                    PhysicalAddress physicalAddress = nic.GetPhysicalAddress(); // e.g. 008048AF36D6
                    if (searchedPhysAdr.ToString() == physicalAddress.ToString())
                    {
                        // if there is more than one ip address for a network adapter, but as the link local address.
                        IPInterfaceProperties ipProperties = nic.GetIPProperties();
                        UnicastIPAddressInformationCollection uaAdrs = ipProperties.UnicastAddresses;
                        // The first IPv4 address wins.
                        foreach (UnicastIPAddressInformation uaAdr in uaAdrs)
                        {
                            IPAddress ipAddress = uaAdr.Address;
                            if (ipAddress.AddressFamily == AddressFamily.InterNetwork && !ipAddress.IsIPv6LinkLocal)
                                return ipAddress.ToString();
                        }
                        if (uaAdrs.Count > 0)
                            return uaAdrs[0].Address.ToString();
                        else
                            return EmptyIPAddress;
                    }
                }
                return "-";
            }
            catch (Exception ex)
            {
                Debug.Assert(false, ex.ToString());
                return "-";
            }
        }

        /// <summary>
        /// Gets the MAC-address from the currently configured adapter. Workaround: MAC-address might
        /// change, when another network adapter gets enabled (Wifi, Virtual Ethernet Adapter).
        /// It always returns a valid MAC-address.
        /// </summary>
        /// <param name="macAddress">MAC address to be validated.</param>
        /// <returns>Returns either the passed mac address if it is valid or a new one otherwise.</returns>
        public static string GetValidMacAddressByMacAddress(string macAddress)
        {
            try
            {
                // here the real networkInterfaces are needed,
                // so we cannot use the static nic list!
                _nics = NetworkInterface.GetAllNetworkInterfaces();

                // The order of fallbacks is: the exact match, then the first Ethernet adapter that
                // is up, then the first Ethernet adapter of any state.
                PhysicalAddress searchedPhysAdr = GetMacAddressAsPhysicalAddress(macAddress);
                if (searchedPhysAdr != null)
                {
                    foreach (NetworkInterface nic in _nics)
                    {
                        // only use ethernet adapters
                        if (nic.NetworkInterfaceType != NetworkInterfaceType.Ethernet)
                            continue;

                        PhysicalAddress physicalAddress = nic.GetPhysicalAddress(); // e.g. 008048AF36D6
                        if (searchedPhysAdr.ToString() == physicalAddress.ToString())
                        {
                            return GetMacAddressAsString(physicalAddress);
                        }
                    }
                }

                // MAC-address could not be found, try to get the first one of an up adapter.
                foreach (NetworkInterface nic in _nics)
                {
                    // only use ethernet adapters
                    if (nic.NetworkInterfaceType != NetworkInterfaceType.Ethernet)
                        continue;

                    // foreach nic, that is up
                    PhysicalAddress physicalAddress = nic.GetPhysicalAddress(); // e.g. 008048AF36D6
                    if (nic.OperationalStatus == OperationalStatus.Up)
                        return GetMacAddressAsString(physicalAddress);
                }

                // Next, try the first ethernet nic independent of it's state.
                foreach (NetworkInterface nic in _nics)
                {
                    // only use ethernet adapters
                    if (nic.NetworkInterfaceType != NetworkInterfaceType.Ethernet)
                        continue;

                    PhysicalAddress physicalAddress = nic.GetPhysicalAddress(); // e.g. 008048AF36D6
                    return GetMacAddressAsString(physicalAddress);
                }
                Debug.Assert(false, "No valid MAC address determined");
                // The empty string is returned only when there is no Ethernet adapter at all or an
                // exception occurs.
                return EmptyMacAddress;
            }
            catch (Exception ex)
            {
                Debug.Assert(false, ex.ToString());
                return EmptyMacAddress;
            }
        }
        #endregion // Methods (public)
    }
}
