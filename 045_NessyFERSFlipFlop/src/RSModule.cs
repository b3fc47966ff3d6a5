using System.CodeDom.Compiler;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Utility;
using Dorreren.AppEditor.LogicEditor.Common.Factory;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE;
using NessyFE.RSFlipFlop.Factory;
using NessyFETypes.Bool8Type;
using NessyFE.RSFlipFlop.ViewModels;
using NessyFE.RSFlipFlop.BL;
using NessyFE.RSFlipFlop.View;
using Dorreren.AppEditor.LogicEditor.Common.Fe;
using Dorreren.AppEditor.LogicEditor.Common.WorkItem;


namespace NessyFE.RSFlipFlop
{
    /// <summary>
    /// Manages the initial bootstrap sequence for NessyFE.RSFlipFlop
    /// </summary>
    [GeneratedCode("Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class RSModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        private void WorkItem_Disposed(object sender, System.EventArgs e)
        {
            _workItem.Disposed -= WorkItem_Disposed;
        }
    }
}
