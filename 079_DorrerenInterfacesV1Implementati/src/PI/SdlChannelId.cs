namespace Dorreren.Interfaces.V1.Implementations.PI
{
    /// <summary>
    /// Selection of SDL Channel IDs.
    /// </summary>
    public enum SdlChannelId
    {
        /// <summary>
        /// Zero means no channel is selected.
        /// </summary>
        None = 0, // don't care, eg ConnectionDescriptor for transmitter


        /// <summary>
        /// SDL1 addresses 0 to 2 map to values 1 to 3; SDL2 continues from 4.
        /// </summary>
        Sdl1Address0 = 1,

        Sdl1Address1 = 2,

        Sdl1Address2 = 3,


        Sdl2Address0 = 4,

        Sdl2Address1 = 5,

        Sdl2Address2 = 6,
    }
}
