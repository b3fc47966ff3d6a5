using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.EasyApps;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Interfaces;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Configuration;
using Microsoft.Practices.CompositeUI.Services;
using Moq;

namespace NessyFE.EasyApps.Tests
{
    /// <summary>
    /// The host's part (as in the other FE tests): a CAB application whose module enumerator lists the EasyApps
    /// plug-in file; the editor's placed blocks and its block group (081, not in the build) are mocks.
    /// </summary>
    internal sealed class EasyAppHost : CabApplication<WorkItem>, IModuleEnumerator
    {
        /// <summary>The identifier of the stationary machine EasyApp (the name of its fragment file).</summary>
        public const string StationaryMachineId = "00000001-0000-0000-0000-000000000080";

        private readonly string _file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NessyFE.EasyApps.dll");

        public static EasyAppHost Load()
        {
            var host = new EasyAppHost();
            host.Run();
            return host;
        }

        public IEasyAppsProvider Provider => RootWorkItem.Services.Get<IEasyAppsProvider>();

        public IEasyApp StationaryMachine => Provider.GetEasyApp(StationaryMachineId);

        protected override void AddServices() => RootWorkItem.Services.Add<IModuleEnumerator>(this);

        protected override void Start()
        {
        }

        public IModuleInfo[] EnumerateModules() => new IModuleInfo[] { new ModuleInfo(_file) };

        /// <summary>The EasyApp's block group as the editor keeps it: its FE is the EasyApp's default one.</summary>
        public Mock<IFunctionBlockGroup> Group(int number = 7)
        {
            var group = new Mock<IFunctionBlockGroup>();
            group.SetupGet(g => g.FunctionBlockConfiguration).Returns(StationaryMachine.DefaultParameter);
            group.SetupGet(g => g.WorkItem).Returns(RootWorkItem);
            group.SetupGet(g => g.CustomFunctionBlockGUID).Returns(StationaryMachineId);
            // The group's own description (081's FunctionBlockGroupDescription) names it after its fragment.
            var description = new Mock<IFunctionBlockDescription>();
            description.SetupGet(d => d.FunctionBlockInfo).Returns(new FunctionBlockInfo { Name = "StationaryMachine" });
            group.SetupGet(g => g.Description).Returns(description.Object);
            group.SetupGet(g => g.FunctionBlockInOutputs).Returns(new FunctionBlockInOutParamter());
            group.SetupProperty(g => g.Number, number);
            return group;
        }

        /// <summary>
        /// A block of the group: its FE with the id the group gives it, its pins as 081's FunctionBlock hands them out
        /// (one set to edit and one buffered set, all active).
        /// </summary>
        public static Mock<IFunctionBlock> Block(IFEBase fe, uint generatedId)
        {
            fe.GeneratedId = generatedId;
            var pins = new FunctionBlockInOutParamter();
            foreach (var input in fe.Inputs)
            {
                pins.Inputs.Add(new InOutParamter { InOutDescription = input.Name, Activated = true });
                pins.BufferedInputs.Add(new InOutParamter { InOutDescription = input.Name, Activated = true });
            }
            foreach (var output in fe.Outputs)
            {
                pins.Outputs.Add(new InOutParamter { InOutDescription = output.Name, Activated = true });
                pins.BufferedOutputs.Add(new InOutParamter { InOutDescription = output.Name, Activated = true });
            }
            var block = new Mock<IFunctionBlock>();
            block.SetupGet(b => b.FunctionBlockConfiguration).Returns(new FunctionBlockParameter { FunctionElementRI = fe });
            block.SetupGet(b => b.FunctionBlockInOutputs).Returns(pins);
            return block;
        }

        /// <summary>
        /// What the dialog does with a block before its pages work on it (BaseFeConfigViewModel): the pages edit a
        /// clone whose parameters have their buffers.
        /// </summary>
        public static T EditedFe<T>(IFunctionBlock block) where T : class, IFEBase
        {
            var fe = (T)((ICloneable)block.FunctionBlockConfiguration.FunctionElementRI).Clone();
            foreach (var parameter in fe.Parameters)
                parameter.CreateBufferedValue();
            foreach (var uiParameter in fe.UIParameters)
                uiParameter.CreateBufferedValue();
            block.FunctionBlockConfiguration.TempFunctionElementRI = fe;
            return fe;
        }

        /// <summary>The five blocks the stationary machine's fragment holds, with the ids its EasyApp expects.</summary>
        public static List<IFunctionBlock> MachineBlocks() => new List<IFunctionBlock>
        {
            Block(new SpeedCrossCheck.V1.SccFE(), 990456903u).Object,
            Block(new Bool8ToUInt8Decoder.Bool8ToUInt8DecoderElement(), 933953448u).Object,
            Block(new SafeStop.SSFE(), 3878457918u).Object,
            Block(new SpeedDirMon.SdmFE(), 823541733u).Object,
            Block(new UInt8ToBool8Decoder.NFu82OFE(), 2139248118u).Object,
        };

        public static IFunctionBlock ById(IEnumerable<IFunctionBlock> blocks, uint generatedId) =>
            blocks.Single(b => ((IFEBase)b.FunctionBlockConfiguration.FunctionElementRI).GeneratedId == generatedId);
    }
}
