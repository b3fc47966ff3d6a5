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

namespace Nessy.FE.Common.Tests
{
    /// <summary>
    /// The host's part: a CAB application whose module enumerator lists FE plug-in files, and which collects the
    /// descriptions they announce (as 080's NYLogicEditorHostBL does). The FE test projects link this file; each
    /// gives the resource packages of its FEs in a part of its own (FeHost.Resources.cs).
    /// </summary>
    internal sealed partial class FeHost : CabApplication<WorkItem>, IModuleEnumerator
    {
        private readonly string[] _files;

        /// <summary>
        /// 010's ResourcePackageRepository also builds a XAML dictionary container, which needs WPF (not under Mono):
        /// each FE resource package (a type name in an assembly) is given the other two containers of the Resources
        /// folder beside its assembly, as 010's own tests do.
        /// </summary>
        internal static void UseResourcesWithoutXaml(params (Assembly assembly, string type)[] packages)
        {
            foreach (var (assembly, type) in packages)
            {
                var field = assembly.GetType(type).GetField("_resources", BindingFlags.NonPublic | BindingFlags.Static);
                var name = field.FieldType.Name;
                field.SetValue(null, Activator.CreateInstance(field.FieldType, PackageWithoutXaml(Path.Combine(Path.GetDirectoryName(assembly.Location), "Resources"), name)));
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

        /// <summary>The host run with the plug-in files: the descriptions their modules announce.</summary>
        public static FeHost Load(params string[] files)
        {
            var host = new FeHost(files);
            host.Run();
            return host;
        }

        public void Deconstruct(out FeHost host, out List<IFunctionBlockDescription> descriptions)
        {
            host = this;
            descriptions = Descriptions;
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
        /// A block placed from the description, as the editor places one: its own FE from DefaultParameter and
        /// its pins from DefaultInputOutput (081's FunctionBlock, which is not in the build, is mocked).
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
