using System.Reflection;
using lib.WpfExtensions.Core.Data;
using Xunit;

namespace lib.WpfExtensions.Core.Tests
{
    /// <summary>
    /// The limit and step rule every up/down control applies to an entered value (CoerceValue): clamp to the
    /// limits, then snap onto baseValue + k * interval. The controls themselves need WPF, which Mono lacks, so
    /// the internal rule (Calculations) is called by reflection (InternalsVisibleTo makes Mono read the assembly's
    /// WPF ThemeInfo attribute and abort).
    /// </summary>
    public class UpDownStepTests
    {
        private static readonly System.Type Calculations =
            typeof(UIData).Assembly.GetType("lib.WpfExtensions.Core.Controls.Calculations", true);

        private static double Snap(double value, double min, double max, double? interval, double? baseValue)
        {
            return (double)Calculations.GetMethod("CalculateMultipleOfDouble", BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(null, new object[] { value, min, max, interval, baseValue });
        }

        private static decimal SnapDecimal(decimal value, decimal min, decimal max, decimal? interval, decimal? baseValue)
        {
            return (decimal)Calculations.GetMethod("CalculateMultipleOfForDecimal", BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(null, new object[] { value, min, max, interval, baseValue });
        }

        [Theory]
        [InlineData(12, 10)]   // nearer the lower grid point
        [InlineData(13, 15)]
        [InlineData(12.5, 10)] // a tie goes down
        [InlineData(150, 100)] // clamped first
        public void Double_SnapsOntoTheGridWithinTheLimits(double entered, double expected)
        {
            Assert.Equal(expected, Snap(entered, 0, 100, 5, 0));
        }

        [Fact]
        public void Double_KeepsValuesOnTheGrid_LeavesThemWithoutIntervalOrBase_AndAvoidsOutOfRangeNeighbours()
        {
            Assert.Equal(0.3, Snap(0.3, 0, 1, 0.1, 0.1)); // no false remainder
            Assert.Equal(12, Snap(12, 0, 100, null, 0));
            Assert.Equal(120, Snap(120, 0, 100, 5, null)); // not even clamped
            Assert.Equal(95, Snap(99, 0, 99, 5, 0));      // 100 is out of range
        }

        [Fact]
        public void Decimal_SnapsOntoTheGridWithinTheLimits()
        {
            Assert.Equal(1.25m, SnapDecimal(1.3m, 0m, 10m, 0.25m, 0m));
            Assert.Equal(1.5m, SnapDecimal(1.4m, 0m, 10m, 0.25m, 0m));
            Assert.Equal(10m, SnapDecimal(11m, 0m, 10m, 0.25m, 0m));
            Assert.Equal(1.3m, SnapDecimal(1.3m, 0m, 10m, null, 0m));
        }

        [Fact]
        public void BelowTheBase_SnapsToTheNearestGridPoint()
        {
            Assert.Equal(-5, Snap(-4, -100, 100, 5, 0));
            Assert.Equal(-5m, SnapDecimal(-4m, -100m, 100m, 5m, 0m));
        }
    }
}
