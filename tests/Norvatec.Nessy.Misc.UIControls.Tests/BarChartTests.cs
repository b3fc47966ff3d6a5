/*
 * Fills BarChartData with three rows and checks what ucBarChart builds from them. The labels must
 * show the header, then each row's caption and caption value, in the reverse order of adding. The
 * chart's source table must hold the stacked segment sizes that add up to the largest value.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using Norvatec.Nessy.Misc.UIControls.DoubleBarChart;
using Xunit;

namespace Norvatec.Nessy.Misc.UIControls.Tests
{
    public class BarChartTests
    {
        [Fact]
        public void DataRowsBecomeCaptionsAndStackedSegmentsUpToTheMaximum()
        {
            var data = new BarChartData();
            // Rows are added largest first: Max 10, Used 6, Own 4.
            foreach (var (caption, value) in new[] { ("Max", 10m), ("Used", 6m), ("Own", 4m) })
            {
                var row = data.Data.NewDataRow();
                row.Caption = caption;
                row.Value = value;
                row.CaptionValue = value + " %";
                data.Data.AddDataRow(row);
            }

            var chart = new ucBarChart();
            using (Ui.Host(chart))
            {
                chart.SetHeaderCaption("Memory");
                chart.SetDataSet(data);

                var texts = Ui.All<Label>(chart).Select(l => l.Text).ToList();
                // The labels list Own, Used, Max, which is the reverse of the order the rows were
                // added.
                Assert.Equal(new[] { "Memory", "Own", "4 %", "Used", "6 %", "Max", "10 %" }, texts);

                var table = ((DataSet)Ui.All<UltraChart>(chart).Single().DataSource).Tables[0];
                // The segments are Own 4, then Used minus Own 6 - 4 = 2, then Max minus Used 10 -
                // 6 = 4, which together reach Max 10.
                Assert.Equal(new object[] { 4m, 2m, 4m }, table.Rows[0].ItemArray);
            }
        }
    }
}
