namespace FSInterfaces.V1_6_1.Module.FlexiLoop
{
    /// <summary>
    /// Properties of an XTEndmodule (generated from EAS)
    /// </summary>
    public interface IFlexiLoopXT
    {
        /// <summary>
        /// EAS call this property to determine, if any FlexiLoopElement cin be connected to this XT EndModule
        /// </summary>
        bool SupportsFlexiLoop { get; }

        /// <summary>
        /// Caller can get the array size that is needed to store all possible FlexiLoopElements that can be conected later.
        /// </summary>
        int NumberOfFlexiLoopElements { get; }
    }
}
