using FSInterfaces.V1_6_1.Module.FlexiLoop;

namespace FSInterfaces.PrivateInterfaces.Module
{
    /// <summary>
    /// Result of a FlexiLoop identification. The DoesNotMatter flags say which identification
    /// fields are ignored when the element is matched.
    /// </summary>
    public class IdentifiedFlexiLoopElement
    {
        /// <summary>
        /// Only the module address is shown, so two elements on the same module print the same
        /// text.
        /// </summary>
        public override string ToString()
        {
            return "Identified FlexiLoop element at module " + ModuleAddress;
        }

        /// <summary>
        /// Gets/sets the module address where the identified element was detected
        /// </summary>
        public byte ModuleAddress { get; set; }

        /// <summary>
        /// Gets/sets the safety pin information
        /// </summary>
        public FlexiLoopPin SafetyPin { get; set; }

        /// <summary>
        /// Gets/sets the data input pin information
        /// </summary>
        public FlexiLoopPin DataInputPin { get; set; }

        /// <summary>
        /// Gets/sets the data output pin information
        /// </summary>
        public FlexiLoopPin DataOutputPin { get; set; }

        /// <summary>
        /// Gets/sets a value indicating whether this instance's vendor code does not matter.
        /// </summary>
        public bool VendorDoesNotMatter { get; set; }

        /// <summary>
        /// Gets/sets a value indicating whether this instance's class id does not matter.
        /// </summary>
        public bool ClassDoesNotMatter { get; set; }

        /// <summary>
        /// Gets/sets a value indicating whether this instance's format(type) does not matter.
        /// </summary>
        public bool FormatDoesNotMatter { get; set; }

        /// <summary>
        /// Gets/sets a value indicating whether this instance's device count does not matter.
        /// </summary>
        public bool QuantityDoesNotMatter { get; set; }
    }
}
