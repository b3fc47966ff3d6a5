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
using NessyFE.SpeedToBool8Converter.BL;
using NessyFE.SpeedToBool8ConverterV2;

namespace NessyFE.SpeedToBool8Converter
{
    /// <summary>
    /// Announces both converters of this assembly, V1 and V2, on the new-function-block topic (lost from the
    /// first commit; written after 101's MS2OModule).
    /// </summary>
    [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
    public class S2OCModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        [InjectionConstructor]
        public S2OCModule([ServiceDependency] WorkItem parentWorkItem)
        {
            _workItem = parentWorkItem;
            _workItem.Disposed += WorkItem_Disposed;

            try
            {
                var topic = _workItem.EventTopics[GlobalEvents.NewFunctionBlockDescription];
                topic.Fire(this, new DataEventArgs<IFunctionBlockDescription>(new FunctionBlockDescription(new S2OCFE())), _workItem, PublicationScope.Global);
                topic.Fire(this, new DataEventArgs<IFunctionBlockDescription>(new FunctionBlockDescriptionV2(new Nfs2Ocv2FE())), _workItem, PublicationScope.Global);
            }
            catch (FileNotFoundException ex)
            {
                MessageBox.Show(ex.Message);
                throw;
            }
        }

        private void WorkItem_Disposed(object sender, EventArgs e)
        {
            _workItem.Disposed -= WorkItem_Disposed;
        }
    }
}
