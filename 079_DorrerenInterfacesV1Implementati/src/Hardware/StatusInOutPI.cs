using System;
using FSInterfaces.V1.Module.Gateway;
using FSInterfaces.V1.PI;
using Dorreren.Interfaces.V1.Implementations.PI;

namespace Dorreren.Interfaces.V1.Implementations.Hardware
{
	public static class StatusInOutPI
	{
		#region Public Methods

		/// <summary>
		/// Get PI-offset of the status A-Bit or B-Bit for the module with the given address.
		/// </summary>
		/// <param name="moduleAddress">PI-address of a module, zero for a <see cref="FSInterfaces.V1.Module.Head.IHeadModule"/> and 1 to 14 for all other modules</param>
		/// <param name="forBitA">true for the A-Bit, false for the B-Bit</param>
		/// <returns>offset in the PI-Area</returns>
		public static Int32? GetOffset(Int32 moduleAddress, bool forBitA)
		{
			Int32 address = moduleAddress;

			// Unlike ModuleStatusPI, address 0 (the head) is rejected here.
			if (address <= 0 || address > 14)
			{
				return null;
			}

			// A-Bit is 0 for the first XT
			// B-Bit is 16 for the first XT
			if (forBitA)
			{
				return address - 1;
			}

			// For example, address 1 maps to the A bit at 0 and the B bit at 16.
			return address + 15;
		}

		public static Int32 GetIdForCpu(bool forBitA)
		{
			// zero based offset
			return PIBitIdHelper.GetIdCore(forBitA ? 0 : 16, SourceType.StatusInOut);
		}

		public static Int32 GetIdForGW(GatewaySlot slot, bool forBitA)
		{
			// zero based offset
			Int32 offset = forBitA ? 0 : 16;
			Int32 gwIndex = slot == GatewaySlot.Slot0 ? 0 : 1;

			// Each gateway uses 2 ids: Slot0 starts at 2000 and any other slot at 2002, with 16
			// added for the B bit.
			return PIBitIdHelper.GetIdCore(2000 + gwIndex * 2 + offset, SourceType.StatusInOut);
		}

		public static Int32 GetIdForXT(Int32 slot, bool forBitA)
		{
			// zero based offset
			Int32 offset = forBitA ? 0 : 16;
			return PIBitIdHelper.GetIdCore(1000 + slot + offset, SourceType.StatusInOut);
		}

		#endregion
	}
}
