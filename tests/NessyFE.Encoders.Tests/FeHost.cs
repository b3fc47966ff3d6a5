using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Configuration;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.Utility;
using Moq;

namespace NessyFE.Encoders.Tests
{
    /// <summary>
    /// The host's part (as in Nessy.FE.Common.Tests): a CAB application whose module enumerator lists FE plug-in
    /// files and which collects the descriptions they announce.
    /// </summary>
    internal sealed class FeHost : CabApplication<WorkItem>, IModuleEnumerator
    {
        private readonly string _file;

        public FeHost(string file) => _file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);

        public List<IFunctionBlockDescription> Descriptions { get; } = new List<IFunctionBlockDescription>();

        public static FeHost Load(string file)
        {
            var host = new FeHost(file);
            host.Run();
            return host;
        }

        protected override void AddServices()
        {
            RootWorkItem.Services.Add<IModuleEnumerator>(this);
            RootWorkItem.EventTopics[GlobalEvents.NewFunctionBlockDescription].AddSubscription(this, nameof(NewFunctionBlockDescription), RootWorkItem, ThreadOption.Publisher);
        }

        protected override void Start()
        {
        }

        public IModuleInfo[] EnumerateModules() => new IModuleInfo[] { new ModuleInfo(_file) };

        private void NewFunctionBlockDescription(object sender, DataEventArgs<IFunctionBlockDescription> e) => Descriptions.Add(e.Data);

        /// <summary>A block placed from the description, as the editor places one (081's FunctionBlock is mocked).</summary>
        public Mock<IFunctionBlock> PlaceBlock(IFunctionBlockDescription description, int number = 7)
        {
            var block = new Mock<IFunctionBlock>();
            block.SetupGet(b => b.Description).Returns(description);
            block.SetupGet(b => b.FunctionBlockConfiguration).Returns(description.DefaultParameter);
            block.SetupGet(b => b.FunctionBlockInOutputs).Returns(description.DefaultInputOutput);
            block.SetupGet(b => b.WorkItem).Returns(RootWorkItem);
            block.SetupProperty(b => b.Number, number);
            return block;
        }
    }
}
