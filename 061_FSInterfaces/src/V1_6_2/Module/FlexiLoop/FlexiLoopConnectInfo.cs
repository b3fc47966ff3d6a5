namespace FSInterfaces.V1_6_2.Module.FlexiLoop
{
    /// <summary>
    /// Holds only titles, each null until set.
    /// </summary>
    public class FlexiLoopConnectInfo
    {
        /// <summary>
        /// Gets or sets the safety pin title.
        /// </summary>
        public string SafetyPinTitle { get; set; }
        
        /// <summary>
        /// Gets or sets the data input pin title.
        /// </summary>
        public string DataInputPinTitle { get; set; }
        
        /// <summary>
        /// Gets or sets the data output pin title.
        /// </summary>
        public string DataOutputPinTitle { get; set; }
    }
}
