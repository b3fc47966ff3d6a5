using System.CodeDom.Compiler;
using System.IO;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using NessyFE.GenericDataSource.BL;

namespace NessyFE.GenericDataSource
{
    [GeneratedCode( "Acme.Nessy.CodeGen.CSProject", "1.2.6.0" )]
    public class GdsModule : ModuleInit
    {
        private readonly WorkItem _workItem;

        [ InjectionConstructor ]
        public GdsModule( [ ServiceDependency ] WorkItem parentWorkItem )
        {
            _workItem = parentWorkItem;
            _workItem.Disposed += WorkItem_Disposed;

            try
            {
                DataEventArgs< IFunctionBlockDescription > args = new DataEventArgs< IFunctionBlockDescription > ( new FunctionBlockDescription( new NfgdsFE() ) );
                _workItem.EventTopics[ GlobalEvents.NewFunctionBlockDescription ].Fire( this, args, _workItem, PublicationScope.Global);
            }
            catch ( FileNotFoundException ex )
            {
                MessageBox.Show( ex.Message );
                throw;
            }
        }
        private void WorkItem_Disposed( object sender, System.EventArgs e )
        {
            _workItem.Disposed -= WorkItem_Disposed;
        }
    }
}
