using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using System.CodeDom.Compiler;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using NessyFE.MotionValidToBool8Converter.BL;
using NessyFE.MotionValidToBool8ConverterV2;

namespace NessyFE.MotionValidToBool8Converter
{
    [GeneratedCode("Fabrikam.Nessy.CodeGen.CSProject", "1.0.0.42")]
    public class MV2OModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        /// <summary>
        /// Announces both converters of this assembly, V1 and V2, on the new-function-block topic.
        /// </summary>
        [InjectionConstructor]
        public MV2OModule([ServiceDependency] WorkItem parentWorkItem)
        {
            _workItem = parentWorkItem;
            _workItem.Disposed += new EventHandler(WorkItemDisposed);

            try
            {
                var topic = _workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription];
                topic.Fire(this, new DataEventArgs<IFunctionBlockDescription>(new FunctionBlockDescription(new MV2OFE())), _workItem, PublicationScope.Global);
                topic.Fire(this, new DataEventArgs<IFunctionBlockDescription>(new FunctionBlockDescriptionV2(new Nfmv2OV2FE())), _workItem, PublicationScope.Global);
            }
            catch (FileNotFoundException ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        void WorkItemDisposed(object sender, EventArgs e)
        {
            _workItem.Disposed -= new EventHandler(WorkItemDisposed);
        }
    }
}
