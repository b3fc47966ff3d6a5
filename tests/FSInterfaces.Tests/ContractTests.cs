using System.Collections.Generic;
using System.Globalization;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.Module.Online;
using FSInterfaces.V1.PlausibilityCheck;
using FSInterfaces.V1.Station.Fdt.ModuleList;
using Xunit;
using TypeCode = FSInterfaces.V1.Module.ModuleType.TypeCode;

namespace FSInterfaces.Tests
{
    public class ContractTests
    {
        /// <summary>
        /// TypeCode tells an undefined code by all fields being zero; the default members of the type
        /// code enums must therefore be 0, while a new code (designation and safety category set) is defined.
        /// </summary>
        [Fact]
        public void TypeCode_UndefinedIsNotDefined_NewCodeIs()
        {
            Assert.False(TypeCode.Undefined.IsDefined);
            Assert.True(new TypeCode().IsDefined);
        }

        /// <summary>
        /// Function block groups report their parameter check as PlausibilityOk / ...FaultPresent;
        /// the collection's readers must see them as valid / invalid.
        /// </summary>
        [Fact]
        public void PlausibilityResults_GroupStatesCountAsValidAndInvalid()
        {
            var results = new PlausibilityResultCollection();
            results.Add(PlausibilityState.PlausibilityOk, "ok", null);
            Assert.True(results.ContainsOnlyValidResults);

            results.Add(PlausibilityState.PlausibilityConfiguratoinFaultPresent, "fault", null);
            Assert.True(results.ContainsInvalidResults);
        }

        [Fact]
        public void Localizable_ConvertsToCurrentValue_AndComparesByIt()
        {
            var text = new FixedLocalizable("Open");
            string value = text;
            Assert.Equal("Open", value);
            Assert.Null((string)(Localizable<string>)null);

            Assert.True(text == new FixedLocalizable("Open"));
            Assert.False(text == new FixedLocalizable("Close"));
            Assert.Equal("Open", text.ToString());
        }

        /// <summary>
        /// An identify result handed to a method that fills it keeps the modules that the method added.
        /// </summary>
        [Fact]
        public void IdentifyResult_FilledWhereItWasHandedTo_KeepsTheEntries()
        {
            System.Action<IdentifyResult> fill = r => r.SdlElements.Add(new InsertDtmInfo());
            var result = new IdentifyResult();
            fill(result);
            Assert.Single(result.SdlElements);
        }

        private sealed class FixedLocalizable : Localizable<string>
        {
            private readonly string _value;

            public FixedLocalizable(string value)
            {
                _value = value;
            }

            public override IList<CultureInfo> AvailableCultures => new[] { CultureInfo.InvariantCulture };
            public override string Current => _value;
            public override bool ContainsValue(CultureInfo culture) => true;
            public override string GetLocalized(CultureInfo culture) => _value;
            public override string GetLocalized(CultureInfo culture, string defaultValue) => _value;
            public override IDictionary<CultureInfo, string> ToDictionary() => new Dictionary<CultureInfo, string> { { CultureInfo.InvariantCulture, _value } };
        }
    }
}
