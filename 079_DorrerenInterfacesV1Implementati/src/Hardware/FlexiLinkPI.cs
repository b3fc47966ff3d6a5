using System;
using System.Collections.Generic;
using FSInterfaces.V1.Module.Gateway;
using FSInterfaces.V1.PI;
using FSInterfaces.V1.Station.FlexiLink;
using Dorreren.Interfaces.V1.Implementations.PI;

namespace Dorreren.Interfaces.V1.Implementations.Hardware
{
    /// <summary>
    ///     Provides helper methods to deal with the FlexiLink information of the technological safety controller PI.
    /// </summary>
    public static class FlexiLinkPI
    {
        /// <summary>
        ///     The size of the FlexiLink PI per FlexiLink mode. In summary there are two
        ///     FlexiLink modes, namely FLC and EFI1 on port 1, FLC and EFI2 on port 2.
        /// </summary>
        public static readonly int PIByteCount = 8;

        #region EFI 1 and EFI 2 device details

        #region Port/Mode -> SbusInfo based offsets, used by the EFI API

        #region Status and error bits offsets -> SbusInfo based offsets, used by the EFI API

        #region ID API

        /// <summary>
        /// The EFI device address count on each port.
        /// </summary>
        private const int MaxEfiDeviceCount = 16;

        /// <summary>
        /// The EFI port1.
        /// </summary>
        private const int Efi1Port = 1;
        /// <summary>
        /// The EFI port2.
        /// </summary>
        private const int Efi2Port = 2;

        /// <summary>
        /// The base offset - bit 1024 - of the EFI1 devices miss bits - all miss bits + convenience bits.
        /// </summary>
        private const int ConfiguredDeviceMissedBitsBaseOffsetEfi1 = 1024;

        /// <summary>
        /// The base offset - bit 1040 - of the EFI2 devices miss bits - all miss bits + convenience bits.
        /// </summary>
        private const int ConfiguredDeviceMissedBitsBaseOffsetEfi2 = ConfiguredDeviceMissedBitsBaseOffsetEfi1 + MaxEfiDeviceCount;

        /// <summary>
        /// The base offset - bit 1056 - of the EFI1 teach device bits - all teach bits.
        /// </summary>
        private const int TeachedDeviceBitsBaseOffsetEfi1 = ConfiguredDeviceMissedBitsBaseOffsetEfi2 + MaxEfiDeviceCount;

        /// <summary>
        /// The base offset - bit 1072 - of the EFI2 teach device bits - all teach bits.
        /// </summary>
        private const int TeachedDeviceBitsBaseOffsetEfi2 = TeachedDeviceBitsBaseOffsetEfi1 + MaxEfiDeviceCount;

        #endregion

        #endregion

        #endregion

        #region ReadOnly bits

        /// <summary>
        ///     Gets the read-only bits.
        /// </summary>
        /// <value>
        ///     The read only bits.
        /// </value>
        public static IEnumerable<Bit> ReadOnlyBits
        {
            get
            {
                // These ten bits are reported as not enabled by IsBitEnabled; any bit not listed
                // counts as enabled.
                yield return new Bit(0);
                yield return new Bit(1);
                yield return new Bit(2);
                yield return new Bit(10);
                yield return new Bit(11);
                yield return new Bit(32);
                yield return new Bit(33);
                yield return new Bit(34);
                yield return new Bit(42);
                yield return new Bit(43);
            }
        }

        #endregion

        #region Determine if a bit is an enabled input bit in the FlexiLink PI

        /// <summary>
        ///     Determines whether the specified bit is an enabled FlexiLink PI bit in the SBus PI.
        /// </summary>
        /// <param name="bit">The bit.</param>
        /// <returns>
        ///     <c>true</c> if the specified bit is an enabled FlexiLink PI bit in the SBus PI; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsBitEnabled(Bit bit)
        {
            // Linear search over ten fixed bits; the sequence is rebuilt on each call.
            foreach (var readOnlyBit in ReadOnlyBits)
            {
                if (bit == readOnlyBit)
                {
                    return false;
                }
            }

            // Bits outside the FlexiLink PI range are also reported as enabled, because only the
            // listed bits are excluded.
            return true;
        }

        #endregion

        #region IO error bits

        /// <summary>
        ///     Gets the bits which represent the FlexiLink IO error messages.
        /// </summary>
        /// <value>
        ///     The IO error bits.
        /// </value>
        public static IEnumerable<Bit> IOErrorBits
        {
            get
            {
                // Bit 9 lies in the first half of the PI and bit 41 in the second, so each port
                // has one IO error bit.
                yield return new Bit(9);
                yield return new Bit(41);
            }
        }

        #endregion

        #region Determine if a FlexiLink PI bit is an IO error bit

        /// <summary>
        ///     Determines whether the specified bit is an IO error bit.
        /// </summary>
        /// <param name="bit">The bit.</param>
        /// <returns>
        ///     <c>true</c> if the specified bit is an IO error bit; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsIOErrorBit(Bit bit)
        {
            foreach (var ioError in IOErrorBits)
            {
                if (bit == ioError)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region Get the ID of a bit

        /// <summary>
        ///     Gets the bit ID of the bit located at the specified bit offset of the FlexiLink PI.
        /// </summary>
        /// <param name="bitOffset">The bit offset.</param>
        /// <returns>
        ///     The bit ID of the bit located at the specified bit offset of the FlexiLink PI.
        /// </returns>
        public static int GetId(int bitOffset)
        {
            // The FlexiLink PI source type is encoded together with the bit offset.
            return PIBitIdHelper.GetIdCore(bitOffset, SourceType.FlexiLinkPI);
        }

        #endregion

        #endregion

        #region Get the byte offset of the configured device bits and the teached bits for both EFI interfaces

        #region Get configured device bits
        /// <summary>
        ///     Method to get the configured device bits offset for FlexiLink PI(EFI API).
        /// </summary>
        /// <param name="letter">The FlexiLink Letter.</param>
        /// <param name="mode">The FlexiLink mode.</param>
        /// <returns>
        ///     The offset to the miss bits of the configured device located at the specified address of FlexiLink PI.
        /// </returns>
        /// <remarks>
        ///     The letter only used to get the efi address of the station that should be used for FlexiLink PI's offset
        ///     calculation.
        ///     The address of the override module (without XT extension module) or a normal module must not be taken into account.
        /// </remarks>
        public static int GetOffsetForConfiguredDevicesEfiApi(FlexiLinkLetter letter, FlexiLinkMode mode)
        {
            // FlexiLink C and other modes have no miss bit block, so only the two EFI modes are
            // accepted.
            if (mode != FlexiLinkMode.Port1Efi && mode != FlexiLinkMode.Port2Efi)
            {
                throw new ArgumentException("mode must either be Efi1 or Efi2");
            }

            // Each EFI port has 16 miss bits, so EFI1 starts at bit 1024 and EFI2 at bit 1040.
            var baseOffset = mode == FlexiLinkMode.Port1Efi ? ConfiguredDeviceMissedBitsBaseOffsetEfi1 : ConfiguredDeviceMissedBitsBaseOffsetEfi2;

            // The result is a bit offset: base plus the letter's default EFI address.
            return baseOffset + SbusInfo.GetDefaultEfiAddress(letter);
        }

        #endregion

        #region Get taught device bits

        /// <summary>
        ///     Method to get the teach device bits offset for FlexiLink PI(EFI API).
        /// </summary>
        /// <param name="letter">The FlexiLink Letter.</param>
        /// <param name="mode">The FlexiLink mode.</param>
        /// <returns>
        ///     The offset to the teach bits of the teached device located at the specified address of FlexiLink PI.
        /// </returns>
        public static int GetOffsetForTeachedDeviceEfiApi(FlexiLinkLetter letter, FlexiLinkMode mode)
        {
            // Only the EFI modes have teach bits.
            if (mode != FlexiLinkMode.Port1Efi && mode != FlexiLinkMode.Port2Efi)
            {
                throw new ArgumentException("mode must either be Efi1 or Efi2");
            }

            // The teach bits follow the two miss bit blocks: EFI1 at 1056 and EFI2 at 1072.
            var baseOffset = mode == FlexiLinkMode.Port1Efi ? TeachedDeviceBitsBaseOffsetEfi1 : TeachedDeviceBitsBaseOffsetEfi2;

            return baseOffset + SbusInfo.GetDefaultEfiAddress(letter);
        }
        #endregion
        #endregion

        #region Get the byte offset of the EFI interface and FlexiLink mode

        /// <summary>
        ///		Method to get PI Byte Offset for FlexiLink PI(EFI API)
        /// </summary>
        /// <param name="letter"> FlexiLink Letter. </param>
        /// <param name="stationBasedBitOffset"> The bit offset to the station based PI image which will be used for offset calculation.</param>
        /// <returns>The offset to the PI</returns>
        public static int GetOffsetForFlexiLinkEfiApi(FlexiLinkLetter letter, int stationBasedBitOffset)
        {
            // The letter is turned into its default EFI address before the offset is computed.
            return GetOffsetForFlexiLinkEfiApi(SbusInfo.GetDefaultEfiAddress(letter), stationBasedBitOffset);
        }

        /// <summary>
        ///     Method to get PI Byte Offset for FlexiLink PI(EFI API)
        /// </summary>
        /// <param name="efiAddress"> The EFI address, it could be address of the module. </param>
        /// <param name="stationBasedBitOffset"> The bit offset to the station based PI image which will be used for offset calculation.</param>
        /// <returns>
        ///     The EFI API offset to the PI
        /// </returns>
        /// <remarks>the efiAddress is not as the returne value for the SbusInfo.GetDefaultEfiAddress(),it could be as the 16, 32, 48, 64</remarks>
        private static int GetOffsetForFlexiLinkEfiApi(int efiAddress, int stationBasedBitOffset)
        {
            // The port is derived from the byte offset: bytes 0 to 3 belong to port 1 and bytes 4
            // to 7 to port 2.
            var mode = GetMode(stationBasedBitOffset / 8);
            if ((mode != FlexiLinkMode.Port1Efi) && (mode != FlexiLinkMode.Port2Efi))
            {
                // Offsets outside the 64 bits of the FlexiLink PI have no port and are rejected.
                throw new ArgumentException("Invalid offset passed.");
            }
            var port = mode == FlexiLinkMode.Port1Efi ? Efi1Port : Efi2Port;

            // Each device gets 32 bits and each port 16 devices. For example, address 2 on port 2
            // with station bit 37 gives (2 + 16) * 32 + 5 = 581.
            var offset = (efiAddress + (port - 1) * MaxEfiDeviceCount) * 32 + stationBasedBitOffset % 32;

            return offset;
        }

        #endregion

        #region Get all bytes and bits manage the GW device

        /// <summary>
        ///     Gets the station-based bytes in the FlexiLink PI.
        ///     The index starts at 0 and ends at the byte count minus one.
        ///     The station-based index can be used to access the values
        ///     of the FlexiLink PI without taking the FlexiLink mode into
        ///     account.
        ///     For example, this information is used to find related status
        ///     data in the PI which belongs to a specific FlexiLink PI bit.
        /// </summary>
        /// <value>
        ///     The station-based bytes.
        /// </value>
        public static IEnumerable<int> StationBasedBytes
        {
            get
            {
                var byteOffset = 0;
                // Produces 0 to 7 regardless of mode.
                while (byteOffset < PIByteCount)
                {
                    yield return byteOffset;

                    byteOffset++;
                }
            }
        }

        /// <summary>
        ///     Gets the station-based bits in the FlexiLink PI in the order
        ///     <see cref="StationBasedBytes" />.
        ///     This information is used to find related status data
        ///     in the PI which belongs to a specific FlexiLink PI bit.
        /// </summary>
        /// <value>
        ///     The station-based bits.
        /// </value>
        public static IEnumerable<Bit> StationBasedBits
        {
            // Lists all 64 bits, from both ports.
            get { return GetStationBasedBits(FlexiLinkMode.All); }
        }

        /// <summary>
        ///     Gets the station-based bits in the FlexiLink PI for the specified
        ///     FlexiLink mode.
        ///     This method can be used to retrieve all FlexiLink PI bits of
        ///     both (or only one specific) FlexiLink mode.
        /// </summary>
        /// <param name="mode">The mode.</param>
        /// <returns>
        ///     The station-based bits of the FlexiLink PI for the specified
        ///     FlexiLink mode.
        /// </returns>
        public static IEnumerable<Bit> GetStationBasedBits(FlexiLinkMode mode)
        {
            // Bits are produced byte by byte, bit 0 to 7 within each byte.
            foreach (var byteOffset in GetStationBasedBytes(mode))
            {
                var bitOffset = 0;
                while (bitOffset < 8)
                {
                    yield return new Bit(byteOffset, bitOffset);

                    bitOffset++;
                }
            }
        }

        /// <summary>
        ///     Gets the station based bytes in the FlexiLink PI for the specified
        ///     FlexiLink mode.
        ///     This method can be used to retrieve all FlexiLink PI bits of
        ///     both (or only one specific) FlexiLink mode.
        /// </summary>
        /// <param name="mode">The mode.</param>
        /// <returns>
        ///     The station-based bytes in the FlexiLink PI for the specified
        ///     FlexiLink mode.
        /// </returns>
        public static IEnumerable<int> GetStationBasedBytes(FlexiLinkMode mode)
        {
            // Port 1 owns the lower half of the 8 bytes and port 2 the upper half.
            if (mode == FlexiLinkMode.Port1Efi)
            {
                return GetStationBasedBytesCore(0, PIByteCount / 2);
            }
            if (mode == FlexiLinkMode.Port2Efi)
            {
                return GetStationBasedBytesCore(PIByteCount / 2, PIByteCount);
            }
            if (mode == FlexiLinkMode.All)
            {
                return GetStationBasedBytesCore(0, PIByteCount);
            }
            // Any other mode gives an empty sequence rather than an exception.
            return new int[0];
        }

        /// <summary>
        /// Gets the station based bytes in the FlexiLink PI for the specified
        /// FlexiLink mode.
        /// The range of the returned bytes must be defined by the start and
        /// end offset.
        /// </summary>
        /// <param name="startByteOffset">The start byte offset.</param>
        /// <param name="endByteOffset">The end byte offset.</param>
        /// <returns>
        /// The station-based bytes in the FlexiLink PI for the specified
        /// FlexiLink mode.
        /// </returns>
        private static IEnumerable<int> GetStationBasedBytesCore(int startByteOffset, int endByteOffset)
        {
            var byteOffset = startByteOffset;
            // The end offset is exclusive; when start is not less than end, nothing is produced.
            while (byteOffset < endByteOffset)
            {
                yield return byteOffset;

                byteOffset++;
            }
        }

        /// <summary>
        ///     Gets the appropriate FlexiLink mode for the byte located
        ///     at the specified offset in the FlexiLink PI.
        /// </summary>
        /// <param name="stationBasedByteOffset">The station-based byte offset.</param>
        /// <returns>
        ///     The mode of the byte in the FlexiLink PI located
        ///     at the specified byte offset.
        /// </returns>
        public static FlexiLinkMode GetMode(int stationBasedByteOffset)
        {
            // A negative offset or one of 8 or more is neither port and gives Invalid.
            if (stationBasedByteOffset >= 0 &&
                stationBasedByteOffset < PIByteCount/2)
            {
                return FlexiLinkMode.Port1Efi;
            }
            if (stationBasedByteOffset >= PIByteCount/2 &&
                stationBasedByteOffset < PIByteCount)
            {
                return FlexiLinkMode.Port2Efi;
            }
            return FlexiLinkMode.Invalid;
        }

        #endregion
    }
}
