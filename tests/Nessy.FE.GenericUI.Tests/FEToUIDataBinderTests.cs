/*
 * Checks how FE value types are turned into UI data models and kept in step with them.
 * BindToUIData copies the FE's name, value, default and limits into a typed model. It pushes later
 * FE changes into that model and sends UI edits back through a callback that decides what gets
 * committed. ToUIData picks the model class from the FE type and maps struct members and array
 * elements to sub-models with IDs. A binding container keeps one binding per FE and disposes a
 * binding it replaces or still holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorreren.FE.GenericUI.FEBinding;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using lib.WpfExtensions.Core.Data;
using Xunit;

namespace Nessy.FE.GenericUI.Tests
{
    // 074's binding logic: an FE value bound to a 046 UIData (what the FE dialogs' view models do).
    // The WPF controls of FETypeControlFactory cannot run under Mono.
    public class FEToUIDataBinderTests
    {
        /// <summary>
        /// The values 1, 2 and 5 are not consecutive; the choice model must still list them in
        /// declaration order.
        /// </summary>
        public enum Mode { Off = 1, Slow = 2, Fast = 5 }

        [Fact]
        public void BindToUIData_CarriesLimitsOver_AndValuesFlowBothWays()
        {
            // The arguments are value, default, minimum, maximum and bit width, as the assertion
            // below reads them back in that order.
            var fe = new FENumericType<ushort>(10, 20, 4, 1000, 16) { Name = "Time" };
            // The callback commits every proposed value unchanged; a callback that skipped
            // CommitValue would leave the FE as it was.
            var binding = fe.BindToUIData(set => set.CommitValue(set.NewValue));
            var ui = Assert.IsType<NumericUIData<ushort>>(binding.UIData);
            Assert.Equal(("Time", (ushort)10, (ushort)20, (ushort)4, (ushort)1000),
                ((string)ui.Label, ui.Value, ui.DefaultValue, ui.MinValue, ui.MaxValue));

            var notices = new List<string>();
            // Records each property the model announces, so the test can check that one FE change
            // raises exactly one "Value" notice.
            ui.PropertyChanged += (s, e) => notices.Add(e.PropertyName);
            fe.Value = 300;                        // FE -> UI
            Assert.Equal((ushort)300, ui.Value);
            Assert.Equal(new[] { "Value" }, notices);

            ((UIData)ui).Value = 500L;             // UI (an up/down control's long) -> FE, through the callback
            // The long written through the untyped UIData reaches the ushort FE only through the
            // callback passed to BindToUIData.
            Assert.Equal((ushort)500, fe.Value);

            binding.Dispose();                     // detached: FE changes no longer reach the UI
            notices.Clear();
            fe.Value = 7;
            Assert.Empty(notices);
        }

        [Fact]
        public void ToUIData_PicksTheModelByFEType()
        {
            var kind = new FEEnumType<Mode> { Value = Mode.Slow, Name = "Kind" };
            // An enum FE becomes a ChoiceUIData whose PossibleValues are the enum members and
            // whose Value is the current member.
            var choice = Assert.IsType<ChoiceUIData>(((IFEType)kind).ToUIData());
            Assert.Equal(new object[] { Mode.Off, Mode.Slow, Mode.Fast }, choice.PossibleValues.Cast<object>());
            Assert.Equal(Mode.Slow, choice.Value);

            Assert.Equal(true, Assert.IsType<UIData<bool>>(((IFEType)new FEBoolType { Value = true }).ToUIData()).Value);
            // The first constructor argument of FEStringType becomes the model's MaxLength of 12.
            Assert.Equal(12, Assert.IsType<StringUIData>(((IFEType)new FEStringType(12, false, true, "ab")).ToUIData()).MaxLength);
            // The four-argument constructor omits the bit width and still yields an int numeric
            // model.
            Assert.IsType<NumericUIData<int>>(((IFEType)new FENumericType<int>(0, 0, -5, 5)).ToUIData());
        }

        [Fact]
        public void ToUIData_StructMembersByName_ArrayElementsByIndex()
        {
            var level = new FENumericType<byte>(3, 0, 0, 255, 8) { Name = "Level" };
            var s = new FEStructType(level, new FEEnumType<Mode> { Value = Mode.Off, Name = "Kind" }) { Name = "S" };
            var su = Assert.IsType<StructuredUIData>(((IFEType)s).ToUIData());
            // Struct members take their Name as ID, in the order they were passed to the
            // FEStructType constructor.
            Assert.Equal(new object[] { "Level", "Kind" }, su.Value.Select(m => m.ID));
            Assert.Equal((byte)3, ((NumericUIData<byte>)su.Value[0].UIData).Value);

            // The element factory gets each index, so element i starts at i * 10 and element 2
            // holds 20.
            var a = FETypeFactory.FixedArray<FENumericType<short>>(3, i => new FENumericType<short>((short)(i * 10), 0, -100, 100, 16), "A");
            var au = Assert.IsType<StructuredUIData>(((IFEType)a).ToUIData());
            // Array elements take their index as ID.
            Assert.Equal(new object[] { 0, 1, 2 }, au.Value.Select(m => m.ID));
            Assert.Equal((short)20, ((NumericUIData<short>)au.Value[2].UIData).Value);
        }

        [Fact]
        public void Container_ReplacesABindingOfTheSameFE_AndDisposesAll()
        {
            var fe = new FENumericType<int>(1, 1, 0, 100) { Name = "N" };
            var container = new FEToUIDataBindingContainer();
            var first = container.Bind(fe);
            var second = container.Bind(fe);
            Assert.Same(second, container[fe]);
            // Binding the same FE again disposes the first binding, so reading its model throws.
            Assert.Throws<ObjectDisposedException>(() => first.UIData.Value);

            container.Dispose();
            // After disposal the container keeps no binding, so its indexer gives null.
            Assert.Null(container[fe]);
            Assert.Throws<ObjectDisposedException>(() => second.UIData.Value);
        }
    }
}
