using System;
using Microsoft.Practices.CompositeUI;

namespace NessyFE.SafeStop
{
	[System.CodeDom.Compiler.GeneratedCode("Vendor.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SSModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        /// <summary>
        /// Event-method which unregisters the event-handler after calling it
        /// </summary>
        /// <param name="sender">the sender</param>
        /// <param name="e">the event args</param>
        private void WorkItem_Disposed(Object sender, EventArgs e)
        {
            _workItem.Disposed -= new EventHandler(WorkItem_Disposed);
        }
    }
}
