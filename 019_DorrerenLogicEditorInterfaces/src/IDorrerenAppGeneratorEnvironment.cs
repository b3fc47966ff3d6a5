/*
 * Gathers settings for an app generator: UI language, element and time limits, and the SupportedFE
 * list. It also holds input, output and debug switches, validation and parameter-forwarding flags,
 * and a maximum DorrerenResourceUsage. Every member is settable.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Dorreren.LogicEditor.Interfaces
{
    public interface IDorrerenAppGeneratorEnvironment
    {
        void ChangeLanguage(CultureInfo cultureInfo, bool showResourceIDs, bool showValues);

        int MaxFunctionElements { get; set; }
        uint TimeSlotForLogicEngine { get; set; }
        IList<SupportedFE> SupportedFEs { get; set; }
        bool UseDebugMode { get; set; }
        bool UseInputs { get; set; }
        bool UseOutputs { get; set; }

        bool ShouldValidateDisabledConnections { get; set; }
        bool ShouldValidateOptionalInputs { get; set; }

        bool ShouldForwardUIParametersBetweenGroupedFEBounds { get; set; }

        DorrerenResourceUsage MaxResourceUsage { get; set; }
    }
}
