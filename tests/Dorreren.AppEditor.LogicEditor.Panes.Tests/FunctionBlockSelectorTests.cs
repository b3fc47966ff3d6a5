/*
 * Checks the palette of the function block selector: which loaded function element descriptions it
 * shows, how it groups them by category, and how it follows the list of supported elements. Frame
 * registers the loaded descriptions and one custom block named Door check. It also registers a
 * parameter provider whose parameter the test fills afterwards with supported entries. A
 * description appears only if an entry matches its function id with a supported major revision.
 * Palette reads back each group's text and item texts in display order, and the custom block
 * category comes last.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.FunctionBlockSelector;
using Dorreren.AppEditor.LogicEditor.FunctionBlockSelector.PO;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Infragistics.Win.UltraWinExplorerBar;
using Moq;
using NessyFE.And;
using NessyFE.Or;
using Xunit;

namespace Dorreren.AppEditor.LogicEditor.Panes.Tests
{
    public class FunctionBlockSelectorTests
    {
        /// <summary>The And FE's description, as its module announces it to the editor.</summary>
        internal static IFunctionBlockDescription And() => new NessyFE.And.FunctionBlockDescription(new NfandFE());

        /// <summary>A function element description the palette takes for an FE not in the build: its block info.</summary>
        internal static IFunctionBlockDescription Description(string name, string category, int categoryIndex, ushort id) =>
            Mock.Of<IFunctionBlockDescription>(d => d.FunctionBlockInfo == new FunctionBlockInfo
            {
                Name = name, Type = category, TypeSortIndex = categoryIndex, SFB_ID = id, Revision = new Version(1, 0), Icon = new Bitmap(16, 16),
            });

        /// <summary>
        /// The And's category name is read from its description, so the expected group follows
        /// whatever the And reports.
        /// </summary>
        private static string Logic => And().FunctionBlockInfo.Type;

        private static LogicEditorParam Frame(MainFrame frame, params IFunctionBlockDescription[] loaded)
        {
            // The loaded descriptions are what the palette can show; the supported entries decide
            // which of them it does show.
            frame.Add(Mock.Of<IFunctionBlockListProvider>(p => p.FbList == loaded.ToList()));
            frame.Add(Mock.Of<IConfiguredFunctionBlockListProvider>());
            // The custom block's description has no category (null type); it is listed under the
            // custom block category by its name.
            var group = Mock.Of<IFunctionBlockGroup>(g => g.Description == Description("Door check", null, 0, 900) && g.CustomFunctionBlockGUID == "cfb-1");
            frame.Add(Mock.Of<ICustomFunctionBlockListProvider>(p => p.CustomFunctionBlockList == new List<ICustomFunctionBlockTreeInfo>
            {
                Mock.Of<ICustomFunctionBlockTreeInfo>(i => i.GroupedFunctionBlock == group),
            }));
            var parameter = new LogicEditorParam();
            // The provider is created in the work item and given the parameter; the test keeps the
            // same object so it can add supported entries to it later.
            frame.WorkItem.Services.AddNew<LogicEditorParameterProvider, ILogicEditorParameterProvider>().LogicEditorParamter = parameter;
            return parameter;
        }

        private static IEnumerable<(string Group, string[] Items)> Palette(MainFrame frame) =>
            frame.Pane<FunctionBlockSelectorPO>("FunctionBlockSelector").Find<UltraExplorerBar>().Single().Groups
                .Select(g => (g.Text, g.Items.Select(i => i.Text).ToArray()));

        [Fact]
        public void PaletteListsTheSupportedFunctionElementsByCategoryAndTheCustomBlocksLast()
        {
            using (var frame = new MainFrame())
            {
                var or = new NessyFE.Or.BL.FunctionBlockDescription(new NforFE());
                var and = And();
                // Four descriptions are loaded, but Speed monitor's id 40 is never supported here,
                // so no Motion group is expected.
                var parameter = Frame(frame, or, Description("RS flip-flop", "Flip-flops", 250, 9), and, Description("Speed monitor", "Motion", 0, 40));
                // Id 9 matches the RS flip-flop description, so Flip-flops appears.
                foreach (var id in new[] { NfandFE.Info.FunctionId, NforFE.Info.FunctionId, (ushort)9 })
                {
                    parameter.SupportedFunctionBlocks.Add(new SupportedFunctionBlock(id, 0, new Version(1, 0), 10));
                }

                frame.Open<FunctionBlockSelectorModule>("FunctionBlockSelector");

                // The categories run Logic, then Flip-flops, then the custom block category last.
                Assert.Equal(new[]
                {
                    (Logic, new[] { or.FunctionBlockInfo.Name, and.FunctionBlockInfo.Name }),
                    ("Flip-flops", new[] { "RS flip-flop" }),
                    (ResourceHelper.cl0AppGenLeFunctionBlockSelectorCustomFunctionBlockCategory, new[] { "Door check" }),
                }, Palette(frame));
            }
        }

        [Fact]
        public void PaletteFollowsAChangedListOfSupportedFunctionElements()
        {
            using (var frame = new MainFrame())
            {
                var parameter = Frame(frame, And(), Description("Speed monitor", "Motion", 0, 40));
                parameter.SupportedFunctionBlocks.Add(new SupportedFunctionBlock(NfandFE.Info.FunctionId, 0, new Version(1, 0), 10));
                // A major revision the device does not support leaves the element out.
                parameter.SupportedFunctionBlocks.Add(new SupportedFunctionBlock(40, 0, new Version(2, 0), 10));
                frame.Open<FunctionBlockSelectorModule>("FunctionBlockSelector");
                // The only entry for id 40 is revision 2.0, so Motion is left out.
                Assert.DoesNotContain(Palette(frame), g => g.Group == "Motion");

                // The 1.3 entry shares the major revision of the loaded 1.0 element.
                parameter.SupportedFunctionBlocks.Add(new SupportedFunctionBlock(40, 0, new Version(1, 3), 10));
                // Adding to the list does not update the palette by itself; the provider's change
                // notification makes it rebuild.
                frame.WorkItem.Services.Get<ILogicEditorParameterProvider>().SupportedFunctionBlockListChanged();

                // Motion, with sort index 0, now comes before Logic.
                Assert.Equal(new[] { "Motion", Logic }, Palette(frame).Take(2).Select(g => g.Group));
            }
        }
    }
}
