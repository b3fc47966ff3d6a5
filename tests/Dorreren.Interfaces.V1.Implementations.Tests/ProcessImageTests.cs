/*
 * Builds a small station process image from test providers and checks that it can be read the way
 * the logic editor reads it. XtModule stands for one XT module. ModuleBits and ModuleBytes answer
 * the library's editable provider base classes from their own dictionaries, and StationPI collects
 * the groups. BuildStation creates a bit provider and a byte provider per source type in a
 * WorkItem, links each byte provider to its bit provider, wraps them in a module group and a CPU
 * marker group, and registers the result as the work item's IProcessImage service. The tests then
 * look bits up through ProcessImageView, rename a bit, a byte and a group, and drop bits by
 * marking them unused and refreshing availability.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dorreren.Interfaces.V1.Implementations.Hardware;
using Dorreren.Interfaces.V1.Implementations.PI;
using Dorreren.Interfaces.V1.Implementations.Station.Cab;
using Dorreren.Interfaces.V1.Implementations.TagName;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.Module.Module;
using FSInterfaces.V1.Module.ModuleType;
using FSInterfaces.V1.PI;
using FSInterfaces.V1.TagName;
using FSInterfaces.V1_3_2.PI;
using Microsoft.Practices.CompositeUI;
using Norvatec.Nessy.Misc.Utils;
using Xunit;

namespace Dorreren.Interfaces.V1.Implementations.Tests
{
    /// <summary>An XT module as the station knows it.</summary>
    public sealed class XtModule : IXTModule, IModuleType, IModuleUIInfo
    {
        /// <summary>
        /// Slot is kept as a nullable int; the test module uses address 3 and slot 2, and the
        /// expected status bit ids and offsets below are derived from these two values.
        /// </summary>
        public XtModule(byte address, int slot, string title)
        {
            ModuleAddress = address;
            Slot = slot;
            Title = new ConstantLocalizable<string>(title);
        }

        /// <summary>
        /// The module serves as its own type and its own UI info (see UIInfo too), so one object
        /// answers all three interfaces.
        /// </summary>
        public IModuleType Type => this;
        public ModuleClassification Classification => ModuleClassification.XTModule;
        public byte ModuleAddress { get; }
        public int? Slot { get; }
        public IModuleUIInfo UIInfo => this;
        /// <summary>
        /// Each instance gets its own tag name object; the first test renames the module's group
        /// and reads the name back from this object's FormattedTagName.
        /// </summary>
        public IModuleTagName TagName { get; } = new ModuleTagName(true);
        public Localizable<string> Title { get; }
        public Localizable<string> Description => null;
        public IImageAccess PIImage { get; } = ImageAccess.Create(new Bitmap(16, 16));
    }

    /// <summary>A module's bits as a module plug-in provides them: id, location, fixed name, user tag name.</summary>
    public sealed class ModuleBits : EditablePIBitProvider<EditablePIBit>
    {
        /// <summary>
        /// Per-bit data is keyed by the bit instance itself; the Get overrides use the indexer, so
        /// a bit that did not come through Add throws KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<EditablePIBit, (int Id, BitLocation Location, string FixedName)> _data = new Dictionary<EditablePIBit, (int, BitLocation, string)>();
        /// <summary>
        /// User tag names are kept apart from the fixed data; a bit without an entry has no user
        /// name.
        /// </summary>
        private readonly Dictionary<EditablePIBit, string> _userTagNames = new Dictionary<EditablePIBit, string>();

        /// <summary>Bits of channels configured as unused; they leave the process image on the next update.</summary>
        public readonly HashSet<EditablePIBit> Unused = new HashSet<EditablePIBit>();

        public EditablePIBit Add(int id, BitLocation location, string fixedName)
        {
            var bit = new EditablePIBit(this);
            // The entry is stored before AddBit, so the overrides can already answer for the bit
            // as soon as the base class holds it.
            _data[bit] = (id, location, fixedName);
            AddBit(bit);
            return bit;
        }

        protected override void OnBitAvailabilitiesUpdated() { }
        /// <summary>
        /// Availability only reads Unused; adding to that set has no visible effect until
        /// UpdateBitAvailabilities runs, as the second test checks.
        /// </summary>
        protected override bool IsBitAvailable(EditablePIBit bit) => !Unused.Contains(bit);
        protected override int GetId(EditablePIBit bit) => _data[bit].Id;
        protected override BitLocation GetLocation(EditablePIBit bit) => _data[bit].Location;
        /// <summary>
        /// Without a user name the tag name is the empty string, while GetUserTagName itself
        /// returns null.
        /// </summary>
        protected override string GetTagName(EditablePIBit bit) => GetUserTagName(bit) ?? string.Empty;
        protected override IImageAccess GetImage(EditablePIBit bit) => ImageAccess.Create(null);
        /// <summary>
        /// The fixed name also serves as the tooltip, which the first test reads for marker M0.3.
        /// </summary>
        protected override string GetTooltip(EditablePIBit bit) => _data[bit].FixedName;
        protected override bool GetHideInLogic(EditablePIBit bit) => false;
        protected override bool GetHideInRouting(EditablePIBit bit) => false;
        protected override string GetFixedName(EditablePIBit bit) => _data[bit].FixedName;
        protected override string GetUserTagName(EditablePIBit bit) => _userTagNames.TryGetValue(bit, out var name) ? name : null;
        protected override void SetUserTagName(EditablePIBit bit, string newTagName) => _userTagNames[bit] = newTagName;
    }

    /// <summary>A module's bytes of one source type; each byte holds the bits of its byte location.</summary>
    public sealed class ModuleBytes : EditablePIByteProvider<EditablePIByte>
    {
        /// <summary>
        /// Byte offsets keyed by byte instance; the offset links a byte to its bits and forms its
        /// fixed name.
        /// </summary>
        private readonly Dictionary<EditablePIByte, int> _offsets = new Dictionary<EditablePIByte, int>();
        private readonly Dictionary<EditablePIByte, string> _tagNames = new Dictionary<EditablePIByte, string>();

        /// <summary>
        /// Bits and SourceType must be set before the bytes are queried: GetInformationBits reads
        /// Bits, and SupportsSourceType compares against SourceType.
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
        /// A byte's bits are those bits of the linked bit provider whose location lies at the same
        /// byte offset. Status byte 12, for example, collects the eight status bits of module
        /// address 3. Bits that the provider no longer lists drop out here too.
        /// </summary>
        protected override IEnumerable<IProcessImageBit> GetInformationBits(EditablePIByte piByte) =>
            Bits.InformationBits.Where(bit => bit.Location.Byte.Offset == _offsets[piByte]);
        protected override IImageAccess GetImage(EditablePIByte piByte) => ImageAccess.Create(null);
        /// <summary>
        /// Offset 12 gives the fixed name "Byte 12".
        /// </summary>
        protected override string GetFixedName(EditablePIByte piByte) => "Byte " + _offsets[piByte];
        /// <summary>
        /// A provider serves only its one source type, so GetBytes for any other type yields
        /// nothing from it.
        /// </summary>
        protected override bool SupportsSourceType(SourceType sourceType) => sourceType == SourceType;
        protected override string GetTagName(EditablePIByte piByte) => _tagNames.TryGetValue(piByte, out var name) ? name : null;
        protected override void SetTagName(EditablePIByte piByte, string newTagName) => _tagNames[piByte] = newTagName;
    }

    /// <summary>The station's process image: its groups, as the station hands it to the logic editor.</summary>
    public sealed class StationPI : IProcessImage
    {
        /// <summary>
        /// Groups stay in insertion order; sorting by SortIndex is left to callers.
        /// </summary>
        private readonly List<IProcessImageGroup> _groups = new List<IProcessImageGroup>();

        public void Add(IProcessImageGroup group) => _groups.Add(group);
        public IEnumerable<IProcessImageGroup> Groups => _groups;
        /// <summary>
        /// The bytes of every group for the type, flattened in group order.
        /// </summary>
        public IEnumerable<IProcessImageByte> GetBytes(SourceType sourceType) => _groups.SelectMany(g => g.GetBytes(sourceType));
    }

    public class ProcessImageTests
    {
        /// <summary>The station side: an XT module's status byte and a byte of CPU markers, each provider built in the work item.</summary>
        private static (XtModule Module, ModuleBits StatusBits, ModuleBytes StatusBytes, ModuleBits MarkerBits) BuildStation(WorkItem workItem)
        {
            // Address 3, slot 2, title XTIO; the tests expect the module group's title to be
            // XTIO[3].
            var module = new XtModule(3, 2, "XTIO");
            // Created through the work item instead of with new; the PI these providers report
            // later is the IProcessImage service registered at the end of this method.
            var statusBits = workItem.CreateNew<ModuleBits>();
            for (int i = 0; i < 8; i++)
            {
                var bit = new Bit(i);
                // Each status bit's id and offset are computed from the module and the bit number,
                // so they match what ModuleStatusPI returns when the test looks the bit up.
                statusBits.Add(ModuleStatusPI.GetId(module, bit),
                    new BitLocation(SourceType.ModuleStatus, ModuleStatusPI.GetPIBasedBitOffset(module, bit).Value, true), "St" + i);
            }
            var statusBytes = workItem.CreateNew<ModuleBytes>();
            statusBytes.Bits = statusBits;
            statusBytes.SourceType = SourceType.ModuleStatus;
            // One status byte, at the module address times the bytes per module. The test expects
            // "Byte 12" for address 3, which means four bytes per module; this matches the offset
            // 3 * 32 + 5 of status bit 5.
            statusBytes.Add(module.ModuleAddress * ModuleStatusPI.NumberOfBytesPerModule);

            var markerBits = workItem.CreateNew<ModuleBits>();
            for (int i = 0; i < 8; i++)
            {
                // The marker bits sit at offsets 0 to 7 of the marker source type, so all of them
                // fall in byte 0.
                markerBits.Add(CpuMarkerPI.GetId(i), new BitLocation(SourceType.CpuMarkerPI, i, true), "M0." + i);
            }
            var markerBytes = workItem.CreateNew<ModuleBytes>();
            markerBytes.Bits = markerBits;
            markerBytes.SourceType = SourceType.CpuMarkerPI;
            markerBytes.Add(0);

            // The marker group places its bytes in the CPU marker location, and SortIndex 100 puts
            // it after the module group once the groups are sorted.
            var markers = new DefaultPIGroupWithLocations(new[] { markerBytes })
            {
                Title = "CPU markers",
                SortIndex = 100,
                PILocation = new PILocation { Kind = PILocationKind.CpuMarker },
            };
            var pi = new StationPI();
            pi.Add(markers);
            pi.Add(new ModuleBasedPIGroup(module, new[] { statusBytes }));
            // Registered last, after both groups are in place.
            workItem.Services.Add<IProcessImage>(pi);
            return (module, statusBits, statusBytes, markerBits);
        }

        [Fact]
        public void StationProcessImageIsBuiltFromModulesAndQueriedLikeTheLogicEditor()
        {
            using (var workItem = new WorkItem())
            {
                var station = BuildStation(workItem);
                // The logic editor gets the process image from the station's work item.
                var pi = station.StatusBits.PI;
                // The view answers lookups across all groups of the PI.
                var view = new ProcessImageView(pi);

                var groups = pi.Groups.OrderBy(g => g.SortIndex).ToList();
                Assert.Equal(new[] { "XTIO[3]", "CPU markers" }, groups.Select(g => g.Title));
                Assert.True(ProcessImageView.IsXTModuleGroup(groups[0]));
                Assert.Equal(8, ProcessImageView.GetBits(groups[0]).Count());
                // 16 = 8 status bits + 8 marker bits.
                Assert.Equal(16, view.InformationBits.Count());

                // Status bit 5 of the module at address 3, slot 2: found by id and by its place in the PI.
                int id = ModuleStatusPI.GetId(station.Module, new Bit(5));
                // For slot 2 and bit 5 the expected raw value is 1000 + 64 + 5 = 1069, which is
                // combined with the source type.
                Assert.Equal(PIBitIdHelper.CreateId(1000 + 2 * 32 + 5, SourceType.ModuleStatus), id);
                var bit = (IEditablePIBit)view.FindBitById(id);
                Assert.Equal("St5", bit.FixedName);
                // The offset uses the address, not the slot: 3 * 32 + 5 = 101.
                Assert.Equal(3 * 32 + 5, bit.Location.Offset);
                Assert.Same(bit, view.FindBitBySourceTypeAndOffset(SourceType.ModuleStatus, 3 * 32 + 5));
                Assert.Same(bit, view.FindBitByLocation(bit.Location));
                // GetBit takes the bit number within the byte that holds the bit.
                Assert.Same(bit, ProcessImageView.GetBit(view.Bytes.First(b => b.InformationBits.Contains(bit)), 5));

                // Tag names: the user's name for a bit, a byte and the module group.
                Assert.Equal(string.Empty, bit.TagName);
                // The new name is stored through SetUserTagName, and the tag name read back
                // through the view comes from GetTagName.
                bit.UserTagName = "Door closed";
                Assert.Equal("Door closed", view.FindBitById(id).TagName);
                var statusByte = (IEditablePIByte2)pi.GetBytes(SourceType.ModuleStatus).Single();
                Assert.Equal("Byte 12", statusByte.FixedName);
                statusByte.TagName = "Status XT";
                Assert.Equal("Status XT", statusByte.TagName);
                // The group's tag name ends up on the module's tag name object.
                groups[0].TagName = "Line 1";
                Assert.Equal("Line 1", station.Module.TagName.FormattedTagName);

                // CPU markers: one group whose bytes all lie in the CPU marker location.
                var markerGroup = (IPIGroupWithLocations)groups[1];
                Assert.Equal(PILocationKind.CpuMarker, markerGroup.GetLocation(markerGroup.Bytes.Single()).Kind);
                Assert.Equal("M0.3", view.FindBitById(CpuMarkerPI.GetId(3)).Tooltip);
                // ContainsBit is false for a source type the group does not serve.
                Assert.False(ProcessImageView.ContainsBit(markerGroup, SourceType.ModuleStatus));
            }
        }

        [Fact]
        public void BitsOfUnusedChannelsLeaveTheProcessImageOnUpdate()
        {
            using (var workItem = new WorkItem())
            {
                var station = BuildStation(workItem);
                var view = new ProcessImageView(station.StatusBits.PI);
                var bits = station.StatusBits.InformationBits.ToList();
                // The status provider holds exactly one byte.
                var statusByte = station.StatusBytes.Bytes.Cast<ProcessImageByte>().Single();

                station.StatusBits.Unused.Add(bits[5]);
                // Before the update the unused bit is still found.
                Assert.NotNull(view.FindBitById(bits[5].Id));
                station.StatusBits.UpdateBitAvailabilities();
                Assert.Null(view.FindBitById(bits[5].Id));
                // The byte loses the bit as well, because its bits are filtered from the bit
                // provider: 8 - 1 = 7.
                Assert.Equal(7, statusByte.InformationBits.Count());
                Assert.False(station.StatusBytes.GetHideInLogic(statusByte));

                // A byte whose bits are all gone counts as hidden in the logic.
                station.StatusBits.Unused.UnionWith(bits);
                station.StatusBits.UpdateBitAvailabilities();
                Assert.True(station.StatusBytes.GetHideInLogic(statusByte));
                // Of the 16 bits, only the 8 marker bits remain.
                Assert.Equal(8, view.InformationBits.Count());
            }
        }
    }
}
