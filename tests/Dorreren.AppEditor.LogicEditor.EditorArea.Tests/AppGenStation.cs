/*
 * A fake station process image for the editor-area tests. AppGenStation builds one group for a
 * single module holding four bits, two inputs and two outputs, each tied to a function element
 * number and an offset. One Bits provider owns all four bits, and one Bytes provider is made for
 * each of the two source types. Each byte provider lists only the bits of its own source type, so
 * inputs and outputs land in separate bytes. AppGenPIBit keeps its id, location and name in Data,
 * which the Bits overrides read back to answer the base provider's queries.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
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

namespace Dorreren.AppEditor.LogicEditor.EditorArea.Tests
{
    /// <summary>
    /// A bit of the station's process image as the logic editor reads it (019's IAppGeneratorPIBit on 079's editable
    /// bit): the input or output at an offset of one of the head module's function elements.
    /// </summary>
    public sealed class AppGenPIBit : EditablePIBit, IAppGeneratorPIBit
    {
        /// <summary>
        /// Data holds what the provider later asks back for. fe and offset name the function
        /// element and the position this bit stands for.
        /// </summary>
        public AppGenPIBit(IEditablePIBitProvider provider, int id, BitLocation location, string name, short fe, byte offset) : base(provider)
        {
            Data = (id, location, name);
            (RelativeFEAddress, IOOffset) = (fe, offset);
        }

        internal (int Id, BitLocation Location, string Name) Data { get; }
        public short RelativeFEAddress { get; }
        public byte IOOffset { get; }
        /// <summary>The signal type of the element's pins (the Bool8 type, as the logic's And/Or pins).</summary>
        public int FETypeId => NessyFETypes.Bool8Type.GlbBool8Type.TypeIdValue.Id;
        /// <summary>
        /// No function element object is attached; every bit is defined and of safety type.
        /// </summary>
        public object FE => null;
        public bool IsUndefined => false;
        public PIBitType BitType => PIBitType.Safety;

        /// <summary>The output of the logic wired to this bit (an output bit), as the stream writes it.</summary>
        public (short Fe, byte Offset)? WiredTo { get; private set; }

        /// <summary>
        /// Records the logic output that drives this bit. Only the last call is kept, and an
        /// unwired bit has WiredTo null.
        /// </summary>
        public void WireInput(short sourceFENumber, byte sourceFEOffset) => WiredTo = (sourceFENumber, sourceFEOffset);

        public IList<string> GetCustomErrorMessagesForReport() => new List<string>();
    }

    /// <summary>
    /// The station's process image from 079's classes: one XT module at address 3 whose inputs "Door closed" and
    /// "E-stop" are the outputs 0 and 1 of element 1, and whose outputs "Motor on" and "Lamp" are the inputs of
    /// element 2.
    /// </summary>
    public sealed class AppGenStation : IProcessImage
    {
        private readonly List<IProcessImageGroup> _groups = new List<IProcessImageGroup>();

        public AppGenStation(WorkItem workItem)
        {
            var bits = workItem.CreateNew<Bits>();
            // Arguments: the bit's offset, the input flag, the tag name, the element number and
            // the element offset. Inputs and outputs both start at offset 0 because they sit in
            // different source types.
            bits.Add(0, true, "Door closed", 1, 0);
            bits.Add(1, true, "E-stop", 1, 1);
            bits.Add(0, false, "Motor on", 2, 0);
            bits.Add(1, false, "Lamp", 2, 1);
            // One byte provider is made per source type when ToList runs below. Each shares the
            // same Bits and holds one byte.
            var bytes = new[] { SourceType.CmtOutputsExternalSs, SourceType.CmtOutputsInternalSs }.Select(type =>
            {
                var piBytes = workItem.CreateNew<Bytes>();
                piBytes.Bits = bits;
                piBytes.SourceType = type;
                piBytes.Add();
                return (IPIByteProvider)piBytes;
            });
            // A single group ties the module to both byte providers. GetBytes collects the bytes
            // of a source type across all groups.
            _groups.Add(new ModuleBasedPIGroup(new Module(), bytes.ToList()));
        }

        public IEnumerable<IProcessImageGroup> Groups => _groups;
        public IEnumerable<IProcessImageByte> GetBytes(SourceType sourceType) => _groups.SelectMany(g => g.GetBytes(sourceType));

        private sealed class Module : IXTModule, IModuleType, IModuleUIInfo
        {
            public IModuleType Type => this;
            public ModuleClassification Classification => ModuleClassification.XTModule;
            public byte ModuleAddress => 3;
            public int? Slot => 3;
            public IModuleUIInfo UIInfo => this;
            public IModuleTagName TagName { get; } = new ModuleTagName(true);
            public Localizable<string> Title { get; } = new ConstantLocalizable<string>("XTIO");
            public Localizable<string> Description => null;
            public IImageAccess PIImage { get; } = ImageAccess.Create(new Bitmap(16, 16));
        }

        public sealed class Bits : EditablePIBitProvider<AppGenPIBit>
        {
            public void Add(int offset, bool input, string name, short fe, byte feOffset)
            {
                // Inputs go to the external source type and outputs to the internal one. The id is
                // built from the offset and that source type.
                var type = input ? SourceType.CmtOutputsExternalSs : SourceType.CmtOutputsInternalSs;
                AddBit(new AppGenPIBit(this, PIBitIdHelper.CreateId(offset, type), new BitLocation(type, offset, input), name, fe, feOffset));
            }

            /// <summary>
            /// The override ignores availability updates.
            /// </summary>
            protected override void OnBitAvailabilitiesUpdated() { }
            protected override int GetId(AppGenPIBit bit) => bit.Data.Id;
            protected override BitLocation GetLocation(AppGenPIBit bit) => bit.Data.Location;
            protected override string GetTagName(AppGenPIBit bit) => bit.Data.Name;
            /// <summary>
            /// Each call creates a fresh blank 16×16 bitmap.
            /// </summary>
            protected override IImageAccess GetImage(AppGenPIBit bit) => ImageAccess.Create(new Bitmap(16, 16));
            protected override string GetTooltip(AppGenPIBit bit) => bit.Data.Name;
            protected override bool GetHideInLogic(AppGenPIBit bit) => false;
            protected override bool GetHideInRouting(AppGenPIBit bit) => false;
            protected override string GetFixedName(AppGenPIBit bit) => bit.Data.Name;
            /// <summary>
            /// There are no user tag names: reads give null and writes are dropped, so renaming a
            /// bit has no effect.
            /// </summary>
            protected override string GetUserTagName(AppGenPIBit bit) => null;
            protected override void SetUserTagName(AppGenPIBit bit, string newTagName) { }
        }

        public sealed class Bytes : EditablePIByteProvider<EditablePIByte>
        {
            public Bits Bits { get; set; }
            public SourceType SourceType { get; set; }

            /// <summary>
            /// Each call adds one byte; the station calls it once per provider.
            /// </summary>
            public void Add() => AddByte(new EditablePIByte(this));

            /// <summary>
            /// Bits are filtered by this provider's SourceType, so Bits must be set before any bits
            /// are read. Every byte of one provider gets the same bits.
            /// </summary>
            protected override IEnumerable<IProcessImageBit> GetInformationBits(EditablePIByte piByte) =>
                Bits.InformationBits.Where(bit => bit.Location.SourceType == SourceType);
            protected override IImageAccess GetImage(EditablePIByte piByte) => ImageAccess.Create(null);
            /// <summary>
            /// Every byte carries the fixed name Byte 0 and no tag name, and tag name writes are
            /// dropped.
            /// </summary>
            protected override string GetFixedName(EditablePIByte piByte) => "Byte 0";
            protected override bool SupportsSourceType(SourceType sourceType) => sourceType == SourceType;
            protected override string GetTagName(EditablePIByte piByte) => null;
            protected override void SetTagName(EditablePIByte piByte, string newTagName) { }
        }
    }
}
