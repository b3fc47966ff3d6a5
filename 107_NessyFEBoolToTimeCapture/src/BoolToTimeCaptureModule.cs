namespace NessyFE.BoolToTimeCapture
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Windows.Forms;

    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using Microsoft.Practices.CompositeUI.Utility;
    using Microsoft.Practices.ObjectBuilder;

    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
    using Dorreren.FE.TypedObjects;

    using NessyFE.BoolToTimeCapture.BL;

    #endregion Using Directives

    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class BoolToTimeCaptureModule : ModuleInit
    {
        #region Constructors

        [InjectionConstructor]
        public BoolToTimeCaptureModule([ServiceDependency] WorkItem parentWorkItem)
        {
            _workItem = parentWorkItem;
            _workItem.Disposed += WorkItem_Disposed;

            try
            {
                var args = new DataEventArgs<IFunctionBlockDescription>(new FunctionBlockDescription(new B2TCFE()));
                _workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].Fire(this, args, _workItem, PublicationScope.Global);
            }
            catch (FileNotFoundException ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        #endregion Constructors

        #region Methods

        private void WorkItem_Disposed(object sender, EventArgs e)
        {
            _workItem.Disposed -= WorkItem_Disposed;
        }

        #endregion Methods

        #region Fields

        private readonly WorkItem _workItem;

        #endregion Fields
    }
}
