/*
 * Builds a small logic graph from Moq mocks and checks both the text and the table form of
 * CauseEffectProvider's matrix. Bit records every process image bit in _bits, which the mocked bit
 * list provider hands to the provider, so the order of the Bit calls fixes the order of rows and
 * columns. Block and Pin stand in for function blocks and their wiring, and they answer only the
 * ExecutionOrder routing query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.CauseEffect;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Moq;
using Xunit;
using static Dorreren.AppEditor.LogicEditor.Common.LogicEditor.LogicEditorTypes;

namespace Dorreren.AppEditor.LogicEditor.Common.Tests
{
    /// <summary>
    /// The cause-effect matrix marks, for every output bit, the input bits it depends on through the blocks of the
    /// logic. The pins are the editor's (081): asked for the next element in execution order, a pin answers with the
    /// block or image bit wired to it, and nothing for any other kind of routing info.
    /// </summary>
    public class CauseEffectTests
    {
        private readonly List<IConfiguredImageBit> _bits = new List<IConfiguredImageBit>();

        [Fact]
        public void OutputsDependOnTheInputsWiredThroughTheirBlocks()
        {
            var i1 = Bit("I1", ProcessImageBit.ClassificationInput, null);
            var i2 = Bit("I2", ProcessImageBit.ClassificationInput, null);
            var i3 = Bit("I3", ProcessImageBit.ClassificationInput, null);
            var and = Block(i1, i2);
            var latch = Block(and, i3, null);
            // The latch's third pin is wired back to the latch itself, a feedback loop. The
            // expected matrix shows that the provider still finishes and gives O2 exactly I1, I2
            // and I3.
            Mock.Get(latch.GetInputPoint(2)).Setup(p => p.GetTargetData(RoutingInfoType.ExecutionOrder)).Returns(latch);
            Bit("O1", ProcessImageBit.ClassificationOutput, and);
            Bit("O2", ProcessImageBit.ClassificationOutput, latch);
            var workItem = new LogicEditorWorkItem();
            workItem.Services.Add(Mock.Of<IConfiguredProcessImageBitListProvider>(p => p.ProcessImageBitList == _bits));

            var provider = workItem.CreateNew<CauseEffectProvider>();
            var text = provider.GetCauseEffectMatrix();
            var table = provider.GetCauseEffectMatrixTable();

            var n = Environment.NewLine;
            // Inputs are rows and outputs are columns, each line ending with ';'. O1 reaches I1
            // and I2 through the And block; O2 reaches those two plus I3 through the latch.
            Assert.Equal(";O1;O2;" + n + "I1;X;X;" + n + "I2;X;X;" + n + "I3;;X;" + n, text);
            // In the table form, row 0 is the header, led by the literal LineDescription, and the
            // cells are booleans instead of X marks. _bits[3] and _bits[4] are O1 and O2.
            Assert.Equal(new object[] { "LineDescription", _bits[3].ImageBit, _bits[4].ImageBit }, table[0]);
            Assert.Equal(new object[] { i1.ImageBit, true, true }, table[1]);
            Assert.Equal(new object[] { i3.ImageBit, false, true }, table[3]);
        }

        private IConfiguredImageBit Bit(string tag, int classification, object wiredTo)
        {
            // Moq's LINQ form fixes ImageBit and GetConnectionPoint. An input bit passes null, so
            // its pin is wired to nothing.
            var bit = Mock.Of<IConfiguredImageBit>(b => b.ImageBit == new ProcessImageBit { TagName = tag, Classification = classification }
                                                        && b.GetConnectionPoint() == Pin(wiredTo));
            _bits.Add(bit);
            return bit;
        }

        private static IFunctionBlock Block(params object[] inputs)
        {
            var pins = inputs.Select(Pin).ToList();
            var block = new Mock<IFunctionBlock>();
            block.Setup(b => b.InputListNumberCount).Returns(pins.Count);
            // Inputs are numbered from zero. An index at or past InputListNumberCount throws from
            // the list.
            block.Setup(b => b.GetInputPoint(It.IsAny<int>())).Returns((int i) => pins[i]);
            return block.Object;
        }

        private static IConnectionPoint Pin(object wiredTo)
        {
            var pin = new Mock<IConnectionPoint>();
            pin.Setup(p => p.GetTargetData(RoutingInfoType.ExecutionOrder)).Returns(wiredTo);
            return pin.Object;
        }
    }
}
