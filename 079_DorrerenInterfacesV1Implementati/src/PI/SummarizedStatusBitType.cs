namespace Dorreren.Interfaces.V1.Implementations.PI
{
    /// <summary>
    /// Selection of summarized status bits.
    /// </summary>
    public enum SummarizedStatusBitType
    {
        /// <summary>
        /// Summarized status bit is set if all configured inputs are healthy (available).
        /// </summary>
        Input,

        /// <summary>
        /// Summarized status bit is set if all configured outputs are healthy (available).
        /// </summary>
        Output,

        /// <summary>
        /// Summarized status bit is set if all devices and configured inputs/outputs are healthy (available).
        /// </summary>
        Location
    }
}
