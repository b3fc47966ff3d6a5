using FSInterfaces.V1.Element;

namespace FSInterfaces.PrivateInterfaces.Module
{
    /// <summary>
    /// Result of a FlexiLine identification, giving the module address, the pin and the element
    /// found there.
    /// </summary>
    public class IdentifiedFlexiLineElement
    {
        /// <summary>
        /// Gets/sets the module address where the identified element was detected
        /// </summary>
        public byte ModuleAddress { get; set; }

        /// <summary>
        /// Gets/sets the identified element
        /// </summary>
        public IElement Element { get; set; }

        /// <summary>
        /// Gets/sets the pin index
        /// </summary>
        public int Pin { get; set; }

        /// <summary>
        /// Only the module address is shown; pin and element are left out.
        /// </summary>
        public override string ToString()
        {
            return "Identified FlexiLine element at module " + ModuleAddress;
        }
    }
}
