using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.OnlineDataView;
using Dorreren.AppEditor.LogicEditor.OnlineDataView.PO;
using Dorreren.FE.Interfaces;
using Infragistics.Win.UltraWinTree;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;
using Moq;
using Xunit;

namespace Dorreren.AppEditor.LogicEditor.OnlineDataView.Tests
{
    // The module itself does not load under Mono (its field of the WPF element host type needs WindowsFormsIntegration),
    // nor does the WPF view; the test builds what the module builds when the debug button is checked: the WinForms
    // view in the online workspace and its presenter as the IOnlineDataViewProvider the editor hands online data to.
    public class OnlineDataViewTests
    {
        private string _outputValue = "1";

        [Fact]
        public void OnlineViewListsTheBlocksOutputValuesAndTakesNewOnlineData()
        {
            using (var root = new WorkItem())
            using (var form = new Form { Width = 600, Height = 600 })
            {
                var editor = root.WorkItems.AddNew<LogicEditorWorkItem>("LogicEditorWorkItem");
                root.Services.Add(editor);
                var sync = new Mock<IUiSyncronizer>();
                sync.Setup(s => s.Send(It.IsAny<MethodInvoker>())).Callback<MethodInvoker>(m => m());
                editor.Services.Add(sync.Object);
                var blockList = new Mock<IConfiguredFunctionBlockListProvider>();
                blockList.Setup(l => l.FunctionBlockList).Returns(new List<IFunctionBlock> { Block() });
                editor.Services.Add(blockList.Object);
                var deck = new DeckWorkspace { Dock = DockStyle.Fill };
                form.Controls.Add(deck);
                editor.Workspaces.Add(deck, LogicEditorWorkspaces.AdditionalComponentMainFrameSite);
                form.Show();

                var view = editor.CreateNew<OnlineDataViewPO>();
                editor.Workspaces[LogicEditorWorkspaces.AdditionalComponentMainFrameSite].Show(view);
                var presenter = editor.Services.AddNew<OnlineDataViewPresenter, IOnlineDataViewProvider>();
                presenter.Control = view;
                presenter.BuildUpOnlineView();

                var tree = view.Controls.OfType<UltraTree>().Single();
                var block = tree.Nodes.Cast<UltraTreeNode>().Single();
                Assert.Equal("AND [3]", block.Text);
                var output = block.Nodes[0];
                Assert.Equal("Out1", output.Text);
                Assert.Equal("Q = 1", output.Nodes[0].Text);
                Assert.Equal("Diag Space", block.Nodes[1].Text);

                _outputValue = "0";
                editor.Services.Get<IOnlineDataViewProvider>().UpdateOnlineView();
                Assert.Equal("Q = 0", output.Nodes[0].Text);
                Assert.Equal("Error = timeout", block.Nodes[1].Nodes[0].Text);
            }
        }

        /// <summary>A configured block with one output and one diagnosis value that follow _outputValue (stands in for the And FE).</summary>
        private IFunctionBlock Block()
        {
            var description = new Mock<IFunctionBlockDescription>();
            description.Setup(d => d.FunctionBlockInfo).Returns(new FunctionBlockInfo { Name = "AND" });
            description.As<IFunctionElementRI>().Setup(d => d.GetOutputValueAsString(It.IsAny<object>(), 0))
                .Returns(() => new List<FEOnlineValue> { new FEOnlineValue("Q", _outputValue) });
            description.As<IFunctionElementRI>().Setup(d => d.GetWorkspaceDiagnosisValues(It.IsAny<object>()))
                .Returns(() => new List<FEOnlineValue> { new FEOnlineValue("Error", _outputValue == "1" ? "none" : "timeout") });
            var inOut = new FunctionBlockInOutParamter();
            inOut.Outputs.Add(new InOutParamter { Activated = true, InOutDescription = "Out1" });
            var block = new Mock<IFunctionBlock>();
            block.Setup(b => b.Number).Returns(3);
            block.Setup(b => b.FunctionBlockIdentifier).Returns("fb3");
            block.Setup(b => b.Description).Returns(description.Object);
            block.Setup(b => b.FunctionBlockConfiguration).Returns(new FunctionBlockParameter { FunctionElementRI = new object() });
            block.Setup(b => b.FunctionBlockInOutputs).Returns(inOut);
            return block.Object;
        }
    }
}
