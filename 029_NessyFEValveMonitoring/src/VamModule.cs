using System;
using System.CodeDom.Compiler;
using Microsoft.Practices.CompositeUI;
using NessyFE.ValveMonitoring.BL;
using NessyFE.ValveMonitoring.View;
using NessyFE.ValveMonitoring.ViewModels;

namespace NessyFE.ValveMonitoring {
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class VamModule : ModuleInit {
        private readonly WorkItem _workItem;

        private void WorkItem_Disposed(object sender, EventArgs e) {
            _workItem.Disposed -= new EventHandler(WorkItem_Disposed);
        }
    }
}
