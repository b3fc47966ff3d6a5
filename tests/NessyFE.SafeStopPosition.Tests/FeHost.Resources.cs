using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Moq;

namespace Nessy.FE.Common.Tests
{
    /// <summary>The resource packages of the safe stop and position FEs, without 010's XAML container (see UseResourcesWithoutXaml).</summary>
    internal sealed partial class FeHost
    {
        static FeHost()
        {
            UseResourcesWithoutXaml((typeof(Dorreren.FE.Common.FeResourcePackage).Assembly, "Dorreren.FE.Common.FeResourcePackage"),
                (typeof(NessyFE.SafeStop.SSFE).Assembly, "NessyFE.SafeStop.SsResourcePackage"),
                (typeof(NessyFE.PositionCrossCheck.NFpccFE).Assembly, "NessyFE.PositionCrossCheck.PccResourcePackage"),
                (typeof(NessyFE.PositionByReference.NfpbrFE).Assembly, "NessyFE.PositionByReference.PbrResourcePackage"));
        }

        /// <summary>A block placed from the description as the editor places one, with no line connected to its inputs.</summary>
        public Mock<IFunctionBlock> PlaceBlock(IFunctionBlockDescription description, int number = 7)
        {
            var point = new Mock<IConnectionPoint>();
            point.SetupGet(p => p.ConnectedLines).Returns(new List<ConnectionLine>());
            var block = PlaceBlock(description, RootWorkItem, number);
            block.Setup(b => b.GetInputPoint(It.IsAny<int>())).Returns(point.Object);
            return block;
        }
    }
}
