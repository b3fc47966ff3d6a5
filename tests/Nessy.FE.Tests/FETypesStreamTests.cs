/*
 * Checks the typed FE values used in FE parameters. It writes a bool8, an int, an enum, a struct
 * and a ushort array with NessyStreamWriter in each alignment and compares the bytes with a fixed
 * expected string. It then reads them back with NessyStreamReader into default instances and
 * compares their text forms. Separate tests cover numeric and enum values: one change event per
 * real change, range and bit-width limits, and rejection of values outside an enum.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dorreren.FE.Data;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using NessyFETypes.Bool8Type;
using Xunit;

namespace Nessy.FE.Tests
{
    public class FETypesStreamTests
    {
        /// <summary>
        /// With changed false every value stays at its default, so a successful read must overwrite
        /// each one; with true every value differs from its default.
        /// </summary>
        static IFEType[] CreateValues(bool changed)
        {
            var bool8 = new GlbBool8Type();
            var number = new FENumericType<int>(0, 0, -1000, 1000, 32) { Name = "Number" };
            var kind = new FEEnumType<TestMode>() { Value = TestMode.Off, Name = "Kind" };
            var mode = new TestModeType();
            var array = FETypeFactory.FixedArray<FENumericType<ushort>>(3, i => new FENumericType<ushort>(0, 0, 0, 60000, 16));
            if (changed)
            {
                bool8.Value = 1;
                number.Value = -321;
                kind.Value = TestMode.Fast;
                mode.Level.Value = 7;
                mode.Time.Value = 99999;
                mode.Kind.Value = TestMode.Slow;
                for (int i = 0; i < 3; i++) array[i].Value = (ushort)(50000 + i);
            }
            return new IFEType[] { bool8, number, kind, mode, array };
        }

        // Keil = the controller's (ARM, 16-bit aligned) layout, VC = the PC simulation's layout,
        // NessyCompacted = the packed configuration stream. Values: bool8, int32, enum, struct
        // {uint8, uint32, enum}, ushort[3].
        [Theory]
        [InlineData(Alignment.Keil, "01-00-BF-FE-FF-FF-05-00-07-00-9F-86-01-00-02-00-50-C3-51-C3-52-C3")]
        [InlineData(Alignment.VC, "01-00-00-00-BF-FE-FF-FF-05-00-00-00-07-00-00-00-9F-86-01-00-02-00-00-00-50-C3-51-C3-52-C3-00-00")]
        [InlineData(Alignment.NessyCompacted, "01-BF-FE-FF-FF-05-00-07-9F-86-01-00-02-00-50-C3-51-C3-52-C3")]
        public void TypedValues_WrittenInALayout_ReadBackEqual(Alignment alignment, string expectedBytes)
        {
            var source = CreateValues(true);
            var ms = new MemoryStream();
            // The writer and reader must use the same alignment, or the bytes read back would not
            // line up with the values.
            new NessyStreamWriter(alignment, ms).WriteFrom(source);
            var bytes = ms.ToArray();

            var target = CreateValues(false);
            new NessyStreamReader(alignment, bytes).ReadInto(target);

            // Equal text forms show each value, nested struct members and array elements included,
            // survived the round trip.
            Assert.Equal(source.Select(t => t.SerializeAsText()), target.Select(t => t.SerializeAsText()));
            // BitConverter.ToString gives uppercase hex pairs joined by dashes, the format of the
            // expected strings.
            Assert.Equal(expectedBytes, BitConverter.ToString(bytes));
        }

        [Fact]
        public void NumericType_RaisesValueChangedAndKeepsItsLimits()
        {
            // Value 10, default 10, minimum 0, maximum 1000, 16 bits.
            var n = new FENumericType<ushort>(10, 10, 0, 1000, 16) { Name = "N" };
            var events = new List<ValueChangedEventArgs>();
            n.ValueChanged += (s, e) => events.Add(e);

            n.Value = 20;
            // Setting the same value again raises no second event.
            n.Value = 20;
            Assert.Single(events);
            Assert.Equal((ushort)10, events[0].OldValue);
            Assert.Equal((ushort)20, events[0].NewValue);

            // Both bounds are inclusive: 1000 is accepted and 1001 is not.
            Assert.True(n.CanAssignValue(1000));
            Assert.False(n.CanAssignValue(1001));
            // Out-of-range values are clamped, so 5000 becomes the maximum of 1000.
            Assert.Equal((ushort)1000, n.CoalesceToMinMax(5000));
            Assert.Throws<ArgumentOutOfRangeException>(() => n.DefaultValue = 1001);
            // A minimum of 100 above a maximum of 10 is rejected.
            Assert.Throws<ArgumentOutOfRangeException>(() => n.Init(5, 5, 100, 10));
            // The bit width limits the range: 4 bits hold at most 15.
            Assert.Equal((ushort)15, new FENumericType<ushort>(0, 0, 0, ushort.MaxValue, 4).MaxValue);
        }

        [Fact]
        public void EnumType_RaisesValueChangedAndAcceptsOnlyItsValues()
        {
            var e = new FEEnumType<TestMode>() { Value = TestMode.Off, Name = "Kind" };
            var events = new List<ValueChangedEventArgs>();
            e.ValueChanged += (s, a) => events.Add(a);

            e.Value = TestMode.Slow;
            Assert.Equal(TestMode.Off, Assert.Single(events).OldValue);
            Assert.Equal("Off,Slow,Fast", string.Join(",", e.PossibleValues));

            // A value of a different enum type is refused even through the untyped base property.
            Assert.Throws<ArgumentException>(() => ((FEBasicType)e).Value = Alignment.VC);
            // 3 is no member of TestMode: neither the stream nor the text form may set it.
            Assert.Throws<InvalidOperationException>(() => e.ReadFromByteArray(Alignment.NessyCompacted, new byte[] { 3, 0 }));
            Assert.Throws<System.Runtime.Serialization.SerializationException>(() => e.DeserializeFromText("3"));
            // Each rejected attempt leaves the previous value in place.
            Assert.Equal(TestMode.Slow, e.Value);
        }
    }
}
