using FSInterfaces.V1.Element;

namespace FSInterfaces.PrivateInterfaces.Module.FlexiLine
{
    /// <summary>
    /// Describes where an element is attached, by module address and pin. It is passed to
    /// IFlexiLineConnectableModule to connect or to look up mappings.
    /// </summary>
    public sealed class FlexiLineConnection
    {
        /// <summary>
        /// Gets/sets the module address.
        /// </summary>
        public byte ModuleAddress { get; set; }

        /// <summary>
        /// Gets/sets the pin.
        /// </summary>
        public int Pin { get; set; }

        /// <summary>
        /// Gets/sets the element connected to the module.
        /// </summary>
        public IElement Element { get; set; }

        public override string ToString()
        {
            // Pin and element are not shown.
            return $"FlexiLine element connected at module {ModuleAddress}";
        }
    }
}
