namespace NessyFE.SsiEncoder
{
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using Microsoft.Practices.CompositeUI.Utility;
    using Microsoft.Practices.ObjectBuilder;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
    using NessyFE.SsiEncoder.BL;
    using Norvatec.Nessy.Misc.Utils;
    using System;
    using System.Windows.Forms;
    using NessyFE.SsiEncoderV2;
    using Dorreren.FE.Interfaces;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class SsiModule : ModuleInit
    {
        /// <summary>
        /// The parent work item.
        /// </summary>
        private readonly WorkItem _workItem;

        /// <summary>
        /// The constructor that is parameterized with the parent work item is used to build the module.
        /// </summary>
        /// <param name="parentWorkItem">Parent work item</param>
        [InjectionConstructor]
        public SsiModule([ServiceDependency] WorkItem parentWorkItem)
        {
            this._workItem = parentWorkItem;

            this._workItem.Disposed += this.WorkItem_Disposed;

            try
            {
                this.RaiseNewFunctionBlockDescriptionEvent(new SsiFE());
                using (Nfssiv2FE nfssiv2FE = new Nfssiv2FE())
                {
                    this.RaiseNewFunctionBlockDescriptionEvent(nfssiv2FE);
                }
            }
            catch (System.IO.FileNotFoundException ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        private void RaiseNewFunctionBlockDescriptionEvent(IFEBase fe)
        {
            DataEventArgs<IFunctionBlockDescription> eventArgs = new DataEventArgs<IFunctionBlockDescription>(new FunctionBlockDescription(fe));
            _workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].Fire(this, eventArgs, this._workItem, PublicationScope.Global);
        }

        private void WorkItem_Disposed(object sender, EventArgs e)
        {
            this._workItem.Disposed -= this.WorkItem_Disposed;
        }
    }
}
