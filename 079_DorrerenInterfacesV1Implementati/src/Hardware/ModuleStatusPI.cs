/*
 * Maps a module and a bit inside its 4-byte status block to a status-bit ID or to an offset in the
 * PI area, and splits PI byte offsets back into a module address and a byte within the module.
 * GetId and GetPIBasedBitOffset share IsValid, which accepts only module addresses 0 to 14 (0 only
 * for a head module) and byte offsets 0 to 3. Rejected input yields -1 or null instead of an
 * exception. The two enumerations list bytes 0 to 3 of one module and bytes 0 to 59 of the whole
 * area.
 */
using System;
using System.Collections.Generic;
using FSInterfaces.V1.Module.Gateway;
using FSInterfaces.V1.Module.Head;
using FSInterfaces.V1.Module.Module;
using FSInterfaces.V1.PI;
using Dorreren.Interfaces.V1.Implementations.PI;

namespace Dorreren.Interfaces.V1.Implementations.Hardware
{
	public static class ModuleStatusPI
	{
		#region Constants

		/// <summary>
		/// The number of bytes that are located in a module
		/// </summary>
		public static readonly int NumberOfBytesPerModule = 4;

		/// <summary>
		/// The number of bits that are located in one module. Each module has 32 bits.
		/// </summary>
		public static readonly int NumberOfBitsPerModule = NumberOfBytesPerModule * 8;

		#endregion

		#region Public Methods

		/// <summary>
		/// Head modules use the bit offset directly, XT modules start at 1000 plus 32 bits per
		/// slot, and gateways start at 2000 plus 32 bits per gateway; for example XT slot 2 with
		/// bit offset 5 gives 1000 + 64 + 5 = 1069 before GetIdCore. Any other module type returns
		/// -1.
		/// </summary>
		public static int GetId(IModule module, Bit moduleBasedBitLocation)
		{
			if (!IsValid(module, moduleBasedBitLocation))
			{
				return -1;
			}

			if (module is IHeadModule)
			{
				return PIBitIdHelper.GetIdCore(moduleBasedBitLocation.AbsoluteBitOffset, SourceType.ModuleStatus);
			}

			IXTModule xtModule = module as IXTModule;

			if (xtModule != null)
			{
				return PIBitIdHelper.GetIdCore(1000 + xtModule.Slot.Value*NumberOfBitsPerModule + moduleBasedBitLocation.AbsoluteBitOffset, SourceType.ModuleStatus);
			}

			IGatewayModule gwModule = module as IGatewayModule;

			if (gwModule != null)
			{
				// Every slot other than Slot0 maps to index 1, so the second gateway's IDs start
				// at 2032.
				int gwIndex = gwModule.Slot == GatewaySlot.Slot0 ? 0 : 1;
				return PIBitIdHelper.GetIdCore(2000 + gwIndex*NumberOfBitsPerModule + moduleBasedBitLocation.AbsoluteBitOffset, SourceType.ModuleStatus);
			}

			return -1;
		}

		public static int? GetPIBasedBitOffset(IModule module, Bit moduleBasedBitLocation)
		{
			if (!IsValid(module, moduleBasedBitLocation))
			{
				return null;
			}

			// This uses the module address, not the slot: address 3 with bit offset 10 gives 3 *
			// 32 + 10 = 106.
			return module.ModuleAddress*NumberOfBitsPerModule + moduleBasedBitLocation.AbsoluteBitOffset;
		}

		private static bool IsValid(IModule module, Bit moduleBasedBitLocation)
		{
			if (module == null)
			{
				return false;
			}

			if (moduleBasedBitLocation.ByteOffset < 0 || moduleBasedBitLocation.ByteOffset > 3)
			{
				return false;
			}

			if (module.ModuleAddress < 0 || module.ModuleAddress > 14)
			{
				return false;
			}

			// Address 0 is reserved for the head module.
			if (module.ModuleAddress == 0 && !(module is IHeadModule))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Get the <see cref="IModule.ModuleAddress">module's address</see> from the provided global PI byte offset.
		/// </summary>
		public static byte GetModuleAddress(int piBasedByteOffset)
		{
			// Integer division, so PI byte 13 gives address 3.
			return (byte)(piBasedByteOffset / NumberOfBytesPerModule);
		}

		public static int GetModuleBasedByteOffset(BitLocation piBasedBitLocation)
		{
			return GetModuleBasedByteOffset(piBasedBitLocation.Byte.Offset);
		}

		public static int GetModuleBasedByteOffset(int piBasedByteOffset)
		{
			// PI byte 13 gives byte 1 within its module.
			return piBasedByteOffset % NumberOfBytesPerModule;
		}

		public static IEnumerable<int> ModuleBasedByteOffsets
		{
			get
			{
				for (int byteOffset = 0; byteOffset < NumberOfBytesPerModule; byteOffset++)
				{
					yield return byteOffset;
				}
			}
		}

		public static IEnumerable<int> PIBasedByteOffsets
		{
			get
			{
				// Fifteen modules (addresses 0 to 14) of 4 bytes each give offsets 0 to 59.
				for (int byteOffset = 0; byteOffset < 15*NumberOfBytesPerModule; byteOffset++)
				{
					yield return byteOffset;
				}
			}
		}

		#endregion
	}
}
