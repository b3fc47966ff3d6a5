using FSInterfaces.V1.Misc;
using FSInterfaces.V1.PI;

namespace FSInterfaces.V1_9_0.Element
{
    /// <summary>
    /// This is an interface that must be implemented in IElementLogicFunctions if detecting elements missing PI bits shall by supported. Modules which have bit behavior. 
    /// </summary>
    public interface IElementSummaryWordItems
    {
        /// <summary>
        /// This method provides the information how many words are byond an element. 
        /// </summary>
        System.Collections.Generic.IList<ElementSummaryWordInfo> GetWordItems();
    }

}
