/*
 * Hosts the function block preview module in a bare work item and form, standing in for the main
 * frame with mocks, and drives it only through global event topics. Services and the preview
 * workspace are registered before the module is created. The preview control is looked up only
 * after the frame-created topic fires. A mocked And block with an inverted second input is then
 * published. The preview must take it as its drawable item, set its scale to 1 and list its
 * parameters. A redraw topic then clears it.
 */
using System.Linq;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces.Provider;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.FunctionBlockPreview.PO;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.WinForms;
using Moq;
using NessyFE.And;
using NessyFE.And.Parameters;
using Xunit;

namespace Dorreren.AppEditor.LogicEditor.FunctionBlockPreview.Tests
{
    public class FunctionBlockPreviewTests
    {
        [Fact]
        public void PreviewShowsTheBlockItsTopicNamesAndClearsOnRedraw()
        {
            using (var root = new WorkItem())
            using (var form = new Form { Width = 600, Height = 600 })
            {
                // The part of the main frame (099) the module relies on: the logic editor work item as a service, its
                // services, the preview workspace, then CreateNew of the module and the frame-created topic.
                var editor = root.WorkItems.AddNew<LogicEditorWorkItem>("LogicEditorWorkItem");
                root.Services.Add(editor);
                var sync = new Mock<IUiSyncronizer>();
                // The synchronizer mock runs each delegate at once on the calling thread, so
                // handlers finish before the next assertion.
                sync.Setup(s => s.Send(It.IsAny<MethodInvoker>())).Callback<MethodInvoker>(m => m());
                editor.Services.Add(sync.Object);
                editor.Services.Add<ILogicEditorParameterProvider>(new LogicEditorParameterProvider { LogicEditorParamter = new LogicEditorParam() });
                editor.Services.Add(Mock.Of<IConfiguredFunctionBlockListProvider>());
                editor.Services.Add(Mock.Of<IExecutionTimeProvider>());
                editor.Services.Add(Mock.Of<ILogicEditor>());
                editor.Services.Add(Mock.Of<IUndoRedoProvider>());
                var deck = new DeckWorkspace { Dock = DockStyle.Fill };
                form.Controls.Add(deck);
                editor.Workspaces.Add(deck, LogicEditorWorkspaces.FunctionBlockPreviewWindow);
                form.Show();
                editor.CreateNew<FunctionBlockPreviewModule>();
                Fire(editor, GlobalEvents.LogicEditorMainFrameCreated, new DataEventArgs<string>("created"));
                // Single fails unless the module put exactly one control, the preview, into the
                // deck.
                var preview = Assert.IsType<FunctionBlockPreviewPO>(deck.Controls.Cast<Control>().Single());

                // An And block as the editor page publishes it: a clone marked for preview, its tooltip the configured
                // parameters the And's description reports (In2 inverted).
                var and = new NessyFE.And.FunctionBlockDescription(new NfandFE());
                var configuration = and.DefaultParameter;
                ((NfandFE)configuration.FunctionElementRI).Input.In2Inv.Value = NfandInputIn2InvValues.Active;
                var block = new Mock<IFunctionBlock>();
                var scaling = block.As<IScaling>();
                block.As<IDrawable>();
                block.Setup(b => b.Description).Returns(and);
                block.Setup(b => b.FunctionBlockConfiguration).Returns(configuration);
                // The tooltip values come from the And's description reporting on this block, so
                // they include the inverted In2 set above.
                block.Setup(b => b.TooltipParamValues).Returns(and.GetConfiguredParameterForReport(block.Object));
                var drawable = (IDrawable)block.Object;
                Fire(editor, GlobalEvents.ShowFunctionBlockInPreviewWindow, new DataEventArgs<IDrawable>(drawable));

                Assert.Same(drawable, preview.DrawableItem);
                // Showing an item sets its scale to 1 through the IScaling interface that As added
                // to the mock.
                scaling.Verify(s => s.SetScaleFactor(1f));
                var parameters = preview.Controls.OfType<PreviewParameterViewerPO>().Single();
                // Once In2 is inverted, the viewer's Input entry reads "2".
                Assert.Equal("2", parameters.Parameter["Input"]);

                Fire(editor, GlobalEvents.RedrawPreviewWindow, new DataEventArgs<string>("redraw"));
                Assert.Null(preview.DrawableItem);
            }
        }

        private static void Fire(WorkItem workItem, string topic, System.EventArgs args)
        {
            // Fires with no sender and global scope, so subscribers in any work item receive the
            // event.
            workItem.EventTopics[topic].Fire(null, args, workItem, PublicationScope.Global);
        }
    }
}
