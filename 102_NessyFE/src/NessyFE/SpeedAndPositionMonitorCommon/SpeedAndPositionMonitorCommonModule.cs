using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using System.CodeDom.Compiler;

namespace NessyFE.SpeedAndPositionMonitorCommon
{
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.0.0.42")]
    public class SpeedAndPositionMonitorCommonModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        [InjectionConstructor]
        public SpeedAndPositionMonitorCommonModule([ServiceDependency] WorkItem workItem)
        {
            _workItem = workItem.RootWorkItem;
        }
    }
}
