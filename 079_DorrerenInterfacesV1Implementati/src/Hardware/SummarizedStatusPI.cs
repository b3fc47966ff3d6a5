using System;
using FSInterfaces.V1.Module.Gateway;
using FSInterfaces.V1.Module.Head;
using FSInterfaces.V1.Module.Module;
using FSInterfaces.V1.PI;
using Dorreren.Interfaces.V1.Implementations.PI;

namespace Dorreren.Interfaces.V1.Implementations.Hardware
{
    /// <summary>
    /// Provides helper methods to deal with the summarized status information of the technological safety controller PI.
    /// </summary>
    public static class SummarizedStatusPI
    {
        /// <summary>
        /// Gets the summarized status offset of the specified module and a specified
        /// SummarizedStatusBitType.
        /// </summary>
        /// <param name="module">The module.</param>
        /// <param name="bitType">Type of the bit.</param>
        /// <returns>
        /// The summarized status offset of the specified module and a specified
        /// SummarizedStatusBitType.
        /// </returns>
        public static int? GetOffset(IModule module, SummarizedStatusBitType bitType)
        {
            // No module gives no offset rather than an exception.
            if (module == null)
            {
                return null;
            }

            if (bitType == SummarizedStatusBitType.Input)
            {
                // Module addresses are 1-based here, so address 1 maps to input offset 0; output
                // offsets start at 16 and location offsets at 33.
                return module.ModuleAddress - 1;
            }
            if (bitType == SummarizedStatusBitType.Output)
            {
                return module.ModuleAddress + 15;
            }
            if (bitType == SummarizedStatusBitType.Location)
            {
                return module.ModuleAddress + 32;
            }

            // Unknown bit types give null.
            return null;
        }

        /// <summary>
        ///     Gets the PI byte location of the SDL status message of the specified
        ///     SDL channel ID.
        /// </summary>
        /// <param name="sdlChannelId">The SDL channel ID.</param>
        /// <returns>
        ///     The PI byte location of the SDL status message of the specified
        ///     SDL channel ID.
        /// </returns>
        public static int? GetOffset(SdlChannelId sdlChannelId)
        {
            // Offsets 48 to 53 hold the three addresses of SDL1 followed by those of SDL2.
            switch (sdlChannelId)
            {
                case SdlChannelId.Sdl1Address0:
                    return 48;
                case SdlChannelId.Sdl1Address1:
                    return 49;
                case SdlChannelId.Sdl1Address2:
                    return 50;
                case SdlChannelId.Sdl2Address0:
                    return 51;
                case SdlChannelId.Sdl2Address1:
                    return 52;
                case SdlChannelId.Sdl2Address2:
                    return 53;
            }

            // Channel IDs not listed have no offset.
            return null;
        }

        /// <summary>
        /// Gets the summarized status PI ID of the specified module and a
        /// specified SummarizedStatusBitType.
        /// </summary>
        /// <param name="module">The module.</param>
        /// <param name="bitType">Type of the bit.</param>
        /// <returns>
        /// The summarized status PI ID of the specified module and
        /// a specified SummarizedStatusBitType.
        /// </returns>
        public static int GetId(IModule module, SummarizedStatusBitType bitType)
        {
            // An unknown bit type keeps offset 0 and is treated like Input.
            var bitOffset = 0;

            switch (bitType)
            {
                case SummarizedStatusBitType.Input:
                    bitOffset = 0;
                    break;
                case SummarizedStatusBitType.Output:
                    bitOffset = 1;
                    break;
                case SummarizedStatusBitType.Location:
                    bitOffset = 2;
                    break;
            }

            // Implementation for head modules.
            if (module is IHeadModule)
            {
                // A head module's ID is just 0, 1 or 2, with no source type encoded.
                return bitOffset;
            }

            // Implementation for XT modules.
            var xtModule = module as IXTModule;
            if (xtModule != null)
            {
                // Three bits per XT slot starting at 1000, e.g. slot 2 Output gives 1000 + 6 + 1 =
                // 1007.
                return PIBitIdHelper.GetIdCore(1000 + xtModule.Slot.Value*3 + bitOffset,
                    SourceType.SummarizedStatusBit);
            }

            // Implementation for gateways.
            var gateway = module as IGatewayModule;
            if (gateway != null)
            {
                // The gateway in slot 4 is gateway 0 and any other slot is gateway 1, so IDs run
                // from 2000 to 2005.
                var gatewayId = gateway.Slot == GatewaySlot.Slot4 ? 0 : 1;

                return PIBitIdHelper.GetIdCore(2000 + gatewayId*3 + bitOffset, SourceType.SummarizedStatusBit);
            }

            // Any other module type gives -1.
            return -1;
        }


        /// <summary>
        /// Gets the summarized status PI ID of the specified SDL channel.
        /// </summary>
        /// <param name="sdlChannelId">The SDL channel ID.</param>
        /// <returns>
        /// The summarized status PI ID of the specified SDL channel.
        /// </returns>
        public static int GetId(SdlChannelId sdlChannelId)
        {
            switch (sdlChannelId)
            {
                // The SDL channels use 3000 to 3005, clear of the XT and gateway ranges.
                case SdlChannelId.Sdl1Address0:
                    return PIBitIdHelper.GetIdCore(3000, SourceType.SummarizedStatusBit);
                case SdlChannelId.Sdl1Address1:
                    return PIBitIdHelper.GetIdCore(3001, SourceType.SummarizedStatusBit);
                case SdlChannelId.Sdl1Address2:
                    return PIBitIdHelper.GetIdCore(3002, SourceType.SummarizedStatusBit);
                case SdlChannelId.Sdl2Address0:
                    return PIBitIdHelper.GetIdCore(3003, SourceType.SummarizedStatusBit);
                case SdlChannelId.Sdl2Address1:
                    return PIBitIdHelper.GetIdCore(3004, SourceType.SummarizedStatusBit);
                case SdlChannelId.Sdl2Address2:
                    return PIBitIdHelper.GetIdCore(3005, SourceType.SummarizedStatusBit);
            }

            // Unlisted channels give -1, in contrast to GetOffset, which returns null.
            return -1;
        }
    }
}
