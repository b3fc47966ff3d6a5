namespace Dorreren.Interfaces.V1.Implementations.PI {
    /// <summary>
    /// Identifies a concrete SDL channel
    /// </summary>
    public enum SdlChannelId {
        /// <summary>
        /// Address 0 on SDL1
        /// </summary>
        Sdl1Address0 = 0,
        /// <summary>
        /// Address 1 on SDL1
        /// </summary>
        Sdl1Address1 = 1,
        /// <summary>
        /// Address 2 on SDL1
        /// </summary>
        Sdl1Address2 = 2,

        /// <summary>
        /// Address 0 on SDL2
        /// </summary>
        Sdl2Address0 = 3,
        /// <summary>
        /// Address 1 on SDL2
        /// </summary>
        Sdl2Address1 = 4,
        /// <summary>
        /// Address 2 on SDL2
        /// </summary>
        Sdl2Address2 = 5,
    }

    public static class SdlChannelIdExtensions {
        /// <summary>
        /// SDL1 covers values 0 to 2 and SDL2 covers 3 to 5. Any other value returns false from
        /// both methods.
        /// </summary>
        public static bool IsSdl1(SdlChannelId channelId) {
            return channelId == SdlChannelId.Sdl1Address0 ||
                        channelId == SdlChannelId.Sdl1Address1 ||
                        channelId == SdlChannelId.Sdl1Address2;
        }

        public static bool IsSdl2(SdlChannelId channelId) {
            return channelId == SdlChannelId.Sdl2Address0 ||
                        channelId == SdlChannelId.Sdl2Address1 ||
                        channelId == SdlChannelId.Sdl2Address2;
        }
    }
}
