/*
 * Loads the And, Or and Not FE plug-ins and the factory module through FeHost and checks what each
 * one announces. The tests cover the description, separate FE instances per read of the default
 * parameter, FE streams that read back equal or are refused by another FE type, the parameter
 * pages' business logic, report output, and the factory provider. Load runs a host on one file and
 * needs exactly one description. Blocks are mocks from FeHost.PlaceBlock, so the business logic
 * sees the description's default parameter and pins.
 */
using System;
using System.IO;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.FE.Common.FE;
using Dorreren.FE.ExtensionPackages;
using Dorreren.FE.Interfaces;
using Microsoft.Practices.CompositeUI;
using NessyFE.And;
using NessyFE.And.BL;
using NessyFE.And.Parameters;
using NessyFE.Not;
using NessyFE.Or;
using NessyFE.Or.BL;
using NessyFE.Or.Parameters;
using Xunit;

namespace Nessy.FE.Common.Tests
{
    // Jobs of the first FEs (095 And, 035 Or, 083 Not) on the FE common base (094) and the factory module (050).
    // WPF does not load under Mono: the parameter pages' view models (BaseFePageViewModel creates its WPF view) and
    // the dialog shell are followed through the code; the tests drive the business logic the pages bind to.
    public class FunctionElementTests
    {
        /// <summary>
        /// The host is run before the descriptions are read.
        /// </summary>
        private static (FeHost host, IFunctionBlockDescription description) Load(string file)
        {
            var host = new FeHost(file);
            host.Run();
            // Assert.Single fails if the module announced no description or more than one.
            return (host, Assert.Single(host.Descriptions));
        }

        private static TimeSpan _ = TimeSpan.Zero;

        [Theory]
        [InlineData("NessyFE.And.dll", 2, 8, 2)]
        [InlineData("NessyFE.Or.dll", 3, 8, 2)]
        [InlineData("NessyFE.Not.dll", 1, 1, 1)]
        public void Module_LoadedFromItsFile_AnnouncesItsDescription(string file, int functionId, int inputs, int activeInputs)
        {
            // The host is discarded; only the description is checked.
            var (_, description) = Load(file);

            var info = description.FunctionBlockInfo;
            Assert.Equal(functionId, info.SFB_ID);
            Assert.Equal(new Version(1, 3), info.Revision);
            Assert.NotNull(info.Icon);
            Assert.False(string.IsNullOrEmpty(info.Name));
            Assert.Equal(200, info.TypeSortIndex); // the logic category
            var pins = description.DefaultInputOutput;
            Assert.Equal(inputs, pins.Inputs.Count);
            // Of the inputs, only the active ones count here. For And: 8 pins, 2 of them active.
            Assert.Equal(activeInputs, pins.Inputs.Count(p => p.Activated));
            Assert.Single(pins.Outputs);
            Assert.IsType<FunctionBlockParameter>(description.DefaultParameter);
        }

        [Fact]
        public void PlacedBlocks_EachGetTheirOwnFe()
        {
            var (host, description) = Load("NessyFE.And.dll");
            var first = (NfandFE)description.DefaultParameter.FunctionElementRI;
            // Each read of FunctionElementRI yields a new FE, so a change made on first never
            // shows on second.
            var second = (NfandFE)description.DefaultParameter.FunctionElementRI;

            first.Input.In1Inv.Value = NfandInputIn1InvValues.Active;

            Assert.NotSame(first, second);
            Assert.Equal(NfandInputIn1InvValues.Inactive, second.Input.In1Inv.Value);
        }

        [Fact]
        public void And_ThreeActiveInputsOneInverted_StreamReadsBackEqual()
        {
            var (host, description) = Load("NessyFE.And.dll");
            // The description itself is the FE's RI interface.
            var ri = (IFunctionElementRI)description;
            var block = FeHost.PlaceBlock(description, host.RootWorkItem);
            var fe = (NfandFE)block.Object.FunctionBlockConfiguration.FunctionElementRI;
            // Routes inputs 0, 1 and 2 to targets 10, 11 and 12 at offsets 0, 1 and 2. The fourth
            // input stays unrouted.
            for (byte i = 0; i < 3; i++)
            {
                Assert.True(ri.SetInputTargetInformation(fe, i, new LogicEditorTypes.TargetRoutingInfoClass { TargetPobNumber = 10 + i, TargetOffset = i }));
            }
            fe.Input.In2Inv.Value = NfandInputIn2InvValues.Active;

            // The cast relies on the stream being a MemoryStream.
            byte[] written = ((MemoryStream)ri.GetFunctionElementStream(fe)).ToArray();
            var loadedBlock = FeHost.PlaceBlock(description, host.RootWorkItem);
            var loaded = (NfandFE)loadedBlock.Object.FunctionBlockConfiguration.FunctionElementRI;
            // The loaded block is passed so that loading can also set its pins.
            ri.SetFunctionElementFromStream(loaded, new MemoryStream(written), loadedBlock.Object);

            // The loaded FE writes exactly the bytes it was read from.
            Assert.Equal(written, loaded.WriteToBinaryData());
            Assert.Equal(NfandInputIn2InvValues.Active, loaded.Input.In2Inv.Value);
            Assert.Equal(NfandInputIn1InvValues.Inactive, loaded.Input.In1Inv.Value);
            // Each routing target's number comes back as the source FE number. The unrouted fourth
            // input reads 0.
            Assert.Equal(new short[] { 10, 11, 12, 0 }, loaded.Inputs.Take(4).Select(i => i.SourceFunctionElementNumber));
            // After loading, the pin of the inverted input is drawn inverted (AfterFEWasLoadedFromNessyConfigStream).
            Assert.Equal(new[] { false, true, false }, loadedBlock.Object.FunctionBlockInOutputs.Inputs.Take(3).Select(p => p.IsInverted));
        }

        [Fact]
        public void Or_InvertedInputFive_AndNot_StreamsReadBackEqual()
        {
            var (host, orDescription) = Load("NessyFE.Or.dll");
            var orFe = (NforFE)orDescription.DefaultParameter.FunctionElementRI;
            orFe.Input.In5Inv.Value = NforInputIn5InvValues.Active;
            var orCopy = (NforFE)orDescription.DefaultParameter.FunctionElementRI;
            ((IFunctionElementRI)orDescription).SetFunctionElementFromStream(orCopy, ((IFunctionElementRI)orDescription).GetFunctionElementStream(orFe), FeHost.PlaceBlock(orDescription, host.RootWorkItem).Object);
            Assert.Equal(NforInputIn5InvValues.Active, orCopy.Input.In5Inv.Value);
            Assert.Equal(orFe.WriteToBinaryData(), orCopy.WriteToBinaryData());

            var (notHost, notDescription) = Load("NessyFE.Not.dll");
            var notRi = (IFunctionElementRI)notDescription;
            var notFe = (IFEBase)notDescription.DefaultParameter.FunctionElementRI;
            // Not has a single input, index 0, which is routed to target 4.
            notRi.SetInputTargetInformation(notFe, 0, new LogicEditorTypes.TargetRoutingInfoClass { TargetPobNumber = 4, TargetOffset = 1 });
            var notCopy = (IFEBase)notDescription.DefaultParameter.FunctionElementRI;
            notRi.SetFunctionElementFromStream(notCopy, notRi.GetFunctionElementStream(notFe), FeHost.PlaceBlock(notDescription, notHost.RootWorkItem).Object);
            Assert.Equal((short)4, notCopy.Inputs[0].SourceFunctionElementNumber);
            // Not carries no parameters.
            Assert.Empty(notCopy.Parameters);
        }

        [Fact]
        public void Stream_OfAnotherFe_IsRejected()
        {
            var (_, andDescription) = Load("NessyFE.And.dll");
            var (_, orDescription) = Load("NessyFE.Or.dll");
            var orStream = ((IFunctionElementRI)orDescription).GetFunctionElementStream(orDescription.DefaultParameter.FunctionElementRI);

            // Any exception type counts. No block is passed, since the read fails first.
            Assert.ThrowsAny<Exception>(() => ((IFunctionElementRI)andDescription).SetFunctionElementFromStream(andDescription.DefaultParameter.FunctionElementRI, orStream, null));
            // Copying between FEs of different types is refused with false rather than an
            // exception.
            Assert.False(((IFunctionElementRI)andDescription).CopyFunctionElementRi(orDescription.DefaultParameter.FunctionElementRI, andDescription.DefaultParameter.FunctionElementRI));
        }

        [Fact]
        public void AndParameterPage_ChangesTheDialogsFe_OkCopiesIt_CancelLeavesTheBlock()
        {
            var (host, description) = Load("NessyFE.And.dll");
            var block = FeHost.PlaceBlock(description, host.RootWorkItem).Object;
            var configuration = block.FunctionBlockConfiguration;
            var pins = block.FunctionBlockInOutputs;
            // The dialog (BaseFeConfigViewModel) edits a clone of the block's FE.
            configuration.TempFunctionElementRI = ((ICloneable)configuration.FunctionElementRI).Clone();
            // The parameter page (AndParameterVM) binds MaxValueRangeChoice and InvertIn1..8 of this business logic,
            // which the description's factory builds on the dialog's FE.
            var factory = new NessyFE.And.Factory.FactoryFunctions(block, pins);
            // Reads the private _inOutBL field by reflection, so a rename of that field breaks the
            // test.
            var bl = (AndInOutBL)typeof(NessyFE.And.Factory.FactoryFunctions).GetField("_inOutBL", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(factory);

            // As the assertions below show, value 3 leaves the first three pins active and the
            // fourth inactive.
            bl.ValueRange.Value = 3;
            // Inverting input 3 sets In3Inv on the dialog's FE and marks pin index 2 as inverted.
            bl.InvertStateIn3.Value = true;

            var temp = (NfandFE)configuration.TempFunctionElementRI;
            var real = (NfandFE)configuration.FunctionElementRI;
            Assert.Equal(new[] { true, true, true, false }, pins.Inputs.Take(4).Select(p => p.Activated));
            Assert.True(pins.Inputs[2].IsInverted);
            Assert.Equal(NfandInputIn3InvValues.Active, temp.Input.In3Inv.Value);
            Assert.Equal(NfandInputIn3InvValues.Inactive, real.Input.In3Inv.Value); // cancel: the block's FE is untouched

            Assert.True(((IFunctionElementRI)description).CopyFunctionElementRi(temp, real)); // OK (SaveTempConfiguration)
            Assert.Equal(NfandInputIn3InvValues.Active, real.Input.In3Inv.Value);
        }

        [Fact]
        public void OrParameterPage_ClearingAnInversion_ClearsParameterAndPin()
        {
            var (host, description) = Load("NessyFE.Or.dll");
            var block = FeHost.PlaceBlock(description, host.RootWorkItem).Object;
            var fe = (NforFE)block.FunctionBlockConfiguration.FunctionElementRI;
            fe.Input.In1Inv.Value = NforInputIn1InvValues.Active;
            block.FunctionBlockInOutputs.Inputs[0].IsInverted = true;
            // This business logic is built on the block's own FE, not a clone, so changes land on
            // it directly.
            var bl = new OrInOutBL(fe, block.FunctionBlockInOutputs);

            // The business logic takes its starting state from the FE.
            Assert.True(bl.InvertStateIn1.Value);
            bl.InvertStateIn1.Value = false;

            Assert.Equal(NforInputIn1InvValues.Inactive, fe.Input.In1Inv.Value);
            Assert.False(block.FunctionBlockInOutputs.Inputs[0].IsInverted);
        }

        [Fact]
        public void Report_SnippetHasTheBlock_ConfiguredParametersHaveTheInversion()
        {
            var (host, description) = Load("NessyFE.And.dll");
            // Number 42 is what shows up as the chapter's caption.
            var block = FeHost.PlaceBlock(description, host.RootWorkItem, 42);
            var fe = (NfandFE)block.Object.FunctionBlockConfiguration.FunctionElementRI;
            fe.Input.In4Inv.Value = NfandInputIn4InvValues.Active;

            var snippet = description.GetReportSnippet(block.Object);
            var parameters = description.GetConfiguredParameterForReport(block.Object);

            Assert.Contains("<Chapter ", snippet);
            Assert.Contains("Caption=\"42\"", snippet);
            Assert.Contains(description.FunctionBlockInfo.Name, snippet);
            Assert.Equal(new[] { "Input" }, parameters.AllKeys);
            Assert.Equal("8", parameters["Input"]); // the InNInv bit field: In4 inverted is bit 3
            // A new block with no inversion reads "0".
            Assert.Equal("0", description.GetConfiguredParameterForReport(FeHost.PlaceBlock(description, host.RootWorkItem).Object)["Input"]);
        }

        [Fact]
        public void FactoryModule_RegistersTheProvider_WhichDescribesPrePostFes()
        {
            // The factory module announces no description; it adds a service to the root work
            // item.
            var host = new FeHost("Nessy.FE.Factory.dll");
            host.Run();
            var provider = host.RootWorkItem.Services.Get<IFunctionElementFactoryProvider>();

            var fe = new NfandFE();
            var description = provider.CreateFunctionBlockDescription(fe);
            // An object that is not an FE yields null.
            Assert.Null(provider.CreateFunctionBlockDescription("not an FE"));
            Assert.Equal((fe.Name, (ushort)2, "Pre/Post Fe List"), (description.FunctionBlockInfo.Name, description.FunctionBlockInfo.SFB_ID, description.FunctionBlockInfo.Type));
            // Inputs and outputs together make 9 pins.
            Assert.Equal(9, description.DefaultInputOutput.Inputs.Count + description.DefaultInputOutput.Outputs.Count);

            var ri = provider.CreateFunctionElementRi();
            // The provider's RI writes the same bytes as the FE's own WriteToBinaryData. No FE has
            // been assigned to it, so FunctionElementRi is null.
            Assert.Equal(fe.WriteToBinaryData(), ((MemoryStream)ri.GetFunctionElementStream(fe)).ToArray());
            Assert.Null(ri.FunctionElementRi);
        }
    }
}
