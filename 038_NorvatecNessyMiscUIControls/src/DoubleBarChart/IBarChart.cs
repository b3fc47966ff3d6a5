using System.Windows.Forms;

namespace Norvatec.Nessy.Misc.UIControls.DoubleBarChart
{
    /// <summary>
    /// IBarChart interface used by the dual bar chart control.
    /// </summary>
    public interface IBarChart 
    {
        /// <summary>
        /// Setup the dual bar control (2 slot dual bar chart control).
        /// </summary>
        /// <param name="dataSet">specific data set for the bar chart</param>
        void SetDataSet(BarChartData dataSet);

        /// <summary>
        /// Sets the coloum header.
        /// </summary>
        /// <param name="caption">The caption.</param>
        void SetHeaderCaption(string caption);
    }
}
