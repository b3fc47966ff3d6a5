// The station's side of the tag name manager, which is not in the repository: modules, the process image built
// from 079's provider classes, its change events and the module list (CML), registered in the station's work item.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Dorreren.Interfaces.V1.Implementations.Hardware;
using Dorreren.Interfaces.V1.Implementations.Misc;
using Dorreren.Interfaces.V1.Implementations.PI;
using Dorreren.Interfaces.V1.Implementations.Station.Cab;
using Dorreren.Interfaces.V1.Implementations.TagName;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.Module.Head;
using FSInterfaces.V1.Module.Module;
using FSInterfaces.V1.Module.ModuleType;
using FSInterfaces.V1.PI;
using FSInterfaces.V1.PI.Changes;
using FSInterfaces.V1.Station.Cml;
using FSInterfaces.V1.TagName;
using Microsoft.Practices.CompositeUI;
using Norvatec.Nessy.Misc.Utils;

namespace BelteVex.FSTagNameManager.Example
{
    /// <summary>A module of the station: the head (CPU) or an expansion/gateway module on the backplane.</summary>
    public sealed class StationModule : IHeadModule, IXTModule, IModuleType, IModuleUIInfo
    {
        /// <summary>
        /// The address also serves as Slot, so the gateway at address 13 reports slot 13; the title
        /// string is wrapped in a ConstantLocalizable.
        /// </summary>
        public StationModule(byte address, ModuleClassification classification, string title)
        {
            ModuleAddress = address;
            Classification = classification;
            Title = new ConstantLocalizable<string>(title);
        }

        /// <summary>
        /// Type and UIInfo return the module itself, which implements both interfaces, so title,
        /// description and image are reached through the same object either way.
        /// </summary>
        public IModuleType Type => this;
        public ModuleClassification Classification { get; }
        public byte ModuleAddress { get; }
        public int? Slot => ModuleAddress;
        public IModuleUIInfo UIInfo => this;
        public IModuleTagName TagName { get; } = new ModuleTagName(true);
        public Localizable<string> Title { get; }
        public Localizable<string> Description => null;
        /// <summary>
        /// Every module gets its own blank 16x16 bitmap as process image picture.
        /// </summary>
        public IImageAccess PIImage { get; } = ImageAccess.Create(new Bitmap(16, 16));
    }

    /// <summary>The bits of one module as its plug-in provides them; a changed user tag name is a process image change.</summary>
    public sealed class ModuleBits : EditablePIBitProvider<EditablePIBit>
    {
        /// <summary>
        /// Id, location and fixed name of each bit as passed to Add; the overrides below index this
        /// dictionary, so a bit not added through Add throws KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<EditablePIBit, (int Id, BitLocation Location, string FixedName)> _data = new Dictionary<EditablePIBit, (int, BitLocation, string)>();
        /// <summary>
        /// Only bits whose user tag name was set have an entry; GetUserTagName returns null for all
        /// others.
        /// </summary>
        private readonly Dictionary<EditablePIBit, string> _userTagNames = new Dictionary<EditablePIBit, string>();

        /// <summary>
        /// Must be set before any user tag name changes, since SetUserTagName calls
        /// Events.OnChanged; Station.AddGroup sets it right after creating the provider.
        /// </summary>
        public StationPIEvents Events { get; set; }

        /// <summary>
        /// The data is stored before AddBit, so the overrides can already answer for the bit from
        /// the moment it is registered.
        /// </summary>
        public EditablePIBit Add(int id, BitLocation location, string fixedName)
        {
            var bit = new EditablePIBit(this);
            _data[bit] = (id, location, fixedName);
            AddBit(bit);
            return bit;
        }

        protected override void OnBitAvailabilitiesUpdated() { }
        protected override int GetId(EditablePIBit bit) => _data[bit].Id;
        protected override BitLocation GetLocation(EditablePIBit bit) => _data[bit].Location;
        /// <summary>
        /// Only a null user tag name falls back to the fixed name: the first I/O bit shows I1 until
        /// SetSomeTagNames makes it Door closed, while an empty string set by the user is kept as
        /// it is.
        /// </summary>
        protected override string GetTagName(EditablePIBit bit) => GetUserTagName(bit) ?? _data[bit].FixedName;
        protected override IImageAccess GetImage(EditablePIBit bit) => ImageAccess.Null;
        protected override string GetTooltip(EditablePIBit bit) => _data[bit].FixedName;
        protected override bool GetHideInLogic(EditablePIBit bit) => false;
        protected override bool GetHideInRouting(EditablePIBit bit) => false;
        protected override string GetFixedName(EditablePIBit bit) => _data[bit].FixedName;
        protected override string GetUserTagName(EditablePIBit bit) => _userTagNames.TryGetValue(bit, out var name) ? name : null;

        /// <summary>
        /// The change is reported right away; inside an open change transaction StationPIEvents
        /// holds it until the transaction ends.
        /// </summary>
        protected override void SetUserTagName(EditablePIBit bit, string newTagName)
        {
            _userTagNames[bit] = newTagName;
            Events.OnChanged(bit);
        }
    }

    /// <summary>A module's bytes of one source type; each byte holds the bits of its byte offset.</summary>
    public sealed class ModuleBytes : EditablePIByteProvider<EditablePIByte>
    {
        /// <summary>
        /// Byte offset of each byte added through Add, read by GetInformationBits and GetFixedName.
        /// </summary>
        private readonly Dictionary<EditablePIByte, int> _offsets = new Dictionary<EditablePIByte, int>();
        /// <summary>
        /// Tag names the user gave to bytes; bytes without one return null.
        /// </summary>
        private readonly Dictionary<EditablePIByte, string> _tagNames = new Dictionary<EditablePIByte, string>();

        /// <summary>
        /// Bits and SourceType must both be set before use, since every lookup below filters the
        /// module's bits by this source type.
        /// </summary>
        public ModuleBits Bits { get; set; }
        public SourceType SourceType { get; set; }

        public EditablePIByte Add(int byteOffset)
        {
            var piByte = new EditablePIByte(this);
            _offsets[piByte] = byteOffset;
            AddByte(piByte);
            return piByte;
        }

        /// <summary>
        /// Both the source type and the offset must match, so bytes of two source types at the same
        /// offset never share bits.
        /// </summary>
        protected override IEnumerable<IProcessImageBit> GetInformationBits(EditablePIByte piByte) =>
            Bits.InformationBits.Where(bit => bit.Location.SourceType == SourceType && bit.Location.Byte.Offset == _offsets[piByte]);
        protected override IImageAccess GetImage(EditablePIByte piByte) => ImageAccess.Null;
        /// <summary>
        /// Input or output is taken from the first bit of this source type, so the name reads
        /// Inputs or Outputs followed by the offset; First throws when the module has no bit of
        /// that type.
        /// </summary>
        protected override string GetFixedName(EditablePIByte piByte) => (Bits.InformationBits.First(bit => bit.Location.SourceType == SourceType).Location.IsInput ? "Inputs " : "Outputs ") + _offsets[piByte];
        protected override bool SupportsSourceType(SourceType sourceType) => sourceType == SourceType;
        protected override string GetTagName(EditablePIByte piByte) => _tagNames.TryGetValue(piByte, out var name) ? name : null;

        /// <summary>
        /// Byte tag name changes are reported through the events of the bits, so Bits and its
        /// Events must be set first.
        /// </summary>
        protected override void SetTagName(EditablePIByte piByte, string newTagName)
        {
            _tagNames[piByte] = newTagName;
            Bits.Events.OnChanged(piByte);
        }
    }

    /// <summary>The station's process image: the groups of its modules.</summary>
    public sealed class StationPI : IProcessImage
    {
        /// <summary>
        /// Groups in the order AddGroup added them: CPU, I/O module, gateway.
        /// </summary>
        private readonly List<IProcessImageGroup> _groups = new List<IProcessImageGroup>();

        public void Add(IProcessImageGroup group) => _groups.Add(group);
        public IEnumerable<IProcessImageGroup> Groups => _groups;
        /// <summary>
        /// Bytes of one source type are gathered from every group, in group order.
        /// </summary>
        public IEnumerable<IProcessImageByte> GetBytes(SourceType sourceType) => _groups.SelectMany(g => g.GetBytes(sourceType));
    }

    /// <summary>Process image changes; those within a change transaction are sent as one when it ends.</summary>
    public sealed class StationPIEvents : IProcessImageEvents
    {
        /// <summary>
        /// Changed objects not yet sent; cleared each time an event is raised.
        /// </summary>
        private readonly List<object> _changed = new List<object>();
        /// <summary>
        /// Number of change transactions not yet disposed; nothing is sent while it is above zero,
        /// so nested transactions send a single event when the outermost one ends.
        /// </summary>
        private int _openTransactions;

        public event EventHandler<PIChangedEventArgs> Changed;

        /// <summary>
        /// Disposing the returned object closes this transaction and sends all changes gathered
        /// since, if no other transaction is still open.
        /// </summary>
        public IDisposable BeginChangeTransaction()
        {
            _openTransactions++;
            return new DisposableCallback(() =>
            {
                _openTransactions--;
                Send();
            });
        }

        /// <summary>
        /// Outside a transaction each change goes out at once as its own event; inside one it only
        /// waits in the list.
        /// </summary>
        public void OnChanged(object changedObject)
        {
            _changed.Add(changedObject);
            Send();
        }

        /// <summary>
        /// The list is copied and cleared before the handlers run, so changes they cause start a
        /// fresh list rather than being sent twice.
        /// </summary>
        private void Send()
        {
            if (_openTransactions > 0 || _changed.Count == 0)
            {
                return;
            }

            var args = new PIChangedEventArgs(PIObjectChanged.Create(_changed.ToArray()));
            _changed.Clear();
            Changed?.Invoke(this, args);
        }
    }

    /// <summary>The module list; its head is the CPU.</summary>
    public sealed class StationCml : IStationCml
    {
        /// <summary>
        /// The CPU module is the head; Build sets it when registering the module list.
        /// </summary>
        public IHeadModule Head { get; set; }
        /// <summary>
        /// The module list never changes, so handlers are accepted and dropped without being
        /// stored.
        /// </summary>
        public event EventHandler CmlChanged { add { } remove { } }
    }

    /// <summary>
    /// A small station: the CPU with a byte of markers, an I/O module at address 1 (8 inputs, 4 outputs) and a
    /// gateway at address 13 with one input byte, registered in the work item as the tag name manager expects.
    /// </summary>
    public sealed class Station
    {
        /// <summary>
        /// Created with the station, then registered by Build as work item services before any
        /// group is built.
        /// </summary>
        public StationPI PI { get; } = new StationPI();
        public StationPIEvents Events { get; } = new StationPIEvents();
        public StationModule Cpu { get; } = new StationModule(0, ModuleClassification.CpuModule, "CPU");
        public StationModule IOModule { get; } = new StationModule(1, ModuleClassification.XTModule, "XTIO");
        public StationModule Gateway { get; } = new StationModule(13, ModuleClassification.NetworkGateway, "Gateway");
        public ModuleBits MarkerBits { get; private set; }
        public ModuleBits IOBits { get; private set; }
        public ModuleBits GatewayBits { get; private set; }

        /// <summary>
        /// Registers the process image, its events and the module list in the work item first, then
        /// builds the three groups, each adding one group to PI.
        /// </summary>
        public static Station Build(WorkItem workItem)
        {
            var station = new Station();
            workItem.Services.Add<IProcessImage>(station.PI);
            workItem.Services.Add<IProcessImageEvents>(station.Events);
            workItem.Services.Add<IStationCml>(new StationCml { Head = station.Cpu });

            // CPU markers: eight bits at positions 0 to 7, ids from CpuMarkerPI.GetId, fixed names
            // M0.0 to M0.7.
            station.MarkerBits = station.AddGroup(workItem, station.Cpu, Enumerable.Range(0, 8)
                .Select(i => (CpuMarkerPI.GetId(i), new BitLocation(SourceType.CmtInputsCpuMarker, i, true), "M0." + i)));
            // I/O module: eight bits named I1 to I8 and four named Q1 to Q4, each set starting at
            // position 8 of its own source type, and only the first set is created with true.
            station.IOBits = station.AddGroup(workItem, station.IOModule, Enumerable.Range(0, 8)
                .Select(i => (PIBitIdHelper.CreateId(8 + i, SourceType.CmtOutputsExternalSs), new BitLocation(SourceType.CmtOutputsExternalSs, 8 + i, true), "I" + (i + 1)))
                .Concat(Enumerable.Range(0, 4)
                .Select(i => (PIBitIdHelper.CreateId(8 + i, SourceType.CmtOutputsInternalSs), new BitLocation(SourceType.CmtOutputsInternalSs, 8 + i, false), "Q" + (i + 1)))));
            // Gateway: eight bits at positions 0 to 7 of one gateway source type, named GW In 0.0
            // to GW In 0.7.
            station.GatewayBits = station.AddGroup(workItem, station.Gateway, Enumerable.Range(0, 8)
                .Select(i => (PIBitIdHelper.CreateId(i, SourceType.CmtInputsExternalGateway1), new BitLocation(SourceType.CmtInputsExternalGateway1, i, true), "GW In 0." + i)));
            return station;
        }

        /// <summary>The bits tagged as the user of the example left them.</summary>
        public void SetSomeTagNames()
        {
            ((IEditablePIBit)IOBits.InformationBits.First()).UserTagName = "Door closed";
            ((IEditablePIBit)IOBits.InformationBits.Skip(1).First()).UserTagName = "E-stop";
            ((IEditablePIBit)IOBits.InformationBits.Skip(8).First()).UserTagName = "Motor on";
            ((IEditablePIBit)MarkerBits.InformationBits.First()).UserTagName = "Reset done";
            // The group is found by its Container; First throws if no group belongs to the I/O
            // module.
            PI.Groups.First(g => g.Container == IOModule).TagName = "Line 1";
        }

        /// <summary>
        /// Builds one ModuleBits for the given bits, then one ModuleBytes for each distinct byte
        /// location among them, and adds both as one module group to the process image.
        /// </summary>
        public ModuleBits AddGroup(WorkItem workItem, StationModule module, IEnumerable<(int Id, BitLocation Location, string FixedName)> bits)
        {
            var moduleBits = workItem.CreateNew<ModuleBits>();
            // Set before any bit exists, so the first tag name change already has events to report
            // to.
            moduleBits.Events = Events;
            foreach (var bit in bits)
            {
                moduleBits.Add(bit.Id, bit.Location, bit.FixedName);
            }

            var byteProviders = new List<IPIByteProvider>();
            // Each distinct byte location gets its own ModuleBytes holding that single byte, with
            // the source type and offset taken from the location.
            foreach (var byteLocation in moduleBits.InformationBits.Select(bit => bit.Location.Byte).Distinct())
            {
                var moduleBytes = workItem.CreateNew<ModuleBytes>();
                moduleBytes.Bits = moduleBits;
                moduleBytes.SourceType = byteLocation.SourceType;
                moduleBytes.Add(byteLocation.Offset);
                byteProviders.Add(moduleBytes);
            }

            // The group ties the module to its byte providers and is appended after the groups
            // built before it.
            PI.Add(new ModuleBasedPIGroup(module, byteProviders));
            return moduleBits;
        }
    }
}
