using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using lib.WpfExtensions.Core.Data;
using Xunit;

namespace lib.WpfExtensions.Core.Tests
{
    /// <summary>
    /// The bindable field the FE dialogs edit: value storage and change notices, the owner's
    /// set/get callbacks, numeric limits, text clean-up and the error lists.
    /// </summary>
    public class UIDataTests
    {
        private static List<string> Notices(System.ComponentModel.INotifyPropertyChanged source)
        {
            var names = new List<string>();
            // Collects the names of every PropertyChanged notice raised after this call.
            source.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            return names;
        }

        [Fact]
        public void Value_NotifiesOnlyRealChanges_AndTypedViewConvertsTheStoredValue()
        {
            var data = new UIData<int>();
            var notices = Notices(data);

            data.Value = 5;
            ((UIData)data).Value = "5"; // loosely equal: converted to the stored value's type
            ((UIData)data).Value = "7";

            // Two notices, for 5 and for 7; the string "5" equals the stored 5 after conversion
            // and raises none.
            Assert.Equal(new[] { "Value", "Value" }, notices);
            // The untyped "7" is stored as int 7.
            Assert.Equal(7, data.Value);
        }

        [Fact]
        public void Callbacks_OwnerDecidesWhatIsStoredAndWhatIsRead()
        {
            var data = new UIData<int>();
            // The set callback decides what is stored: 3 is committed as 30.
            data.SetValueCallback = set => set.CommitValue((int)set.NewValue * 10);
            data.Value = 3;
            Assert.Equal(30, data.Value);

            data.SetValueCallback = UIData.DontAllowValueChangeCallback;
            // Refused by the callback, so the stored value stays 30.
            data.Value = 4;
            data.GetValueCallback = get => get.OverrideReturnValue((int)get.OriginalValue + 1);
            // The get callback changes what is read, not what is stored: 30 + 1 = 31.
            Assert.Equal(31, data.Value);

            data.SetValueDirectly(8); // bypasses the set callback
            // The stored 8 is still read through the get callback: 8 + 1 = 9.
            Assert.Equal(9, data.Value);
        }

        [Fact]
        public void NumericLimits_DefaultToTheTypeRangeAndAreInclusive()
        {
            var byteData = new NumericUIData<byte>();
            // Without explicit limits, MinValue and MaxValue are the bounds of the type, 0 and 255
            // for byte.
            Assert.Equal((byte)0, byteData.MinValue);
            Assert.Equal((byte)255, byteData.MaxValue);

            var data = NumericUIData.Int(defaultValue: 5, minValue: 0, maxValue: 10);
            Assert.Equal(5, data.Value);
            // Both limits belong to the range: 0 and 10 pass, -1 and 11 do not.
            Assert.True(data.IsBetweenMinMax(0));
            Assert.True(data.IsBetweenMinMax(10));
            Assert.False(data.IsBetweenMinMax(11));
            Assert.False(data.IsBetweenMinMax(-1));
        }

        [Fact]
        public void StringCleanUp_TrimsToMaxLengthThenReplacesNonAsciiCharacters()
        {
            // Trimming comes first, so only four characters remain to be checked, and the three
            // outside ASCII become underscores.
            var data = new StringUIData { MaxLength = 4, AllowOnlyAscii = true, NonAsciiReplacementCharacter = '_' };

            // é (233), the euro sign and the CJK character are replaced; "xyz" is cut off first.
            Assert.Equal("__b_", data.CleanUpValue("é\u20ACb\u4E2Dxyz"));
        }

        [Fact]
        public void Errors_IsValidFollowsTheContent_AndAggregationAppliesTheFilter()
        {
            var errors = new UIDataErrorCollection();
            var warnings = new UIDataErrorCollection();
            var marshalled = 0;
            // Only errors has the marshaller, so the Set on warnings adds nothing to the count.
            errors.SetMarshaller(action => { marshalled++; action(); });
            var changes = new List<NotifyCollectionChangedAction>();
            errors.CollectionChanged += (s, e) => changes.Add(e.Action);
            var aggregated = new AggregatingUIDataErrorCollection(
                all => all.Where(e => !(e.Error is TimeoutException)), errors, warnings);

            warnings.Set(new UIDataError(new TimeoutException("slow")));
            Assert.True(aggregated.IsValid); // filtered away

            // Set replaces the whole content and raises a single Reset, not an Add.
            errors.Set(new UIDataError(new ArgumentException("bad")), null);
            Assert.False(errors.IsValid);
            Assert.False(aggregated.IsValid);
            Assert.Equal("bad", aggregated.Single().UIText);
            Assert.Equal(NotifyCollectionChangedAction.Reset, Assert.Single(changes));
            Assert.Equal(1, marshalled);

            errors.Clear();
            Assert.True(errors.IsValid);
            // Clearing the source makes the aggregate valid again.
            Assert.True(aggregated.IsValid);
        }
    }
}
