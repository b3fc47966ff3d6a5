using System;
using System.Linq;

namespace Dorreren.Interfaces.V1.Implementations.TagName
{
    /// <summary>
    /// Interface for tag name derivation by a device.
    /// For Alfa 2.1 and higher, for value types from 0 to 1000 / text versions from 9000 onwards.
    /// </summary>
    public interface ITagNameData
    {
        /// <summary>
        /// String full of channel count abbriviation, i.e. "4Ch", "8Ch".
        /// (Calling this property allows for the evaluation of the actual number of channels.)
        /// </summary>
        string ChannelCount { get; }

        /// <summary>
        /// String full of clamp information, i.e. "tCl15", "tCl30".
        /// </summary>
        string Clamp { get; }

        /// <summary>
        /// Name of the element on the connected device, i.e. "H10", "IN5", "Ctm4".
        /// </summary>
        string ElementTagName { get; }
        
        /// <summary>
        /// Title assigned by the user, i.e. "C4 Local", "C3 Remote", "C15 Local".
        /// </summary>
        string ElementTitle { get; }
        
        /// <summary>
        /// Module address, i.e. "0x1A".
        /// </summary>
        string ModuleAddress { get; }
        
        /// <summary>
        /// Module name as shipped with the module, like "IC130m G2", "CDS-m", "Ctm".
        /// </summary>
        string ModuleTagName { get; }
        
        /// <summary>
        /// Optional name the user can assign to any module to spot it in the system better, i.e. "System A Sensor Locator".
        /// </summary>
        string ModuleTitle { get; }
        
        /// <summary>
        /// Fallback tag name.
        /// </summary>
        string FallbackTagName { get; }
    }
}
