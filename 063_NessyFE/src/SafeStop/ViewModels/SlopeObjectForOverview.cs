/*
 * Plain holder for one slope row in an overview: a title plus three IUIData values for motion,
 * time and slope.
 */
using lib.WpfExtensions.Core.Data;

namespace NessyFE.SafeStop.ViewModels
{
    class SlopeObjectForOverview
    {
        public SlopeObjectForOverview()
        {
            // Title starts as an empty string rather than null; the three IUIData properties stay
            // null until assigned.
            Title = string.Empty;

        }
        public string Title { get; set; }

        public IUIData MotionParameter { get; set; }

        public IUIData TimeParameter { get; set; }

        public IUIData SlopeParameter { get; set; }

    }
}
