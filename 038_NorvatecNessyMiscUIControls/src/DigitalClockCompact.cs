namespace Norvatec.Nessy.Misc.UIControls
{
    /// <summary>
    /// The digital clock as a tool strip shows it (059's ToolStripDigitalClockCompact); its own layout is lost, so it
    /// shows the time as <see cref="DigitalClock"/> does.
    /// </summary>
    public class DigitalClockCompact : DigitalClock
    {
    }
}
