/*
 * Adds to the app-generator bit callbacks for first use and for becoming fully unused,
 * cross-module usage info, and disabled, reason and reachability status.
 */
using FSInterfaces.V1.PI;
using FSInterfaces.V1_6_2.PI;

namespace Dorreren.LogicEditor.Interfaces
{
    public interface ISbusLocalInOutPIBit : IAppGeneratorPIBit
    {
        void OnUsedForTheFirstTime();
        void OnCompletelyUnused();

        SbusLocalInOutPIBitUsage UsageInfo { get; }
        bool IsDisabled { get; }
        string DisabledReason { get; }
        bool IsReachable { get; }
    }
}
