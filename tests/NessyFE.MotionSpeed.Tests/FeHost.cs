using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using lib.ResourceManagement;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Configuration;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.Utility;
using Moq;

namespace NessyFE.MotionSpeed.Tests
{
    /// <summary>
    /// The host's part (as in Nessy.FE.Common.Tests): a CAB application whose module enumerator lists FE plug-in
    /// files and which collects the descriptions they announce, as 080's NYLogicEditorHostBL does.
    /// </summary>
    internal sealed class FeHost : CabApplication<WorkItem>, IModuleEnumerator
    {
        private readonly string[] _files;

        static FeHost()
        {
            // 010's repository also builds a XAML dictionary container, which needs WPF (not under Mono): each FE
            // resource package is given the other two containers of its Resources folder, as 010's own tests do.
            foreach (var (assembly, type) in new[] { (typeof(Dorreren.FE.Common.FeResourcePackage).Assembly, "Dorreren.FE.Common.FeResourcePackage"),
                         (typeof(SliderCrankTransformer.NfsctFE).Assembly, "NessyFE.SliderCrankTransformer.SctResourcePackage"),
                         (typeof(SpeedToBool8Converter.S2OCFE).Assembly, "NessyFE.SpeedToBool8Converter.S2OCResorcePackage"),
                         (typeof(SpeedCrossCheck.V1.SccFE).Assembly, "NessyFE.SpeedCrossCheck.SccResourcePackage"),
                         (typeof(MotionSpeedToBool8Decoder.V1.MS2OFE).Assembly, "NessyFE.MotionSpeedToBool8Decoder.MS2OResorcePackage") })
            {
                var field = assembly.GetType(type).GetField("_resources", BindingFlags.NonPublic | BindingFlags.Static);
                field.SetValue(null, Activator.CreateInstance(field.FieldType, PackageWithoutXaml(Path.Combine(Path.GetDirectoryName(assembly.Location), "Resources"), field.FieldType.Name)));
            }
        }

        private static IResourcePackage PackageWithoutXaml(string directory, string name)
        {
            var lib = typeof(IResourcePackage).Assembly;
            object Create(string type, params object[] args) =>
                Activator.CreateInstance(lib.GetType("lib.ResourceManagement." + type), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
            var containers = Array.CreateInstance(lib.GetType("lib.ResourceManagement.IResourceContainer"), 2);
            containers.SetValue(Create("ResXResourceContainer", directory, name), 0);
            containers.SetValue(Create("StringResourceContainer", directory, name), 1);
            return (IResourcePackage)Create("ResourcePackage", containers);
        }

        public FeHost(params string[] files)
        {
            _files = files.Select(f => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f)).ToArray();
        }

        public List<IFunctionBlockDescription> Descriptions { get; } = new List<IFunctionBlockDescription>();

        /// <summary>
        /// The descriptions one plug-in file announces when the CAB loader loads it.
        /// </summary>
        public static (FeHost host, List<IFunctionBlockDescription> descriptions) Load(string file)
        {
            var host = new FeHost(file);
            host.Run();
            return (host, host.Descriptions);
        }

        protected override void AddServices()
        {
            RootWorkItem.Services.Add<IModuleEnumerator>(this);
            RootWorkItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].AddSubscription(this, nameof(NewFunctionBlockDescription), RootWorkItem, ThreadOption.Publisher);
        }

        protected override void Start()
        {
        }

        public IModuleInfo[] EnumerateModules() => _files.Select(f => (IModuleInfo)new ModuleInfo(f)).ToArray();

        private void NewFunctionBlockDescription(object sender, DataEventArgs<IFunctionBlockDescription> e) => Descriptions.Add(e.Data);

        /// <summary>
        /// A block placed from the description, as the editor places one: its own FE from DefaultParameter and its
        /// pins from DefaultInputOutput (081's FunctionBlock is mocked).
        /// </summary>
        public static Mock<IFunctionBlock> PlaceBlock(IFunctionBlockDescription description, WorkItem workItem, int number = 7)
        {
            var parameter = description.DefaultParameter;
            var pins = description.DefaultInputOutput;
            var block = new Mock<IFunctionBlock>();
            block.SetupGet(b => b.Description).Returns(description);
            block.SetupGet(b => b.FunctionBlockConfiguration).Returns(parameter);
            block.SetupGet(b => b.FunctionBlockInOutputs).Returns(pins);
            block.SetupGet(b => b.WorkItem).Returns(workItem);
            block.SetupProperty(b => b.Number, number);
            return block;
        }
    }
}
