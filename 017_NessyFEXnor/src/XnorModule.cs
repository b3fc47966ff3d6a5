using System.CodeDom.Compiler;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Services;
using NessyFE.Xnor.View;
using NessyFE.Xnor.ViewModels;
using System;
using NessyFE.Xnor.Factory;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using NessyFE.Xnor.BL;

namespace NessyFE.Xnor
{
    [GeneratedCode("Examplecorp.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class XnorModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        private void WorkItem_Disposed(Object sender, EventArgs e)
        {
            _workItem.Disposed -= WorkItem_Disposed;
        }
    }
}
