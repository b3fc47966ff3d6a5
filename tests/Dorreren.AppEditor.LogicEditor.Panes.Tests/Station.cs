/*
 * Builds a small station process image in memory and a process image provider for the logic
 * editor's pane tests. StationPI makes one XtModule group whose bits all live in a single
 * ModuleBits, while two ModuleBytes, one per source type, each hand out only the bits of their own
 * type at their byte offset. ProcessImageProviderStandIn.LoadProcessImage then walks the groups,
 * turns each bit into a logic editor bit under one shared module entry and raises
 * ProcessImageChanged. The providers come from WorkItem.CreateNew, so a work item must exist
 * before StationPI is built.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.Interfaces.V1.Implementations.Hardware;
using Dorreren.Interfaces.V1.Implementations.PI;
using Dorreren.Interfaces.V1.Implementations.Station.Cab;
using Dorreren.Interfaces.V1.Implementations.TagName;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.Module.Module;
using FSInterfaces.V1.Module.ModuleType;
using FSInterfaces.V1.PI;
using FSInterfaces.V1.TagName;
using Microsoft.Practices.CompositeUI;
using Norvatec.Nessy.Misc.Utils;
using ProcessImageBit = Dorreren.AppEditor.LogicEditor.Common.ProcessImage.ProcessImageBit;
using LogicBit = Dorreren.AppEditor.LogicEditor.Common.ProcessImage.IProcessImageBit;

namespace Dorreren.AppEditor.LogicEditor.Panes.Tests
{
    /// <summary>An XT module of the station.</summary>
    public sealed class XtModule : IXTModule, IModuleType, IModuleUIInfo
    {
        /// <summary>
        /// The same instance serves as the module, its type and its UI info, so Type and UIInfo
        /// simply return this.
        /// </summary>
        public XtModule(byte address, string title)
        {
            ModuleAddress = address;
            Title = new ConstantLocalizable<string>(title);
        }

        public IModuleType Type => this;
        public ModuleClassification Classification => ModuleClassification.XTModule;
        public byte ModuleAddress { get; }
        /// <summary>
        /// The slot is the module address, so the module built with address 3 reports slot 3.
        /// </summary>
        public int? Slot => ModuleAddress;
        public IModuleUIInfo UIInfo => this;
        /// <summary>
        /// Built with true; RuleTests shows that a ModuleTagName built with false throws when a
        /// user tag name is set, so this one accepts user names.
        /// </summary>
        public IModuleTagName TagName { get; } = new ModuleTagName(true);
        public Localizable<string> Title { get; }
        public Localizable<string> Description => null;
        /// <summary>
        /// A blank 16 by 16 bitmap is enough, because the tests only need some image to exist.
        /// </summary>
        public IImageAccess PIImage { get; } = ImageAccess.Create(new Bitmap(16, 16));
    }

    /// <summary>A module's bits as its plug-in provides them; some are hidden in the logic.</summary>
    public sealed class ModuleBits : EditablePIBitProvider<EditablePIBit>
    {
        /// <summary>
        /// Holds each bit's data keyed by the bit object that Add made, so every getter below reads
        /// from here; a bit not added through Add makes those getters throw KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<EditablePIBit, (int Id, BitLocation Location, string Name, bool HiddenInLogic)> _data =
            new Dictionary<EditablePIBit, (int, BitLocation, string, bool)>();

        /// <summary>
        /// The id must be unique per bit; StationPI builds it with PIBitIdHelper.CreateId, which
        /// puts the source type into the id, so bit 0 of two source types still gets two ids.
        /// </summary>
        public void Add(int id, BitLocation location, string name, bool hiddenInLogic = false)
        {
            var bit = new EditablePIBit(this);
            // The entry is stored before AddBit, so the getters can answer for the bit as soon as
            // the base provider holds it.
            _data[bit] = (id, location, name, hiddenInLogic);
            AddBit(bit);
        }

        /// <summary>
        /// Availability changes need no handling, as the bit set is fixed once StationPI has built
        /// it.
        /// </summary>
        protected override void OnBitAvailabilitiesUpdated() { }
        protected override int GetId(EditablePIBit bit) => _data[bit].Id;
        protected override BitLocation GetLocation(EditablePIBit bit) => _data[bit].Location;
        protected override string GetTagName(EditablePIBit bit) => _data[bit].Name;
        protected override IImageAccess GetImage(EditablePIBit bit) => ImageAccess.Create(new Bitmap(16, 16));
        protected override string GetTooltip(EditablePIBit bit) => _data[bit].Name;
        protected override bool GetHideInLogic(EditablePIBit bit) => _data[bit].HiddenInLogic;
        protected override bool GetHideInRouting(EditablePIBit bit) => false;
        protected override string GetFixedName(EditablePIBit bit) => _data[bit].Name;
        /// <summary>
        /// No user tag name is ever kept: the getter always returns null and the setter drops the
        /// value, so the tag name stays the one given to Add.
        /// </summary>
        protected override string GetUserTagName(EditablePIBit bit) => null;
        protected override void SetUserTagName(EditablePIBit bit, string newTagName) { }
    }

    /// <summary>A module's bytes of one source type.</summary>
    public sealed class ModuleBytes : EditablePIByteProvider<EditablePIByte>
    {
        /// <summary>
        /// Maps each byte object to its offset inside the module's process image.
        /// </summary>
        private readonly Dictionary<EditablePIByte, int> _offsets = new Dictionary<EditablePIByte, int>();

        /// <summary>
        /// Bits and SourceType must both be set before GetInformationBits runs; with Bits left null
        /// that call throws.
        /// </summary>
        public ModuleBits Bits { get; set; }
        public SourceType SourceType { get; set; }

        public void Add(int byteOffset)
        {
            var piByte = new EditablePIByte(this);
            _offsets[piByte] = byteOffset;
            AddByte(piByte);
        }

        /// <summary>
        /// Picks the bits of this provider's source type whose byte offset matches this byte; for
        /// the external byte at offset 0 in StationPI that is the three bits added with
        /// CmtOutputsExternalSs, hidden one included.
        /// </summary>
        protected override IEnumerable<FSInterfaces.V1.PI.IProcessImageBit> GetInformationBits(EditablePIByte piByte) =>
            Bits.InformationBits.Where(bit => bit.Location.SourceType == SourceType && bit.Location.Byte.Offset == _offsets[piByte]);
        protected override IImageAccess GetImage(EditablePIByte piByte) => ImageAccess.Create(null);
        /// <summary>
        /// A byte at offset 0 is named "Byte 0".
        /// </summary>
        protected override string GetFixedName(EditablePIByte piByte) => "Byte " + _offsets[piByte];
        /// <summary>
        /// Each provider answers for the one source type it was given, which keeps the two
        /// ModuleBytes from claiming each other's bytes.
        /// </summary>
        protected override bool SupportsSourceType(SourceType sourceType) => sourceType == SourceType;
        protected override string GetTagName(EditablePIByte piByte) => null;
        protected override void SetTagName(EditablePIByte piByte, string newTagName) { }
    }

    /// <summary>
    /// The station's process image as the station hands it to the logic editor: an XT module at address 3 with the
    /// inputs "Door closed", "E-stop" and "Test pulse" (the last hidden in the logic) and the outputs "Motor on",
    /// "Lamp".
    /// </summary>
    public sealed class StationPI : IProcessImage
    {
        /// <summary>
        /// Always holds exactly one group once the constructor has run.
        /// </summary>
        private readonly List<IProcessImageGroup> _groups = new List<IProcessImageGroup>();

        public StationPI(WorkItem workItem)
        {
            var module = new XtModule(3, "XTIO");
            // Made through the work item rather than with new, so the work item builds and holds
            // the provider.
            var bits = workItem.CreateNew<ModuleBits>();
            bits.Add(PIBitIdHelper.CreateId(0, SourceType.CmtOutputsExternalSs), new BitLocation(SourceType.CmtOutputsExternalSs, 0, true), "Door closed");
            bits.Add(PIBitIdHelper.CreateId(1, SourceType.CmtOutputsExternalSs), new BitLocation(SourceType.CmtOutputsExternalSs, 1, true), "E-stop");
            bits.Add(PIBitIdHelper.CreateId(2, SourceType.CmtOutputsExternalSs), new BitLocation(SourceType.CmtOutputsExternalSs, 2, true), "Test pulse", true);
            bits.Add(PIBitIdHelper.CreateId(0, SourceType.CmtOutputsInternalSs), new BitLocation(SourceType.CmtOutputsInternalSs, 0, false), "Motor on");
            bits.Add(PIBitIdHelper.CreateId(1, SourceType.CmtOutputsInternalSs), new BitLocation(SourceType.CmtOutputsInternalSs, 1, false), "Lamp");
            var byteProviders = new List<IPIByteProvider>();
            // One byte provider per source type, both reading the same ModuleBits, so every bit is
            // offered once, by the provider of its own type.
            foreach (var sourceType in new[] { SourceType.CmtOutputsExternalSs, SourceType.CmtOutputsInternalSs })
            {
                var bytes = workItem.CreateNew<ModuleBytes>();
                bytes.Bits = bits;
                bytes.SourceType = sourceType;
                // Only offset 0 is needed, as every bit above sits in byte 0 of its source type.
                bytes.Add(0);
                byteProviders.Add(bytes);
            }
            _groups.Add(new ModuleBasedPIGroup(module, byteProviders));
        }

        public IEnumerable<IProcessImageGroup> Groups => _groups;
        /// <summary>
        /// Flattens the groups' bytes of one source type; with the single group this is just that
        /// group's bytes.
        /// </summary>
        public IEnumerable<IProcessImageByte> GetBytes(SourceType sourceType) => _groups.SelectMany(g => g.GetBytes(sourceType));
    }

    /// <summary>
    /// Stands in for the main frame's process image provider (099, not in the build yet): turns the station's process
    /// image into the logic editor's bits as that provider does (a bit hidden in the logic is neither usable nor
    /// valid), then tells its listeners.
    /// </summary>
    public sealed class ProcessImageProviderStandIn : IProcessImageProvider
    {
        /// <summary>
        /// Raised once at the end of every load, after the list has been filled.
        /// </summary>
        public event ProcessImageChangedEventHandler ProcessImageChanged;

        public IList<LogicBit> ProcessImageBitList { get; } = new List<LogicBit>();

        /// <summary>
        /// Forwards to ListLocked, so a test can lock the list by swapping the function.
        /// </summary>
        public bool IsListLocked => ListLocked();

        /// <summary>Answers IsListLocked (the list is never locked unless a test says so).</summary>
        public Func<bool> ListLocked { get; set; } = () => false;

        /// <summary>
        /// Runs synchronously and ignores piEvents and loadInOwnThread; it always returns true.
        /// </summary>
        public bool LoadProcessImage(IProcessImage processImage, IProcessImageEvents piEvents, bool loadInOwnThread)
        {
            // Cleared first, so loading again replaces the bits instead of appending duplicates.
            ProcessImageBitList.Clear();
            foreach (var group in processImage.Groups)
            {
                // One module entry per group, shared as Parent by all that group's bits.
                var module = new ProcessImageModule { Address = group.Container.ModuleAddress, ModuleName = group.Title, Image = group.Image.CreateImageClone() };
                // Takes every bit ProcessImageView.GetBits yields for the group; hidden bits are
                // kept in the list but flagged below.
                foreach (var piBit in ProcessImageView.GetBits(group))
                {
                    // IsReachable is always true, and the classification follows Location.IsInput,
                    // so bits whose location is an input become inputs and the rest outputs.
                    ProcessImageBitList.Add(new ProcessImageBit
                    {
                        Id = piBit.Id,
                        IsUsable = !piBit.HideInLogic,
                        IsValid = !piBit.HideInLogic,
                        IsReachable = true,
                        TagName = piBit.TagName,
                        Tooltip = piBit.Tooltip,
                        Classification = piBit.Location.IsInput ? ProcessImageBit.ClassificationInput : ProcessImageBit.ClassificationOutput,
                        SourceType = (int)piBit.Location.SourceType,
                        Offset = piBit.Location.Offset,
                        Image = piBit.Image.CreateImageClone(),
                        Parent = module,
                    });
                }
            }
            // Listeners are told only after the list is complete; with none attached the null
            // check skips the call.
            ProcessImageChanged?.Invoke();
            return true;
        }

        /// <summary>
        /// Returns null for an unknown id.
        /// </summary>
        public LogicBit GetProcessImageBit(int bitID) => ProcessImageBitList.FirstOrDefault(bit => bit.Id == bitID);

        /// <summary>
        /// Throws when no bit, or more than one, has the tag name, so a test fails at once on a
        /// misspelt name.
        /// </summary>
        public LogicBit this[string tagName] => ProcessImageBitList.Single(bit => bit.TagName == tagName);

        /// <summary>
        /// Inserting is not supported and throws; the other members below are no-ops or fixed
        /// answers.
        /// </summary>
        public void InsertProcessImageBit(LogicBit imageBit) => throw new NotSupportedException();
        public void UpdatePiOutputs() { }
        public void UpdateUsageStateOfImageBit(int? bitId = null) { }
        public IList<string> GetCustomErrorMessagesForReport(int bitId) => new List<string>();
        public bool IsBitRenameAllowed(int bitID) => false;
        public bool RenameBit(int bitID) => false;
    }
}
