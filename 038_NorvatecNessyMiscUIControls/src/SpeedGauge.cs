/*
 * Shows a list of integers as evenly spaced ticks on a linear gauge from the bundled gauge
 * library, whose axis counts positions in Values rather than the values themselves. The needle
 * therefore sits at an index, and SelectedValue holds the value found at that index. EndInit fits
 * the axis and range to the list, then reapplies SelectedValue so the needle moves to it. A mouse
 * release selects the tick nearest the click's X position. The needle's marker-change event raises
 * SelectedValueChanged.
 */
using System;

using System.Windows.Forms;

using System.Drawing;

using System.Collections.Generic;

using System.ComponentModel;



using Norvatec.Nessy.Misc.Utils;



using Infragistics.Win.UltraWinGauge;

using Infragistics.UltraGauge.Resources;



namespace Norvatec.Nessy.Misc.UIControls {

    /// <summary>

    /// Slider which allows to select an <see cref="int"/> value and to display it.

    /// </summary>

    public class SpeedGauge : UserControl, System.ComponentModel.ISupportInitialize {

        /// <summary>
        /// Kept apart from the needle, so it can hold a number that is not in Values.
        /// </summary>
        private int _selectedValue = 0;

        /// <summary>
        /// Created only by the Values getter. Until then it is null, which GetNearestTickmark,
        /// SelectValue and UpdateGauge treat as having no values.
        /// </summary>
        private List<int> _values;

        private Infragistics.Win.UltraWinGauge.UltraGauge _gauge;



        /// <summary>

        /// Required designer variable.

        /// </summary>

        private System.ComponentModel.IContainer components = null;



        #region public methods



        /// <summary>

        /// Gets/sets the selected value.

        /// </summary>

        [Description("The value that's currently selected.")]

        [Category("Data")]

        [DefaultValue(0)]

        public int SelectedValue {

            get { return _selectedValue; }

            set { SelectValue(value); }

        }



        /// <summary>

        /// The gauge's values.

        /// Any access to this property should preferably happen in <see cref="ISupportInitialize.BeginInit"/>

        /// and <see cref="ISupportInitialize.EndInit"/> blocks.

        /// </summary>

        [Description("The values that the gauge displays.")]

        [Category("Data")]

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)]

        public List<int> Values {

            get {

                if (_values == null) {

                    _values = new List<int>();

                }

                return _values;

            }

        }



        /// <summary>
        /// The cast relies on the first marker being the LinearGaugeNeedle added in
        /// InitializeComponent.
        /// </summary>
        private LinearGaugeNeedle ValueNeedle {

            get {

                return (LinearGaugeNeedle)ValueScale.Markers[0];

            }

        }



        private LinearGaugeRange ValueRange {

            get {

                return ValueScale.Ranges[0];

            }

        }



        /// <summary>
        /// Every gauge accessor goes through Gauges[0] and Scales[0], so changing their order in
        /// the designer changes what these accessors read.
        /// </summary>
        private LinearGaugeScale ValueScale {

            get {

                LinearGauge g = (LinearGauge)_gauge.Gauges[0];

                return g.Scales[0];

            }

        }



        /// <summary>

        /// SpeedGauge Constructor

        /// </summary>

        public SpeedGauge() {

            InitializeComponent();

        }



        #endregion public methods



        #region private methods



        /// <summary>

        /// Gets the index of the tickmark nearest to the given control coordinates.

        /// </summary>

        /// <returns>The index of the tickmark nearest to the given location, or null if no tick has been found.</returns>

        private int? GetNearestTickmark(Point pt) {

            // Returning null lets Gauge_MouseUp ignore a click when there is nothing to select.
            if (_values == null || _values.Count == 0) {

                return null;

            }

            else if (_values.Count == 1) {

                // A single value gets index 0 wherever the click lands. Below, tickdist would
                // otherwise be divided by zero.
                return 0;

            }

            else {

                // The extents are percentages of the gauge width. For example, width 210,
                // StartExtent 5, EndExtent 95 and 8 values give minpos 10.5, maxpos 199.5 and
                // tickdist 27, so the ticks are at 10.5, 37.5, 64.5 and so on. A click at X=50 is
                // 12.5 from 37.5 and 14.5 from 64.5, so it picks index 1.
                double minpos = _gauge.Width * ValueScale.StartExtent / 100d;

                double maxpos = _gauge.Width * ValueScale.EndExtent / 100d;

                double tickdist = (maxpos - minpos) / (_values.Count - 1);

                double curpos = minpos;



                double mindiff = Double.MaxValue;

                int? mindiff_idx = null;

                for (int i = 0; i < _values.Count; i++) {

                    double diff = Math.Abs(curpos - pt.X);

                    // With a strict comparison, a click exactly midway between two ticks picks the
                    // lower index.
                    if (diff < mindiff) {

                        mindiff = diff;

                        mindiff_idx = i;

                    }



                    curpos += tickdist;

                }

                return mindiff_idx;

            }

        }



        /// <summary>
        /// Stores any value. The needle moves only if the value is in Values, and then to its first
        /// occurrence when the value appears more than once.
        /// </summary>
        private void SelectValue(int value) {

            _selectedValue = value;



            if (_values != null) {

                int i = _values.IndexOf(value);

                if (i != -1) {

                    ValueNeedle.Value = i;

                }

            }

        }



        /// <summary>
        /// Puts one axis unit between ticks: the axis runs from 0 to Count-1. With a null list the
        /// end is 0, and with an empty list it is -1.
        /// </summary>
        private void UpdateGauge() {

            int min = 0;

            ValueScale.Axis.SetStartValue(min);

            ValueRange.StartValue = min;

            int max = (_values != null ? _values.Count - 1 : 0);

            ValueScale.Axis.SetEndValue(max);

            ValueRange.EndValue = max;

        }



        /// <summary>
        /// SelectedValueChanged follows the needle, so setting SelectedValue to a number not in
        /// Values moves nothing here.
        /// </summary>
        private void Gauge_MarkerValueChanged(object sender, MarkerEventArgs e) {

            this.OnSelectedValueChanged(EventArgs.Empty);

        }



        protected override void OnPaddingChanged(EventArgs e) {

            base.OnPaddingChanged(e);



            // The control's Padding becomes the gauge's margin, measured in pixels.
            this._gauge.Gauges[0].Margin = new Margin(this.Padding.Left,

                this.Padding.Top,

                this.Padding.Right,

                this.Padding.Bottom,

                Measure.Pixels);

        }



        private void Gauge_MouseUp(object sender, MouseEventArgs e) {

            int? t = this.GetNearestTickmark(e.Location);

            if (t != null) {

                System.Diagnostics.Debug.Assert(t >= 0 && t < _values.Count);

                // Goes through the setter, so the needle moves to the first index that holds this
                // value.
                this.SelectedValue = _values[t.Value];

            }

        }



        #endregion private methods



        #region event raising



        /// <summary>

        /// Used in conjunction with event <see cref="SelectedValueChanged"/> to get notified when the <see cref="SelectedValue"/> property has changed.

        /// </summary>

        [Description("Raised when SelectedValue has changed.")]

        [Category("Action")]

        public event EventHandler<System.EventArgs> SelectedValueChanged;

        protected virtual void OnSelectedValueChanged(EventArgs e) {

            EventHelper.Fire(this.SelectedValueChanged, this, e);

        }



        #endregion event raising



        #region ISupportInitialize Members



        /// <summary>

        /// Called before any values are changed.

        /// </summary>

        public void BeginInit() {

            // nix

        }



        /// <summary>

        /// Called when all values have been set.

        /// </summary>

        public void EndInit() {

            // The axis must be fitted to Values before the needle is placed on an index.
            UpdateGauge();

            SelectValue(this.SelectedValue);

        }



        #endregion ISupportInitialize Members



        /// <summary>

        /// Clean up any resources being used.

        /// </summary>

        protected override void Dispose(bool disposing) {

            if (disposing && (components != null)) {

                components.Dispose();

            }

            base.Dispose(disposing);

        }



        #region Component Designer generated code



        /// <summary>

        /// Required method for Designer support - do not modify

        /// the contents of this method with the code editor.

        /// </summary>

        private void InitializeComponent() {

            Infragistics.UltraGauge.Resources.BoxAnnotation boxAnnotation1 = new Infragistics.UltraGauge.Resources.BoxAnnotation();

            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement1 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();

            Infragistics.UltraGauge.Resources.BoxAnnotation boxAnnotation2 = new Infragistics.UltraGauge.Resources.BoxAnnotation();

            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement2 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();

            Infragistics.UltraGauge.Resources.LinearGauge linearGauge1 = new Infragistics.UltraGauge.Resources.LinearGauge();

            Infragistics.UltraGauge.Resources.BrushElementGroup brushElementGroup1 = new Infragistics.UltraGauge.Resources.BrushElementGroup();

            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement1 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();

            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement2 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();

            Infragistics.UltraGauge.Resources.LinearGaugeScale linearGaugeScale1 = new Infragistics.UltraGauge.Resources.LinearGaugeScale();

            Infragistics.UltraGauge.Resources.NumericAxis numericAxis1 = new Infragistics.UltraGauge.Resources.NumericAxis();

            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement3 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();

            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement4 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();

            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement5 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();

            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement6 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();

            Infragistics.UltraGauge.Resources.LinearGaugeNeedle linearGaugeNeedle1 = new Infragistics.UltraGauge.Resources.LinearGaugeNeedle();

            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement7 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();

            Infragistics.UltraGauge.Resources.LinearGaugeRange linearGaugeRange1 = new Infragistics.UltraGauge.Resources.LinearGaugeRange();

            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement3 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();

            this._gauge = new Infragistics.Win.UltraWinGauge.UltraGauge();

            this.SuspendLayout();

            // 

            // _gauge

            // 

            boxAnnotation1.Bounds = new System.Drawing.Rectangle(7, 5, 13, 100);

            boxAnnotation1.BoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;

            solidFillBrushElement1.Color = System.Drawing.Color.FromArgb(255, 255, 90);

            boxAnnotation1.Label.BrushElements.Add(solidFillBrushElement1);

            boxAnnotation1.Label.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);

            boxAnnotation1.Label.FormatString = "STOP";

            boxAnnotation2.Bounds = new System.Drawing.Rectangle(81, 5, 13, 100);

            boxAnnotation2.BoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;

            solidFillBrushElement2.Color = System.Drawing.Color.FromArgb(255, 255, 90);

            boxAnnotation2.Label.BrushElements.Add(solidFillBrushElement2);

            boxAnnotation2.Label.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);

            boxAnnotation2.Label.FormatString = "RUN";

            this._gauge.Annotations.Add(boxAnnotation1);

            this._gauge.Annotations.Add(boxAnnotation2);

            this._gauge.BackColor = System.Drawing.Color.Transparent;

            this._gauge.Dock = System.Windows.Forms.DockStyle.Fill;

            simpleGradientBrushElement1.EndColor = System.Drawing.SystemColors.ControlLight;

            simpleGradientBrushElement1.StartColor = System.Drawing.SystemColors.ControlDark;

            simpleGradientBrushElement2.EndColor = System.Drawing.Color.FromArgb(10, 255, 255, 255);

            simpleGradientBrushElement2.RelativeBounds = new System.Drawing.Rectangle(2, 10, 96, 50);

            simpleGradientBrushElement2.RelativeBoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;

            simpleGradientBrushElement2.RelativeClipBoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;

            simpleGradientBrushElement2.StartColor = System.Drawing.Color.FromArgb(120, 255, 255, 255);

            brushElementGroup1.BrushElements.Add(simpleGradientBrushElement1);

            brushElementGroup1.BrushElements.Add(simpleGradientBrushElement2);

            linearGauge1.BrushElements.Add(brushElementGroup1);

            linearGauge1.CornerExtent = 50D;

            linearGauge1.Margin = new Infragistics.UltraGauge.Resources.Margin(0D, 0D, 0D, 0D, Infragistics.UltraGauge.Resources.Measure.Pixels);

            numericAxis1.EndValue = 7D;

            linearGaugeScale1.Axes.Add(numericAxis1);

            linearGaugeScale1.EndExtent = 95D;

            solidFillBrushElement3.Color = System.Drawing.Color.White;

            solidFillBrushElement3.RelativeBounds = new System.Drawing.Rectangle(0, 0, 80, 0);

            solidFillBrushElement3.RelativeBoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;

            linearGaugeScale1.Labels.BrushElements.Add(solidFillBrushElement3);

            linearGaugeScale1.Labels.Extent = 21D;

            linearGaugeScale1.Labels.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold);

            linearGaugeScale1.Labels.FormatString = "";

            linearGaugeScale1.Labels.Shadow.BrushElements.Add(solidFillBrushElement4);

            linearGaugeScale1.Labels.Shadow.Depth = 2;

            linearGaugeScale1.Labels.ZPosition = Infragistics.UltraGauge.Resources.LinearTickmarkZPosition.AboveTickmarks;

            solidFillBrushElement5.Color = System.Drawing.Color.White;

            linearGaugeScale1.MajorTickmarks.BrushElements.Add(solidFillBrushElement5);

            linearGaugeScale1.MajorTickmarks.EndExtent = 55D;

            linearGaugeScale1.MajorTickmarks.EndWidth = 2;

            linearGaugeScale1.MajorTickmarks.StartExtent = 35D;

            linearGaugeScale1.MajorTickmarks.StartWidth = 2;

            solidFillBrushElement6.Color = System.Drawing.Color.White;

            linearGaugeScale1.MajorTickmarks.StrokeElement.BrushElements.Add(solidFillBrushElement6);

            linearGaugeScale1.MajorTickmarks.StrokeElement.Color = System.Drawing.Color.DimGray;

            solidFillBrushElement7.Color = System.Drawing.SystemColors.ControlDarkDark;

            linearGaugeNeedle1.BrushElements.Add(solidFillBrushElement7);

            linearGaugeNeedle1.EndExtent = 90D;

            linearGaugeNeedle1.EndWidth = 12D;

            linearGaugeNeedle1.MidExtent = 45D;

            linearGaugeNeedle1.MidWidth = 0D;

            linearGaugeNeedle1.Precision = 0;

            linearGaugeNeedle1.StartWidth = 12D;

            linearGaugeNeedle1.Value = 4;

            linearGaugeScale1.Markers.Add(linearGaugeNeedle1);

            linearGaugeScale1.MinorTickmarks.EndExtent = 75D;

            linearGaugeScale1.MinorTickmarks.StartExtent = 65D;

            linearGaugeScale1.MinorTickmarks.StrokeElement.Color = System.Drawing.Color.Transparent;

            simpleGradientBrushElement3.EndColor = System.Drawing.Color.Green;

            simpleGradientBrushElement3.GradientStyle = Infragistics.UltraGauge.Resources.Gradient.Horizontal;

            simpleGradientBrushElement3.StartColor = System.Drawing.Color.Red;

            linearGaugeRange1.BrushElements.Add(simpleGradientBrushElement3);

            linearGaugeRange1.EndValue = 7;

            linearGaugeRange1.InnerExtent = 25D;

            linearGaugeRange1.OuterExtent = 65D;

            linearGaugeRange1.StartValue = 0;

            linearGaugeScale1.Ranges.Add(linearGaugeRange1);

            linearGaugeScale1.StartExtent = 5D;

            linearGauge1.Scales.Add(linearGaugeScale1);

            this._gauge.Gauges.Add(linearGauge1);

            this._gauge.Location = new System.Drawing.Point(0, 0);

            this._gauge.Name = "_gauge";

            this._gauge.Size = new System.Drawing.Size(210, 32);

            this._gauge.TabIndex = 1;

            this._gauge.MarkerValueChanged += new Infragistics.UltraGauge.Resources.MarkerEventHandler(this.Gauge_MarkerValueChanged);

            this._gauge.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Gauge_MouseUp);

            // 

            // SpeedGauge

            // 

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.Controls.Add(this._gauge);

            this.Name = "SpeedGauge";

            this.Size = new System.Drawing.Size(210, 32);

            this.ResumeLayout(false);



        }



        #endregion

    }

}
