using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using lib.ResourceManagement;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Configuration;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.Utility;
using Moq;

namespace NessyFE.SafeStopPosition.Tests
{
    /// <summary>
    /// The host's part (as in Nessy.FE.Common.Tests): a CAB application whose module enumerator lists FE plug-in
    /// files and which collects the descriptions their modules announce.
    /// </summary>
    internal sealed class MotionFeHost : CabApplication<WorkItem>, IModuleEnumerator
    {
        private readonly string[] _files;

        static MotionFeHost()
        {
            // 010's repository also builds a XAML container, which needs WPF (not under Mono): each resource package
            // gets the ResX and string containers of its Resources folder only.
            foreach (var (assembly, type) in new[] { (typeof(Dorreren.FE.Common.FeResourcePackage).Assembly, "Dorreren.FE.Common.FeResourcePackage"),
                         (typeof(NessyFE.SafeStop.SSFE).Assembly, "NessyFE.SafeStop.SsResourcePackage"),
                         (typeof(NessyFE.PositionCrossCheck.NFpccFE).Assembly, "NessyFE.PositionCrossCheck.PccResourcePackage"),
                         (typeof(NessyFE.PositionByReference.NfpbrFE).Assembly, "NessyFE.PositionByReference.PbrResourcePackage") })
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

        public MotionFeHost(params string[] files)
        {
            _files = files.Select(f => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f)).ToArray();
        }

        public List<IFunctionBlockDescription> Descriptions { get; } = new List<IFunctionBlockDescription>();

        /// <summary>The descriptions the module of <paramref name="file"/> announces when the host loads it.</summary>
        public static (MotionFeHost host, List<IFunctionBlockDescription> descriptions) Load(string file)
        {
            var host = new MotionFeHost(file);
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
        /// A block placed from the description as the editor places one: its own FE and pins, no line connected
        /// (081's FunctionBlock, not in the build, is mocked).
        /// </summary>
        public Mock<IFunctionBlock> PlaceBlock(IFunctionBlockDescription description, int number = 7)
        {
            var parameter = description.DefaultParameter;
            var pins = description.DefaultInputOutput;
            var point = new Mock<IConnectionPoint>();
            point.SetupGet(p => p.ConnectedLines).Returns(new List<Dorreren.AppEditor.LogicEditor.Common.ConnectionLine.ConnectionLine>());
            var block = new Mock<IFunctionBlock>();
            block.SetupGet(b => b.Description).Returns(description);
            block.SetupGet(b => b.FunctionBlockConfiguration).Returns(parameter);
            block.SetupGet(b => b.FunctionBlockInOutputs).Returns(pins);
            block.SetupGet(b => b.WorkItem).Returns(RootWorkItem);
            block.Setup(b => b.GetInputPoint(It.IsAny<int>())).Returns(point.Object);
            block.SetupProperty(b => b.Number, number);
            return block;
        }
    }
}
