using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dorreren.FE.Interfaces;
using Dorreren.Interfaces.V1.Implementations.Hardware;
using Dorreren.Interfaces.V1.Implementations.PI;
using Dorreren.Interfaces.V1.Implementations.Station.Cab;
using Dorreren.Interfaces.V1.Implementations.TagName;
using Dorreren.LogicEditor.Interfaces;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.Module.Module;
using FSInterfaces.V1.Module.ModuleType;
using FSInterfaces.V1.PI;
using FSInterfaces.V1.TagName;
using FSInterfaces.V1_6_2.PI;
using Microsoft.Practices.CompositeUI;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.LogicEditor.Start
{
    /// <summary>
    /// The station's process image as it hands it to the logic editor (079's classes): an XT module at address 3 with
    /// the inputs "Door closed", "E-stop" and the outputs "Motor on", "Lamp". Its bits are the logic's bits
    /// (IAppGeneratorPIBit): with a head module, an input is the output of that offset of its pre FE (the FE before the
    /// logic's first, relative address -1) and an output the input of its post FE (the first after the logic, 0).
    /// </summary>
    public sealed class StationPI : IProcessImage
    {
        private readonly List<IProcessImageGroup> _groups = new List<IProcessImageGroup>();

        public StationPI(WorkItem workItem, IExternalFEProvider headModule = null)
        {
            var bits = workItem.CreateNew<ModuleBits>();
            bits.PreFE = headModule?.PreFEs.First();
            bits.PostFE = headModule?.PostFEs.First();
            bits.Add(0, SourceType.CmtOutputsExternalSs, true, "Door closed");
            bits.Add(1, SourceType.CmtOutputsExternalSs, true, "E-stop");
            bits.Add(0, SourceType.CmtOutputsInternalSs, false, "Motor on");
            bits.Add(1, SourceType.CmtOutputsInternalSs, false, "Lamp");
            var bytes = new[] { SourceType.CmtOutputsExternalSs, SourceType.CmtOutputsInternalSs }.Select(sourceType =>
            {
                var moduleBytes = workItem.CreateNew<ModuleBytes>();
                moduleBytes.Bits = bits;
                moduleBytes.SourceType = sourceType;
                moduleBytes.Add();
                return (IPIByteProvider)moduleBytes;
            });
            _groups.Add(new ModuleBasedPIGroup(new XtModule(), bytes.ToList()));
        }

        public IEnumerable<IProcessImageGroup> Groups => _groups;

        public IEnumerable<IProcessImageByte> GetBytes(SourceType sourceType) => _groups.SelectMany(g => g.GetBytes(sourceType));

        /// <summary>The id the station gives a bit.</summary>
        public static int Id(int offset, bool isInput) =>
            PIBitIdHelper.CreateId(offset, isInput ? SourceType.CmtOutputsExternalSs : SourceType.CmtOutputsInternalSs);

        private sealed class XtModule : IXTModule, IModuleType, IModuleUIInfo
        {
            public IModuleType Type => this;
            public ModuleClassification Classification => ModuleClassification.XTModule;
            public byte ModuleAddress => 3;
            public int? Slot => ModuleAddress;
            public IModuleUIInfo UIInfo => this;
            public IModuleTagName TagName { get; } = new ModuleTagName(true);
            public Localizable<string> Title { get; } = new ConstantLocalizable<string>("XTIO");
            public Localizable<string> Description => null;
            public IImageAccess PIImage { get; } = ImageAccess.Create(new Bitmap(16, 16));
        }

        private sealed class LogicBit : EditablePIBit, IAppGeneratorPIBit
        {
            public LogicBit(IEditablePIBitProvider provider, BitLocation location, string name, object fe) : base(provider)
            {
                Where = location;
                Name = name;
                FE = fe;
            }

            public BitLocation Where { get; }
            public string Name { get; }
            public short RelativeFEAddress => (short)(Where.IsInput ? -1 : 0);
            public byte IOOffset => (byte)Where.Offset;
            // The type of the head module's pin the bit stands for: an input is its pre FE's output at the offset, an
            // output its post FE's input (without a head module, the character type).
            public int FETypeId => (Where.IsInput ? (IFEType)(FE as IFEBase)?.Outputs[IOOffset] : (FE as IFEBase)?.Inputs[IOOffset])?.TypeId.Id ?? 1;
            public object FE { get; }
            public bool IsUndefined => false;
            public PIBitType BitType => PIBitType.Safety;
            public void WireInput(short sourceFENumber, byte sourceFEOffset) { }
            // No error: the editor takes any list, even an empty one, as the bit's error messages.
            public IList<string> GetCustomErrorMessagesForReport() => null;
        }

        private sealed class ModuleBits : EditablePIBitProvider<LogicBit>
        {
            public object PreFE { get; set; }
            public object PostFE { get; set; }

            public void Add(int offset, SourceType sourceType, bool isInput, string name) =>
                AddBit(new LogicBit(this, new BitLocation(sourceType, offset, isInput), name, isInput ? PreFE : PostFE));

            protected override void OnBitAvailabilitiesUpdated() { }
            protected override int GetId(LogicBit bit) => PIBitIdHelper.CreateId(bit.Where.Offset, bit.Where.SourceType);
            protected override BitLocation GetLocation(LogicBit bit) => bit.Where;
            protected override string GetTagName(LogicBit bit) => bit.Name;
            protected override IImageAccess GetImage(LogicBit bit) => ImageAccess.Create(new Bitmap(16, 16));
            protected override string GetTooltip(LogicBit bit) => bit.Name;
            protected override bool GetHideInLogic(LogicBit bit) => false;
            protected override bool GetHideInRouting(LogicBit bit) => false;
            protected override string GetFixedName(LogicBit bit) => bit.Name;
            protected override string GetUserTagName(LogicBit bit) => null;
            protected override void SetUserTagName(LogicBit bit, string newTagName) { }
        }

        private sealed class ModuleBytes : EditablePIByteProvider<EditablePIByte>
        {
            public ModuleBits Bits { get; set; }
            public SourceType SourceType { get; set; }

            public void Add() => AddByte(new EditablePIByte(this));

            protected override IEnumerable<FSInterfaces.V1.PI.IProcessImageBit> GetInformationBits(EditablePIByte piByte) =>
                Bits.InformationBits.Where(bit => bit.Location.SourceType == SourceType);
            protected override IImageAccess GetImage(EditablePIByte piByte) => ImageAccess.Create(null);
            protected override string GetFixedName(EditablePIByte piByte) => "Byte 0";
            protected override bool SupportsSourceType(SourceType sourceType) => sourceType == SourceType;
            protected override string GetTagName(EditablePIByte piByte) => null;
            protected override void SetTagName(EditablePIByte piByte, string newTagName) { }
        }
    }
}
