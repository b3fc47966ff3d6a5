using FSInterfaces.V1.Element;
using FSInterfaces.V1.Misc;

namespace FSInterfaces.V1_9_0.Element
{
    /// <summary>
    /// This is an interface that must be implemented in IElementLogicFunctions if detecting elements missing PI bits shall by supported. Modules which have bit behavior. 
    /// </summary>
    public interface IElementDiagnostics
    {
        /// <summary>
        /// This method creates a command to show the Element template xml for diagnostic purposes. 
        /// </summary>
        ICommand ShowElementTemplateXmlCommand(IElement elem, ISubElement subElement);
    }
}
