using FSInterfaces.V1.Element;

namespace FSInterfaces.V1_6_2.Element
{
    /// <summary>
    /// This is a dummy element that only contains some basic descriptive information.
    /// </summary>
    public interface IFlexiLoopElement : IElement, IObjectWithBomInfo
    {
        /// <summary>
        /// Address of the FlexiLoop element.
        /// </summary>
        int LoopAddress { get; }

        /// <summary>
        /// Sub-element for the safety input of the loop element.
        /// </summary>
        ISubElement SafetyInput { get; }
        /// <summary>
        /// Sub-element for the standard input of the loop element.
        /// </summary>
        ISubElement StandardInput { get; }
    }
}
