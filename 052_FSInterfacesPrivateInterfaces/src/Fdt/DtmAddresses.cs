/*
 * Converts between DTM addresses and CML positions. The CPU channel maps to position 0, and
 * backplane slot n maps to position n + 1.
 */
using System;
using FSInterfaces.V1.Station.Fdt;

namespace FSInterfaces.PrivateInterfaces.Fdt
{
    public static class DtmAddresses
    {
        public const string CpuFdtChannelName = "CPU";
        public const string BackplaneFdtChannelName = "Backplane";

        public static DtmAddress CpuAddress => new DtmAddress(CpuFdtChannelName, 0);

        /// <summary>
        /// Channel names are compared with case-sensitive string equality. Any name other than the
        /// two constants throws ArgumentException. Example: backplane channel address 3 gives
        /// position 4.
        /// </summary>
        public static int GetCmlPosition(DtmAddress dtmAddress)
        {
            if (dtmAddress.FdtChannel == CpuFdtChannelName)
                return 0;

            if (dtmAddress.FdtChannel == BackplaneFdtChannelName)
                return dtmAddress.ChannelAddress + 1;

            throw new ArgumentException(
                string.Format("The passed DTM address is no CPU or backplane address: {0}.", dtmAddress));
        }

        /// <summary>
        /// Inverse of GetCmlPosition: position 0 yields the CPU address, and position 5 yields
        /// backplane slot 4.
        /// </summary>
        public static DtmAddress GetModuleAddressFromCml(int cmlPosition)
        {
            if (cmlPosition == 0)
                return CpuAddress;

            return GetModuleAddress(cmlPosition - 1);
        }

        public static DtmAddress GetModuleAddress(int slotNumber)
        {
            return new DtmAddress(BackplaneFdtChannelName, slotNumber);
        }
    }
}
