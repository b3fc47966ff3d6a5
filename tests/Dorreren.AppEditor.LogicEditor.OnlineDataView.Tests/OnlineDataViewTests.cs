using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.OnlineDataView;
using Dorreren.AppEditor.LogicEditor.OnlineDataView.PO;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;
using Infragistics.Win.UltraWinTree;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;
using Moq;
using NessyFE.And;
using NessyFE.Edm;
using Xunit;

namespace Dorreren.AppEditor.LogicEditor.OnlineDataView.Tests
{
    // The module itself does not load under Mono (its field of the WPF element host type needs WindowsFormsIntegration),
    // nor does the WPF view; the test builds what the module builds when the debug button is checked: the WinForms
    // view in the online workspace and its presenter as the IOnlineDataViewProvider the editor hands online data to.
    public class OnlineDataViewTests
    {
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
                // An And, and an Edm for a diagnosis space (the And has none).
                var and = Block(new NessyFE.And.FunctionBlockDescription(new NfandFE()), 3);
                var edm = Block(new NessyFE.Edm.BL.FunctionBlockDescription(new NfedmFE()), 4);
                blockList.Setup(l => l.FunctionBlockList).Returns(new List<IFunctionBlock> { and, edm });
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
                var nodes = tree.Nodes.Cast<UltraTreeNode>().ToList();
                Assert.Equal(new[] { and.Description.FunctionBlockInfo.Name + " [3]", edm.Description.FunctionBlockInfo.Name + " [4]" }, nodes.Select(n => n.Text));
                var output = Assert.Single(nodes[0].Nodes.Cast<UltraTreeNode>());
                Assert.Equal(and.FunctionBlockInOutputs.Outputs[0].InOutDescription, output.Text);
                Assert.Equal("Out = 0", output.Nodes[0].Text);
                var diagSpace = nodes[1].Nodes.Cast<UltraTreeNode>().Last();
                Assert.Equal("Diag Space", diagSpace.Text);
                Assert.Equal("FeedbackTimer = 65534", diagSpace.Nodes.Cast<UltraTreeNode>().Last().Text);

                // New online data reaches the blocks' FEs through their descriptions, then the editor refreshes the view.
                ((IFunctionElementRI)and.Description).SetOutputData(and.FunctionBlockConfiguration.FunctionElementRI, Alignment.NessyCompacted, 0, new byte[] { 1 });
                ((IFunctionElementRI)edm.Description).SetDiagnosisWorkspaceData(edm.FunctionBlockConfiguration.FunctionElementRI, Alignment.NessyCompacted, new MemoryStream(new byte[] { 0, 0, 120, 0 }));
                editor.Services.Get<IOnlineDataViewProvider>().UpdateOnlineView();
                Assert.Equal("Out = 1", output.Nodes[0].Text);
                Assert.Equal("FeedbackTimer = 120", diagSpace.Nodes.Cast<UltraTreeNode>().Last().Text);
            }
        }

        /// <summary>A block as the editor places it: the FE's description, its pins, a clone of its FE.</summary>
        private static IFunctionBlock Block(FunctionElementDescriptionBase description, int number)
        {
            var configuration = description.DefaultParameter;
            var inOut = description.DefaultInputOutput;
            return Mock.Of<IFunctionBlock>(b => b.Number == number && b.FunctionBlockIdentifier == "fb" + number && b.Description == description
                && b.FunctionBlockConfiguration == configuration && b.FunctionBlockInOutputs == inOut);
        }
    }
}
