/*
 * Draws the ranges bound to SpeedRanges as one bar, each range a box scaled by its share of the
 * whole span and labelled with its ToString text. Assigning a list moves the collection and range
 * subscriptions from the old list to the new one, adds and removes move them per item, and any
 * list or range change invalidates the visual so OnRender lays out the current values again.
 */
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Norvatec.Nessy.Misc.WpfControls.SpeedRangeControl.BL;

namespace Norvatec.Nessy.Misc.WpfControls.SpeedRangeControl.Controls
{
    /// <summary>
    /// Draws a chain of speed (or position) ranges as one bar: each range takes the share of the width that
    /// its span takes of the whole, and shows its label or ID. It redraws when the list or a range changes.
    /// </summary>
    public class SpeedRangeControl : FrameworkElement
    {
        public static readonly DependencyProperty SpeedRangesProperty =
            DependencyProperty.Register("SpeedRanges", typeof(IEnumerable), typeof(SpeedRangeControl),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender, OnSpeedRangesChanged));

        public static readonly DependencyProperty RangeBrushProperty =
            DependencyProperty.Register("RangeBrush", typeof(Brush), typeof(SpeedRangeControl),
                new FrameworkPropertyMetadata(Brushes.LightSteelBlue, FrameworkPropertyMetadataOptions.AffectsRender));

        public SpeedRangeControl()
        {
            // The element measures no content of its own, so this height keeps the bar visible
            // when the layout would give it none.
            MinHeight = 24;
        }

        public IEnumerable SpeedRanges
        {
            get { return (IEnumerable)GetValue(SpeedRangesProperty); }
            set { SetValue(SpeedRangesProperty, value); }
        }

        public Brush RangeBrush
        {
            get { return (Brush)GetValue(RangeBrushProperty); }
            set { SetValue(RangeBrushProperty, value); }
        }

        private static void OnSpeedRangesChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (SpeedRangeControl)d;
            // Unsubscribing the old list and its ranges keeps a replaced list from still
            // triggering redraws of this control.
            if (e.OldValue is INotifyCollectionChanged oldList) oldList.CollectionChanged -= control.Ranges_Changed;
            if (e.NewValue is INotifyCollectionChanged newList) newList.CollectionChanged += control.Ranges_Changed;
            foreach (var range in Ranges(e.OldValue)) range.PropertyChanged -= control.Range_Changed;
            foreach (var range in Ranges(e.NewValue)) range.PropertyChanged += control.Range_Changed;
        }

        private static SpeedRange[] Ranges(object list)
        {
            // A null or non-enumerable value gives an empty array and items other than SpeedRange
            // are dropped, so callers never test for null.
            return (list as IEnumerable)?.OfType<SpeedRange>().ToArray() ?? new SpeedRange[0];
        }

        private void Ranges_Changed(object sender, NotifyCollectionChangedEventArgs e)
        {
            foreach (var range in Ranges(e.OldItems)) range.PropertyChanged -= Range_Changed;
            foreach (var range in Ranges(e.NewItems)) range.PropertyChanged += Range_Changed;
            InvalidateVisual();
        }

        private void Range_Changed(object sender, PropertyChangedEventArgs e)
        {
            InvalidateVisual();
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            var ranges = Ranges(SpeedRanges);
            if (ranges.Length == 0) return;

            // The bar runs from the lowest start to the highest end, so a gap between ranges stays
            // blank.
            double start = ranges.Min(r => r.SpeedStartOffset);
            double span = ranges.Max(r => r.Speed) - start;
            // A zero or negative span would divide by zero or flip the scale, so nothing is drawn.
            if (span <= 0) return;

            var pen = new Pen(Brushes.Black, 1);
            var typeface = new Typeface(SystemFonts.MessageFontFamily.Source);
            foreach (var range in ranges)
            {
                // Example: ranges 0 to 100, 100 to 250 and 250 to 400 give start 0 and span 400;
                // at ActualWidth 800 the second range gets left 100/400*800 = 200 and width
                // 150/400*800 = 300.
                double left = (range.SpeedStartOffset - start) / span * ActualWidth;
                double width = (range.Speed - range.SpeedStartOffset) / span * ActualWidth;
                // A range whose end does not exceed its start has no width and is skipped, label
                // included.
                if (width <= 0) continue;
                var rect = new Rect(left, 0, width, ActualHeight);
                drawingContext.DrawRectangle(RangeBrush, pen, rect);

                var text = new FormattedText(range.ToString(), CultureInfo.CurrentCulture, FlowDirection.LeftToRight,
                    typeface, 11, Brushes.Black);
                // Centers the label in the box; a label wider than the box extends past both of
                // its sides.
                drawingContext.DrawText(text, new Point(left + (width - text.Width) / 2, (ActualHeight - text.Height) / 2));
            }
        }
    }
}
