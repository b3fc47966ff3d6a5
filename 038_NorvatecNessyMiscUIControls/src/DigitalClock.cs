/*
 * Shows a time of day on four segmented digit displays inside one gauge control, one each for
 * hours, minutes, seconds and milliseconds. Every setter ends in the Time setter, which calls
 * UpdateTime to store the DateTime and rewrite the text of the four digit gauges. Those gauges are
 * reached by their fixed positions in the gauge collection that InitializeComponent fills, so the
 * helpers and that method must agree on order. The single-field setters rebuild a whole DateTime
 * that keeps the date and the other fields, and they silently ignore values out of range. Padding
 * changes are copied into the margin of the background gauge.
 */
using System;
using System.Windows.Forms;
using Infragistics.UltraGauge.Resources;
using Norvatec.Nessy.Misc.Utils;

namespace Norvatec.Nessy.Misc.UIControls
{
    /// <summary>
    /// This control displays a time of the day in hour:minute:second format. User can
    /// also set the hour, minute, and second by calling both the constructor and the property
    /// setters. The values that were passed will be the ones that will be displayed.
    /// </summary>
    public class DigitalClock : UserControl
    {
        /// <summary>
        /// Holds the value that represents the hour, minute, second, and millisecond
        /// that the control displays in the format hh:mm:ss.mmm.
        /// </summary>
        DateTime _time;

        /// <summary>
        /// The gauge control that displays the time.
        /// </summary>
        private Infragistics.Win.UltraWinGauge.UltraGauge _gauge;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Get / sets the hour that's displayed by the control.
        /// </summary>
        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Description("Sets the hour that's displayed by the control.")]
        public int Hour
        {
            get { return this._time.Hour; }
            set
            {
                // Values outside 0 to 23 are dropped without an exception, so Hour = 24 leaves the
                // display unchanged; the check also keeps the DateTime constructor from throwing.
                if (value >= 0 && value < 24)
                {
                    // Assigning through Time rather than _time is what redraws the gauges; the
                    // year, month and day come from the current value, which on a new control is
                    // the date of default(DateTime).
                    this.Time = new DateTime(this.Time.Year, this.Time.Month, this.Time.Day, value, this.Time.Minute, this.Time.Second, this.Time.Millisecond);
                }
            }
        }

        /// <summary>
        /// Get / sets the millisecond that's displayed by the control.
        /// </summary>
        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Description("Sets the millisecond that's displayed by the control.")]
        public int Millisecond
        {
            get { return this._time.Millisecond; }
            set
            {
                // Accepts 0 to 999 only, which is the range the three-digit millisecond gauge can
                // show.
                if (value >= 0 && value < 1000)
                {
                    this.Time = new DateTime(this.Time.Year, this.Time.Month, this.Time.Day, this.Time.Hour, this.Time.Minute, this.Time.Second, value);
                }
            }
        }
        /// <summary>
        /// Get / sets the minute that's displayed by the control.
        /// </summary>
        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Description("Sets the minute that's displayed by the control.")]
        public int Minute
        {
            get
            {
                return this._time.Minute;
            }
            set
            {
                // Same silent rule as the other field setters: 60 or a negative value is ignored.
                if (value >= 0 && value < 60)
                {
                    this.Time = new DateTime(this.Time.Year, this.Time.Month, this.Time.Day, this.Time.Hour, value, this.Time.Second, this.Time.Millisecond);
                }
            }
        }

        /// <summary>
        /// Get / sets the second that's displayed by the control.
        /// </summary>
        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Description("Sets the second that's displayed by the control.")]
        public int Second
        {
            get { return this._time.Second; }
            set
            {
                if (value >= 0 && value < 60)
                {
                    this.Time = new DateTime(this.Time.Year, this.Time.Month, this.Time.Day, this.Time.Hour, this.Time.Minute, value, this.Time.Millisecond);
                }
            }
        }

        /// <summary>
        /// Get / sets the time that's displayed by the control.
        /// </summary>
        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Description("Sets the time that's displayed by the control.")]
        public DateTime Time
        {
            get
            {
                return this._time;
            }
            set
            {
                // No range check is needed here because any DateTime is valid; the date part is
                // stored and kept by later field setters, though never displayed.
                this.UpdateTime(value);
            }
        }

        ///<!-- ~ DigitalClock() - ....................................................... -->
        /// <summary>
        /// Default constructor.
        /// </summary>
        public DigitalClock()
        {
            // Until Time is set, _time is default(DateTime) at midnight, which already matches the
            // "00" and "000" texts the designer gives the digit gauges, so no first UpdateTime
            // call is made.
            InitializeComponent();
        }

        ///<!-- ~ HourGauge - ............................................................ -->
        /// <summary>
        /// Helper, provides access to the designer-generated gauge for displaying
        /// hours.
        /// </summary>
        SegmentedDigitalGauge HourGauge
        {
            // Index 0 holds the linear background gauge, so the digit gauges start at index 1;
            // reordering the Gauges.Add calls in InitializeComponent would show fields in the
            // wrong place.
            get { return (SegmentedDigitalGauge)this._gauge.Gauges[1]; }
        }

        ///<!-- ~ MillisecondGauge - ..................................................... -->
        /// <summary>
        /// Helper, provides access to the designer-generated gauge for displaying
        /// millisecond.
        /// </summary>
        SegmentedDigitalGauge MillisecondGauge
        {
            get { return (SegmentedDigitalGauge)this._gauge.Gauges[4]; }
        }

        ///<!-- ~ MinuteGauge - .......................................................... -->
        /// <summary>
        /// Helper, provides access to the designer-generated gauge for displaying
        /// minutes.
        /// </summary>
        SegmentedDigitalGauge MinuteGauge
        {
            get { return (SegmentedDigitalGauge)this._gauge.Gauges[2]; }
        }

        ///<!-- ~ SecondGauge - .......................................................... -->
        /// <summary>
        /// Helper, provides access to the designer-generated gauge for displaying
        /// seconds.
        /// </summary>
        SegmentedDigitalGauge SecondGauge
        {
            get { return (SegmentedDigitalGauge)this._gauge.Gauges[3]; }
        }

        ///<!-- ~ UpdateTime - ........................................................... -->
        /// <summary>
        /// Sets the time to be displayed by this clock.
        /// </summary>
        /// <param name="time">The time to be displayed by this clock.</param>
        void UpdateTime(DateTime time)
        {
            // If the value is changing, update the control properties to the current
            // value of all of these.
            if (this._time != time)
            {
                // The comparison covers the whole DateTime, including date and ticks, so assigning
                // an equal value skips the redraw.
                this._time = time;
                // D2 pads to two digits, e.g. hour 7 becomes "07", to fill the two-digit gauge.
                this.HourGauge.Text = StringHelper.Format("{0:D2}", this.Hour);
                this.MinuteGauge.Text = StringHelper.Format("{0:D2}", this.Minute);
                this.SecondGauge.Text = StringHelper.Format("{0:D2}", this.Second);
                // D3 pads to three digits, e.g. 42 milliseconds becomes "042", matching the
                // gauge's Digits = 3.
                this.MillisecondGauge.Text = StringHelper.Format("{0:D3}", this.Millisecond);
            }
        }

        ///<!-- ~ OnPaddingChanged - ...................................................... -->
        /// <summary>
        /// Adjust the margins of the gauge when the control padding changes.
        /// </summary>
        ///
        /// <param name="e">The <see cref="EventArgs"/> for this event.</param>
        protected override void OnPaddingChanged(System.EventArgs e)
        {
            base.OnPaddingChanged(e);

            // Only the background gauge gets the padding, in pixels, e.g. Padding of 4 on every
            // side gives a 4-pixel margin; the digit gauges keep their own percent margins.
            this._gauge.Gauges[0].Margin = new Margin(
                this.Padding.Left,
                this.Padding.Top,
                this.Padding.Right,
                this.Padding.Bottom,
                Measure.Pixels);
        }

        /// <summary>
        /// Returns a string representation of the control.
        /// </summary>
        public override string ToString()
        {
            // Reads from _time rather than the gauge texts; 9:05:03 and 42 ms give "09:05:03.042".
            return StringHelper.Format("{0:D2}:{1:D2}:{2:D2}.{3:D3}", this.Hour, this.Minute, this.Second, this.Millisecond);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.UltraGauge.Resources.BoxAnnotation boxAnnotation1 = new Infragistics.UltraGauge.Resources.BoxAnnotation();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement1 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.BoxAnnotation boxAnnotation2 = new Infragistics.UltraGauge.Resources.BoxAnnotation();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement2 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.BoxAnnotation boxAnnotation3 = new Infragistics.UltraGauge.Resources.BoxAnnotation();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement3 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.BoxAnnotation boxAnnotation4 = new Infragistics.UltraGauge.Resources.BoxAnnotation();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement4 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.LinearGauge linearGauge1 = new Infragistics.UltraGauge.Resources.LinearGauge();
            Infragistics.UltraGauge.Resources.BrushElementGroup brushElementGroup1 = new Infragistics.UltraGauge.Resources.BrushElementGroup();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement1 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement2 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.SegmentedDigitalGauge segmentedDigitalGauge1 = new Infragistics.UltraGauge.Resources.SegmentedDigitalGauge();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement5 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement1 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.SegmentedDigitalGauge segmentedDigitalGauge2 = new Infragistics.UltraGauge.Resources.SegmentedDigitalGauge();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement6 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement2 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.SegmentedDigitalGauge segmentedDigitalGauge3 = new Infragistics.UltraGauge.Resources.SegmentedDigitalGauge();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement7 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement3 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.SegmentedDigitalGauge segmentedDigitalGauge4 = new Infragistics.UltraGauge.Resources.SegmentedDigitalGauge();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement8 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement4 = new Infragistics.UltraGauge.Resources.StrokeElement();
            this._gauge = new Infragistics.Win.UltraWinGauge.UltraGauge();
            this.SuspendLayout();
            // 
            // _gauge
            // 
            boxAnnotation1.Bounds = new System.Drawing.Rectangle(20, 40, 0, 0);
            boxAnnotation1.BoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            solidFillBrushElement1.Color = System.Drawing.SystemColors.ControlDark;
            boxAnnotation1.Label.BrushElements.Add(solidFillBrushElement1);
            boxAnnotation1.Label.Font = new System.Drawing.Font("Arial", 10F);
            boxAnnotation1.Label.FormatString = "h";
            boxAnnotation2.Bounds = new System.Drawing.Rectangle(40, 40, 0, 0);
            boxAnnotation2.BoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            solidFillBrushElement2.Color = System.Drawing.SystemColors.ControlDark;
            boxAnnotation2.Label.BrushElements.Add(solidFillBrushElement2);
            boxAnnotation2.Label.Font = new System.Drawing.Font("Arial", 10F);
            boxAnnotation2.Label.FormatString = "m";
            boxAnnotation3.Bounds = new System.Drawing.Rectangle(60, 40, 0, 0);
            boxAnnotation3.BoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            solidFillBrushElement3.Color = System.Drawing.SystemColors.ControlDark;
            boxAnnotation3.Label.BrushElements.Add(solidFillBrushElement3);
            boxAnnotation3.Label.Font = new System.Drawing.Font("Arial", 10F);
            boxAnnotation3.Label.FormatString = "s";
            boxAnnotation4.Bounds = new System.Drawing.Rectangle(86, 40, 0, 0);
            boxAnnotation4.BoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            solidFillBrushElement4.Color = System.Drawing.SystemColors.ControlDark;
            boxAnnotation4.Label.BrushElements.Add(solidFillBrushElement4);
            boxAnnotation4.Label.Font = new System.Drawing.Font("Arial", 10F);
            boxAnnotation4.Label.FormatString = "ms";
            this._gauge.Annotations.Add(boxAnnotation1);
            this._gauge.Annotations.Add(boxAnnotation2);
            this._gauge.Annotations.Add(boxAnnotation3);
            this._gauge.Annotations.Add(boxAnnotation4);
            this._gauge.BackColor = System.Drawing.Color.Transparent;
            this._gauge.Dock = System.Windows.Forms.DockStyle.Fill;
            simpleGradientBrushElement1.EndColor = System.Drawing.SystemColors.ControlLight;
            simpleGradientBrushElement1.StartColor = System.Drawing.SystemColors.ControlDark;
            simpleGradientBrushElement2.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            simpleGradientBrushElement2.RelativeBounds = new System.Drawing.Rectangle(2, 10, 96, 50);
            simpleGradientBrushElement2.RelativeBoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            simpleGradientBrushElement2.RelativeClipBoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            simpleGradientBrushElement2.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            brushElementGroup1.BrushElements.Add(simpleGradientBrushElement1);
            brushElementGroup1.BrushElements.Add(simpleGradientBrushElement2);
            linearGauge1.BrushElements.Add(brushElementGroup1);
            linearGauge1.CornerExtent = 50;
            linearGauge1.Margin = new Infragistics.UltraGauge.Resources.Margin(0, 0, 0, 0, Infragistics.UltraGauge.Resources.Measure.Pixels);
            segmentedDigitalGauge1.Bounds = new System.Drawing.Rectangle(0, 0, 100, 100);
            segmentedDigitalGauge1.BoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            segmentedDigitalGauge1.Digits = 2;
            solidFillBrushElement5.Color = System.Drawing.SystemColors.ControlText;
            segmentedDigitalGauge1.FontBrushElements.Add(solidFillBrushElement5);
            segmentedDigitalGauge1.Margin = new Infragistics.UltraGauge.Resources.Margin(7, 17, 78, 0, Infragistics.UltraGauge.Resources.Measure.Percent);
            strokeElement1.Thickness = 0;
            segmentedDigitalGauge1.StrokeElement = strokeElement1;
            segmentedDigitalGauge1.Text = "00";
            segmentedDigitalGauge2.Bounds = new System.Drawing.Rectangle(0, 0, 100, 100);
            segmentedDigitalGauge2.BoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            segmentedDigitalGauge2.Digits = 2;
            solidFillBrushElement6.Color = System.Drawing.SystemColors.ControlText;
            segmentedDigitalGauge2.FontBrushElements.Add(solidFillBrushElement6);
            segmentedDigitalGauge2.Margin = new Infragistics.UltraGauge.Resources.Margin(27, 17, 58, 0, Infragistics.UltraGauge.Resources.Measure.Percent);
            strokeElement2.Thickness = 0;
            segmentedDigitalGauge2.StrokeElement = strokeElement2;
            segmentedDigitalGauge2.Text = "00";
            segmentedDigitalGauge3.Bounds = new System.Drawing.Rectangle(0, 0, 100, 100);
            segmentedDigitalGauge3.BoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            segmentedDigitalGauge3.Digits = 2;
            solidFillBrushElement7.Color = System.Drawing.SystemColors.ControlText;
            segmentedDigitalGauge3.FontBrushElements.Add(solidFillBrushElement7);
            segmentedDigitalGauge3.Margin = new Infragistics.UltraGauge.Resources.Margin(47, 17, 38, 0, Infragistics.UltraGauge.Resources.Measure.Percent);
            strokeElement3.Thickness = 0;
            segmentedDigitalGauge3.StrokeElement = strokeElement3;
            segmentedDigitalGauge3.Text = "00";
            segmentedDigitalGauge4.Bounds = new System.Drawing.Rectangle(0, 0, 100, 100);
            segmentedDigitalGauge4.BoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            segmentedDigitalGauge4.Digits = 3;
            solidFillBrushElement8.Color = System.Drawing.SystemColors.ControlText;
            segmentedDigitalGauge4.FontBrushElements.Add(solidFillBrushElement8);
            segmentedDigitalGauge4.Margin = new Infragistics.UltraGauge.Resources.Margin(65, 17, 12, 0, Infragistics.UltraGauge.Resources.Measure.Percent);
            strokeElement4.Thickness = 0;
            segmentedDigitalGauge4.StrokeElement = strokeElement4;
            segmentedDigitalGauge4.Text = "000";
            this._gauge.Gauges.Add(linearGauge1);
            this._gauge.Gauges.Add(segmentedDigitalGauge1);
            this._gauge.Gauges.Add(segmentedDigitalGauge2);
            this._gauge.Gauges.Add(segmentedDigitalGauge3);
            this._gauge.Gauges.Add(segmentedDigitalGauge4);
            this._gauge.Location = new System.Drawing.Point(0, 0);
            this._gauge.Name = "_gauge";
            this._gauge.Size = new System.Drawing.Size(210, 32);
            this._gauge.TabIndex = 3;
            // 
            // DigitalClock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._gauge);
            this.Name = "DigitalClock";
            this.Size = new System.Drawing.Size(210, 32);
            this.ResumeLayout(false);

        }
    }
}
