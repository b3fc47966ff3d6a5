using FSInterfaces.V1.Element;
using FSInterfaces.V1.Module.ModuleType;
using System.Collections.Generic;

namespace FSInterfaces.V1_6_2.Module
{
    /// <summary>
    /// Module type that can give elements beyond the template catalog.
    /// </summary>
    public interface IModuleTypeWithAttachedElements : IModuleType
    {
        /// <summary>
        /// This function returns the list of elements that are attached to a module and are not part of the element template catalog:
        /// Normally, CConfigElements are needed to configure module. Such CConfigElements are templates. Some modules also feature attached elements, 
        /// which are not part of a module and not part of any template catalog. Presetting CConfigElements use this type of element to transfer the setting
        /// to the module, but the question is, when these elements are used. When the station want's to configure a module, it first collects only CConfigElement elements,
        /// using the element template catalog. Any element retrieved by this way should not be returned here.
        /// When the station wants to find elements with specific characteristic (for instance COMJoker), this type of attached element shall not be returned either,
        /// because not all power modules support this attached element transfer functionality => it is not (yet) required to support a functionality.
        /// Only when the station is about to generate a ngt file for download or needs to read/write the logic from/to the module, the station calls this function in
        /// order to obtain the additional elements that might exist.
        /// Additional info, see CCPUFLX_A.cs (e.g. flexiloop connection) 
        /// </summary>
        /// <param name="availableElementTemplates">List of element templates</param>
        /// <returns>List of additional elements or empty if no additional elements shall be returned</returns>
        IEnumerable<IElement> GetAttachedElements(IEnumerable<IElement> availableElementTemplates);
    }
}
