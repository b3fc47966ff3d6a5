using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Configuration;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.Utility;
using Moq;

namespace NessyFE.SpeedMonitors.Tests
{
    /// <summary>
    /// The host's part: a CAB application whose module enumerator lists FE plug-in files, and which collects the
    /// descriptions they announce (as 080's NYLogicEditorHostBL does).
    /// </summary>
    internal sealed class FeHost : CabApplication<WorkItem>, IModuleEnumerator
    {
        private readonly string[] _files;

        static FeHost()
        {
            EnsureResources();
        }

        /// <summary>
        /// 010's ResourcePackageRepository also builds a XAML dictionary container, which needs WPF (not under Mono),
        /// and no resource files survived: the FE resource packages (FE_General, FE_03008, FE_03001) are given the
        /// echoing package of these tests instead.
        /// </summary>
        public static void EnsureResources()
        {
            foreach (var type in new[] { typeof(Dorreren.FE.Common.FeResourcePackage), typeof(NessyFE.SpeedAndPositionMonitorCommon.SdmResourcePackage),
                         typeof(NessyFE.SpeedAndPositionMonitorCommon.SdpmResourcePackage) })
            {
                var field = type.GetField("_resources", BindingFlags.NonPublic | BindingFlags.Static);
                if (field.GetValue(null) == null)
                {
                    field.SetValue(null, Activator.CreateInstance(field.FieldType, new ReportEchoResources()));
                }
            }
        }

        public FeHost(params string[] files)
        {
            _files = files.Select(f => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f)).ToArray();
        }

        public List<IFunctionBlockDescription> Descriptions { get; } = new List<IFunctionBlockDescription>();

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
