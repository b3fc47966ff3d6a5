namespace NessyFE.BasicEncoder.PO
{
    partial class MotionControlOutputSimulationPO
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.UltraGauge.Resources.BoxAnnotation boxAnnotation1 = new Infragistics.UltraGauge.Resources.BoxAnnotation();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement1 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement2 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.RadialGauge radialGauge1 = new Infragistics.UltraGauge.Resources.RadialGauge();
            Infragistics.UltraGauge.Resources.BrushElementGroup brushElementGroup1 = new Infragistics.UltraGauge.Resources.BrushElementGroup();
            Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement multiStopRadialGradientBrushElement1 = new Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotionControlOutputSimulationPO));
            Infragistics.UltraGauge.Resources.ColorStop colorStop1 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop2 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop3 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.RadialGradientBrushElement radialGradientBrushElement1 = new Infragistics.UltraGauge.Resources.RadialGradientBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement3 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement4 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement1 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.RadialGaugeScale radialGaugeScale1 = new Infragistics.UltraGauge.Resources.RadialGaugeScale();
            Infragistics.UltraGauge.Resources.NumericAxis numericAxis1 = new Infragistics.UltraGauge.Resources.NumericAxis();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement5 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement6 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.RadialGaugeNeedle radialGaugeNeedle1 = new Infragistics.UltraGauge.Resources.RadialGaugeNeedle();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement1 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement7 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.RadialGradientBrushElement radialGradientBrushElement2 = new Infragistics.UltraGauge.Resources.RadialGradientBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement8 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement9 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement2 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement10 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.BoxAnnotation boxAnnotation2 = new Infragistics.UltraGauge.Resources.BoxAnnotation();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement11 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement12 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.RadialGauge radialGauge2 = new Infragistics.UltraGauge.Resources.RadialGauge();
            Infragistics.UltraGauge.Resources.BrushElementGroup brushElementGroup2 = new Infragistics.UltraGauge.Resources.BrushElementGroup();
            Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement multiStopRadialGradientBrushElement2 = new Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement();
            Infragistics.UltraGauge.Resources.ColorStop colorStop4 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop5 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop6 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.RadialGradientBrushElement radialGradientBrushElement3 = new Infragistics.UltraGauge.Resources.RadialGradientBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement13 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement14 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.RadialGaugeScale radialGaugeScale2 = new Infragistics.UltraGauge.Resources.RadialGaugeScale();
            Infragistics.UltraGauge.Resources.NumericAxis numericAxis2 = new Infragistics.UltraGauge.Resources.NumericAxis();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement15 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement16 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.RadialGaugeNeedle radialGaugeNeedle2 = new Infragistics.UltraGauge.Resources.RadialGaugeNeedle();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement2 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement17 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.RadialGradientBrushElement radialGradientBrushElement4 = new Infragistics.UltraGauge.Resources.RadialGradientBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement18 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement19 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement3 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement20 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.BoxAnnotation boxAnnotation3 = new Infragistics.UltraGauge.Resources.BoxAnnotation();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement21 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement22 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.RadialGauge radialGauge3 = new Infragistics.UltraGauge.Resources.RadialGauge();
            Infragistics.UltraGauge.Resources.BrushElementGroup brushElementGroup3 = new Infragistics.UltraGauge.Resources.BrushElementGroup();
            Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement multiStopRadialGradientBrushElement3 = new Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement();
            Infragistics.UltraGauge.Resources.ColorStop colorStop7 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop8 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop9 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.RadialGradientBrushElement radialGradientBrushElement5 = new Infragistics.UltraGauge.Resources.RadialGradientBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement23 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement24 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.RadialGaugeScale radialGaugeScale3 = new Infragistics.UltraGauge.Resources.RadialGaugeScale();
            Infragistics.UltraGauge.Resources.NumericAxis numericAxis3 = new Infragistics.UltraGauge.Resources.NumericAxis();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement25 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement26 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.RadialGaugeNeedle radialGaugeNeedle3 = new Infragistics.UltraGauge.Resources.RadialGaugeNeedle();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement3 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement27 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.RadialGradientBrushElement radialGradientBrushElement6 = new Infragistics.UltraGauge.Resources.RadialGradientBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement28 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement29 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.StrokeElement strokeElement4 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement30 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            this._ultraGauge_AbsolutePosition = new Infragistics.Win.UltraWinGauge.UltraGauge();
            this._ultraGauge_RelPos = new Infragistics.Win.UltraWinGauge.UltraGauge();
            this._ultraGauge_Speed = new Infragistics.Win.UltraWinGauge.UltraGauge();
            this.SuspendLayout();
            // 
            // _ultraGauge_AbsolutePosition
            // 
            boxAnnotation1.Bounds = new System.Drawing.Rectangle(105, 147, 0, 0);
            solidFillBrushElement1.Color = System.Drawing.Color.Transparent;
            boxAnnotation1.BrushElements.Add(solidFillBrushElement1);
            solidFillBrushElement2.Color = System.Drawing.Color.Black;
            boxAnnotation1.Label.BrushElements.Add(solidFillBrushElement2);
            boxAnnotation1.Label.FormatString = "Abs Pos";
            this._ultraGauge_AbsolutePosition.Annotations.Add(boxAnnotation1);
            this._ultraGauge_AbsolutePosition.BackColor = System.Drawing.Color.Transparent;
            this._ultraGauge_AbsolutePosition.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            multiStopRadialGradientBrushElement1.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement1.CenterPoint")));
            colorStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            colorStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            colorStop2.Stop = 0.4758621f;
            colorStop3.Color = System.Drawing.Color.Black;
            colorStop3.Stop = 1f;
            multiStopRadialGradientBrushElement1.ColorStops.Add(colorStop1);
            multiStopRadialGradientBrushElement1.ColorStops.Add(colorStop2);
            multiStopRadialGradientBrushElement1.ColorStops.Add(colorStop3);
            multiStopRadialGradientBrushElement1.FocusScales = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement1.FocusScales")));
            multiStopRadialGradientBrushElement1.RelativeBounds = new System.Drawing.Rectangle(12, 12, 76, 76);
            multiStopRadialGradientBrushElement1.RelativeBoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            radialGradientBrushElement1.CenterColor = System.Drawing.Color.Transparent;
            radialGradientBrushElement1.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("radialGradientBrushElement1.CenterPoint")));
            radialGradientBrushElement1.FocusScales = ((System.Drawing.PointF)(resources.GetObject("radialGradientBrushElement1.FocusScales")));
            radialGradientBrushElement1.RelativeBounds = new System.Drawing.Rectangle(15, 15, 70, 70);
            radialGradientBrushElement1.RelativeBoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            radialGradientBrushElement1.SurroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            brushElementGroup1.BrushElements.Add(multiStopRadialGradientBrushElement1);
            brushElementGroup1.BrushElements.Add(radialGradientBrushElement1);
            radialGauge1.Dial.BrushElements.Add(brushElementGroup1);
            solidFillBrushElement3.Color = System.Drawing.Color.Transparent;
            radialGauge1.Dial.StrokeElement.BrushElements.Add(solidFillBrushElement3);
            solidFillBrushElement4.Color = System.Drawing.Color.Transparent;
            radialGauge1.OverDial.BrushElements.Add(solidFillBrushElement4);
            strokeElement1.Thickness = 20D;
            radialGauge1.OverDial.Shadow.StrokeElement = strokeElement1;
            numericAxis1.EndValue = 100000D;
            numericAxis1.StartValue = -100000D;
            numericAxis1.TickmarkInterval = 2000D;
            radialGaugeScale1.Axes.Add(numericAxis1);
            radialGaugeScale1.EndAngle = 405D;
            solidFillBrushElement5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            radialGaugeScale1.Labels.BrushElements.Add(solidFillBrushElement5);
            radialGaugeScale1.Labels.Extent = 92D;
            radialGaugeScale1.Labels.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            radialGaugeScale1.Labels.Frequency = 10D;
            radialGaugeScale1.Labels.Orientation = Infragistics.UltraGauge.Resources.RadialLabelOrientation.Normal;
            radialGaugeScale1.Labels.SpanMaximum = 22D;
            solidFillBrushElement6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            radialGaugeScale1.MajorTickmarks.BrushElements.Add(solidFillBrushElement6);
            radialGaugeScale1.MajorTickmarks.EndExtent = 82D;
            radialGaugeScale1.MajorTickmarks.EndWidth = 3;
            radialGaugeScale1.MajorTickmarks.Frequency = 100D;
            radialGaugeScale1.MajorTickmarks.StartExtent = 78D;
            radialGaugeScale1.MajorTickmarks.StartWidth = 3;
            radialGaugeNeedle1.AllowDrag = true;
            simpleGradientBrushElement1.EndColor = System.Drawing.Color.Silver;
            simpleGradientBrushElement1.GradientStyle = Infragistics.UltraGauge.Resources.Gradient.LeftToRight;
            simpleGradientBrushElement1.StartColor = System.Drawing.Color.Black;
            radialGaugeNeedle1.Anchor.BrushElements.Add(simpleGradientBrushElement1);
            radialGaugeNeedle1.Anchor.Extent = 45D;
            radialGaugeNeedle1.Anchor.Radius = 15D;
            radialGaugeNeedle1.Anchor.RadiusMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            radialGaugeNeedle1.Anchor.SpokeDepth = 110D;
            radialGaugeNeedle1.Anchor.StrokeElement.BrushElements.Add(solidFillBrushElement7);
            radialGaugeNeedle1.Anchor.StrokeElement.Thickness = 2D;
            radialGradientBrushElement2.CenterColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            radialGradientBrushElement2.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("radialGradientBrushElement2.CenterPoint")));
            radialGradientBrushElement2.FocusScales = ((System.Drawing.PointF)(resources.GetObject("radialGradientBrushElement2.FocusScales")));
            radialGradientBrushElement2.SurroundColor = System.Drawing.Color.Transparent;
            radialGaugeNeedle1.BackAnchor.BrushElements.Add(radialGradientBrushElement2);
            radialGaugeNeedle1.BackAnchor.Radius = 67D;
            radialGaugeNeedle1.BackAnchor.RadiusMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            radialGaugeNeedle1.EndExtent = 50D;
            radialGaugeNeedle1.EndWidth = 11D;
            radialGaugeNeedle1.MidExtent = 66D;
            radialGaugeNeedle1.MidWidth = 19D;
            radialGaugeNeedle1.Precision = 100D;
            radialGaugeNeedle1.StartWidth = 21D;
            radialGaugeNeedle1.StrokeElement.Thickness = 0D;
            radialGaugeNeedle1.Value = 80D;
            radialGaugeNeedle1.WidthMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            radialGaugeScale1.Markers.Add(radialGaugeNeedle1);
            solidFillBrushElement8.Color = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            radialGaugeScale1.MinorTickmarks.BrushElements.Add(solidFillBrushElement8);
            radialGaugeScale1.MinorTickmarks.EndExtent = 81D;
            radialGaugeScale1.MinorTickmarks.EndWidth = 1;
            radialGaugeScale1.MinorTickmarks.Frequency = 100D;
            radialGaugeScale1.MinorTickmarks.StartExtent = 77D;
            solidFillBrushElement9.Color = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(135)))), ((int)(((byte)(135)))));
            radialGaugeScale1.MinorTickmarks.StrokeElement.BrushElements.Add(solidFillBrushElement9);
            radialGaugeScale1.StartAngle = 135D;
            radialGauge1.Scales.Add(radialGaugeScale1);
            solidFillBrushElement10.Color = System.Drawing.Color.Transparent;
            strokeElement2.BrushElements.Add(solidFillBrushElement10);
            radialGauge1.StrokeElement = strokeElement2;
            this._ultraGauge_AbsolutePosition.Gauges.Add(radialGauge1);
            this._ultraGauge_AbsolutePosition.Location = new System.Drawing.Point(0, 17);
            this._ultraGauge_AbsolutePosition.Name = "_ultraGauge_AbsolutePosition";
            this._ultraGauge_AbsolutePosition.Size = new System.Drawing.Size(250, 164);
            this._ultraGauge_AbsolutePosition.TabIndex = 0;
            this._ultraGauge_AbsolutePosition.MarkerValueChanged += new Infragistics.UltraGauge.Resources.MarkerEventHandler(this._ultraGauge_AbsolutePosition_MarkerValueChanged);
            // 
            // _ultraGauge_RelPos
            // 
            boxAnnotation2.Bounds = new System.Drawing.Rectangle(105, 147, 0, 0);
            solidFillBrushElement11.Color = System.Drawing.Color.Transparent;
            boxAnnotation2.BrushElements.Add(solidFillBrushElement11);
            solidFillBrushElement12.Color = System.Drawing.Color.Black;
            boxAnnotation2.Label.BrushElements.Add(solidFillBrushElement12);
            boxAnnotation2.Label.FormatString = "Rel Pos";
            this._ultraGauge_RelPos.Annotations.Add(boxAnnotation2);
            this._ultraGauge_RelPos.BackColor = System.Drawing.Color.Transparent;
            this._ultraGauge_RelPos.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            multiStopRadialGradientBrushElement2.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement2.CenterPoint")));
            colorStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            colorStop5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            colorStop5.Stop = 0.4758621f;
            colorStop6.Color = System.Drawing.Color.Black;
            colorStop6.Stop = 1f;
            multiStopRadialGradientBrushElement2.ColorStops.Add(colorStop4);
            multiStopRadialGradientBrushElement2.ColorStops.Add(colorStop5);
            multiStopRadialGradientBrushElement2.ColorStops.Add(colorStop6);
            multiStopRadialGradientBrushElement2.FocusScales = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement2.FocusScales")));
            multiStopRadialGradientBrushElement2.RelativeBounds = new System.Drawing.Rectangle(12, 12, 76, 76);
            multiStopRadialGradientBrushElement2.RelativeBoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            radialGradientBrushElement3.CenterColor = System.Drawing.Color.Transparent;
            radialGradientBrushElement3.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("radialGradientBrushElement3.CenterPoint")));
            radialGradientBrushElement3.FocusScales = ((System.Drawing.PointF)(resources.GetObject("radialGradientBrushElement3.FocusScales")));
            radialGradientBrushElement3.RelativeBounds = new System.Drawing.Rectangle(15, 15, 70, 70);
            radialGradientBrushElement3.RelativeBoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            radialGradientBrushElement3.SurroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            brushElementGroup2.BrushElements.Add(multiStopRadialGradientBrushElement2);
            brushElementGroup2.BrushElements.Add(radialGradientBrushElement3);
            radialGauge2.Dial.BrushElements.Add(brushElementGroup2);
            solidFillBrushElement13.Color = System.Drawing.Color.Transparent;
            radialGauge2.Dial.StrokeElement.BrushElements.Add(solidFillBrushElement13);
            solidFillBrushElement14.Color = System.Drawing.Color.Transparent;
            radialGauge2.OverDial.BrushElements.Add(solidFillBrushElement14);
            numericAxis2.EndValue = 100000D;
            numericAxis2.StartValue = -100000D;
            numericAxis2.TickmarkInterval = 2000D;
            radialGaugeScale2.Axes.Add(numericAxis2);
            radialGaugeScale2.EndAngle = 405D;
            solidFillBrushElement15.Color = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            radialGaugeScale2.Labels.BrushElements.Add(solidFillBrushElement15);
            radialGaugeScale2.Labels.Extent = 92D;
            radialGaugeScale2.Labels.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            radialGaugeScale2.Labels.Frequency = 10D;
            radialGaugeScale2.Labels.Orientation = Infragistics.UltraGauge.Resources.RadialLabelOrientation.Normal;
            radialGaugeScale2.Labels.SpanMaximum = 22D;
            solidFillBrushElement16.Color = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            radialGaugeScale2.MajorTickmarks.BrushElements.Add(solidFillBrushElement16);
            radialGaugeScale2.MajorTickmarks.EndExtent = 82D;
            radialGaugeScale2.MajorTickmarks.EndWidth = 3;
            radialGaugeScale2.MajorTickmarks.Frequency = 10D;
            radialGaugeScale2.MajorTickmarks.StartExtent = 78D;
            radialGaugeScale2.MajorTickmarks.StartWidth = 3;
            radialGaugeNeedle2.AllowDrag = true;
            simpleGradientBrushElement2.EndColor = System.Drawing.Color.Silver;
            simpleGradientBrushElement2.GradientStyle = Infragistics.UltraGauge.Resources.Gradient.LeftToRight;
            simpleGradientBrushElement2.StartColor = System.Drawing.Color.Black;
            radialGaugeNeedle2.Anchor.BrushElements.Add(simpleGradientBrushElement2);
            radialGaugeNeedle2.Anchor.Extent = 45D;
            radialGaugeNeedle2.Anchor.Radius = 15D;
            radialGaugeNeedle2.Anchor.RadiusMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            radialGaugeNeedle2.Anchor.SpokeDepth = 110D;
            radialGaugeNeedle2.Anchor.StrokeElement.BrushElements.Add(solidFillBrushElement17);
            radialGaugeNeedle2.Anchor.StrokeElement.Thickness = 2D;
            radialGradientBrushElement4.CenterColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            radialGradientBrushElement4.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("radialGradientBrushElement4.CenterPoint")));
            radialGradientBrushElement4.FocusScales = ((System.Drawing.PointF)(resources.GetObject("radialGradientBrushElement4.FocusScales")));
            radialGradientBrushElement4.SurroundColor = System.Drawing.Color.Transparent;
            radialGaugeNeedle2.BackAnchor.BrushElements.Add(radialGradientBrushElement4);
            radialGaugeNeedle2.BackAnchor.Radius = 67D;
            radialGaugeNeedle2.BackAnchor.RadiusMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            radialGaugeNeedle2.EndExtent = 50D;
            radialGaugeNeedle2.EndWidth = 1D;
            radialGaugeNeedle2.MidExtent = 66D;
            radialGaugeNeedle2.MidWidth = 30D;
            radialGaugeNeedle2.Precision = 100D;
            radialGaugeNeedle2.StartWidth = 19D;
            radialGaugeNeedle2.StrokeElement.Thickness = 0D;
            radialGaugeNeedle2.Value = 80D;
            radialGaugeScale2.Markers.Add(radialGaugeNeedle2);
            solidFillBrushElement18.Color = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            radialGaugeScale2.MinorTickmarks.BrushElements.Add(solidFillBrushElement18);
            radialGaugeScale2.MinorTickmarks.EndExtent = 81D;
            radialGaugeScale2.MinorTickmarks.EndWidth = 1;
            radialGaugeScale2.MinorTickmarks.Frequency = 2.5D;
            radialGaugeScale2.MinorTickmarks.StartExtent = 77D;
            solidFillBrushElement19.Color = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(135)))), ((int)(((byte)(135)))));
            radialGaugeScale2.MinorTickmarks.StrokeElement.BrushElements.Add(solidFillBrushElement19);
            radialGaugeScale2.StartAngle = 135D;
            radialGauge2.Scales.Add(radialGaugeScale2);
            solidFillBrushElement20.Color = System.Drawing.Color.Transparent;
            strokeElement3.BrushElements.Add(solidFillBrushElement20);
            radialGauge2.StrokeElement = strokeElement3;
            this._ultraGauge_RelPos.Gauges.Add(radialGauge2);
            this._ultraGauge_RelPos.Location = new System.Drawing.Point(214, 17);
            this._ultraGauge_RelPos.Name = "_ultraGauge_RelPos";
            this._ultraGauge_RelPos.Size = new System.Drawing.Size(250, 164);
            this._ultraGauge_RelPos.TabIndex = 1;
            this._ultraGauge_RelPos.MarkerValueChanged += new Infragistics.UltraGauge.Resources.MarkerEventHandler(this._ultraGauge_RelPos_MarkerValueChanged);
            // 
            // _ultraGauge_Speed
            // 
            boxAnnotation3.Bounds = new System.Drawing.Rectangle(105, 147, 0, 0);
            solidFillBrushElement21.Color = System.Drawing.Color.Transparent;
            boxAnnotation3.BrushElements.Add(solidFillBrushElement21);
            solidFillBrushElement22.Color = System.Drawing.Color.Black;
            boxAnnotation3.Label.BrushElements.Add(solidFillBrushElement22);
            boxAnnotation3.Label.FormatString = "Speed";
            this._ultraGauge_Speed.Annotations.Add(boxAnnotation3);
            this._ultraGauge_Speed.BackColor = System.Drawing.Color.Transparent;
            this._ultraGauge_Speed.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            multiStopRadialGradientBrushElement3.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement3.CenterPoint")));
            colorStop7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(161)))), ((int)(((byte)(161)))));
            colorStop8.Color = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            colorStop8.Stop = 0.4758621f;
            colorStop9.Color = System.Drawing.Color.Black;
            colorStop9.Stop = 1f;
            multiStopRadialGradientBrushElement3.ColorStops.Add(colorStop7);
            multiStopRadialGradientBrushElement3.ColorStops.Add(colorStop8);
            multiStopRadialGradientBrushElement3.ColorStops.Add(colorStop9);
            multiStopRadialGradientBrushElement3.FocusScales = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement3.FocusScales")));
            multiStopRadialGradientBrushElement3.RelativeBounds = new System.Drawing.Rectangle(12, 12, 76, 76);
            multiStopRadialGradientBrushElement3.RelativeBoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            radialGradientBrushElement5.CenterColor = System.Drawing.Color.Transparent;
            radialGradientBrushElement5.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("radialGradientBrushElement5.CenterPoint")));
            radialGradientBrushElement5.FocusScales = ((System.Drawing.PointF)(resources.GetObject("radialGradientBrushElement5.FocusScales")));
            radialGradientBrushElement5.RelativeBounds = new System.Drawing.Rectangle(15, 15, 70, 70);
            radialGradientBrushElement5.RelativeBoundsMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            radialGradientBrushElement5.SurroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            brushElementGroup3.BrushElements.Add(multiStopRadialGradientBrushElement3);
            brushElementGroup3.BrushElements.Add(radialGradientBrushElement5);
            radialGauge3.Dial.BrushElements.Add(brushElementGroup3);
            solidFillBrushElement23.Color = System.Drawing.Color.Transparent;
            radialGauge3.Dial.StrokeElement.BrushElements.Add(solidFillBrushElement23);
            solidFillBrushElement24.Color = System.Drawing.Color.Transparent;
            radialGauge3.OverDial.BrushElements.Add(solidFillBrushElement24);
            numericAxis3.EndValue = 32767D;
            numericAxis3.StartValue = -32767D;
            numericAxis3.TickmarkInterval = 400D;
            radialGaugeScale3.Axes.Add(numericAxis3);
            radialGaugeScale3.EndAngle = 405D;
            solidFillBrushElement25.Color = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            radialGaugeScale3.Labels.BrushElements.Add(solidFillBrushElement25);
            radialGaugeScale3.Labels.Extent = 92D;
            radialGaugeScale3.Labels.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            radialGaugeScale3.Labels.Frequency = 10D;
            radialGaugeScale3.Labels.Orientation = Infragistics.UltraGauge.Resources.RadialLabelOrientation.Normal;
            radialGaugeScale3.Labels.SpanMaximum = 22D;
            solidFillBrushElement26.Color = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            radialGaugeScale3.MajorTickmarks.BrushElements.Add(solidFillBrushElement26);
            radialGaugeScale3.MajorTickmarks.EndExtent = 82D;
            radialGaugeScale3.MajorTickmarks.EndWidth = 3;
            radialGaugeScale3.MajorTickmarks.Frequency = 10D;
            radialGaugeScale3.MajorTickmarks.StartExtent = 78D;
            radialGaugeScale3.MajorTickmarks.StartWidth = 3;
            radialGaugeNeedle3.AllowDrag = true;
            simpleGradientBrushElement3.EndColor = System.Drawing.Color.Silver;
            simpleGradientBrushElement3.GradientStyle = Infragistics.UltraGauge.Resources.Gradient.LeftToRight;
            simpleGradientBrushElement3.StartColor = System.Drawing.Color.Black;
            radialGaugeNeedle3.Anchor.BrushElements.Add(simpleGradientBrushElement3);
            radialGaugeNeedle3.Anchor.Extent = 45D;
            radialGaugeNeedle3.Anchor.Radius = 15D;
            radialGaugeNeedle3.Anchor.RadiusMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            radialGaugeNeedle3.Anchor.SpokeDepth = 110D;
            radialGaugeNeedle3.Anchor.StrokeElement.BrushElements.Add(solidFillBrushElement27);
            radialGaugeNeedle3.Anchor.StrokeElement.Thickness = 2D;
            radialGradientBrushElement6.CenterColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            radialGradientBrushElement6.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("radialGradientBrushElement6.CenterPoint")));
            radialGradientBrushElement6.FocusScales = ((System.Drawing.PointF)(resources.GetObject("radialGradientBrushElement6.FocusScales")));
            radialGradientBrushElement6.SurroundColor = System.Drawing.Color.Transparent;
            radialGaugeNeedle3.BackAnchor.BrushElements.Add(radialGradientBrushElement6);
            radialGaugeNeedle3.BackAnchor.Radius = 67D;
            radialGaugeNeedle3.BackAnchor.RadiusMeasure = Infragistics.UltraGauge.Resources.Measure.Percent;
            radialGaugeNeedle3.EndExtent = 50D;
            radialGaugeNeedle3.EndWidth = 1D;
            radialGaugeNeedle3.MidExtent = 66D;
            radialGaugeNeedle3.MidWidth = 30D;
            radialGaugeNeedle3.Precision = 100D;
            radialGaugeNeedle3.StartWidth = 19D;
            radialGaugeNeedle3.StrokeElement.Thickness = 0D;
            radialGaugeNeedle3.Value = 80D;
            radialGaugeScale3.Markers.Add(radialGaugeNeedle3);
            solidFillBrushElement28.Color = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            radialGaugeScale3.MinorTickmarks.BrushElements.Add(solidFillBrushElement28);
            radialGaugeScale3.MinorTickmarks.EndExtent = 81D;
            radialGaugeScale3.MinorTickmarks.EndWidth = 1;
            radialGaugeScale3.MinorTickmarks.Frequency = 2.5D;
            radialGaugeScale3.MinorTickmarks.StartExtent = 77D;
            solidFillBrushElement29.Color = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(135)))), ((int)(((byte)(135)))));
            radialGaugeScale3.MinorTickmarks.StrokeElement.BrushElements.Add(solidFillBrushElement29);
            radialGaugeScale3.StartAngle = 135D;
            radialGauge3.Scales.Add(radialGaugeScale3);
            solidFillBrushElement30.Color = System.Drawing.Color.Transparent;
            strokeElement4.BrushElements.Add(solidFillBrushElement30);
            radialGauge3.StrokeElement = strokeElement4;
            this._ultraGauge_Speed.Gauges.Add(radialGauge3);
            this._ultraGauge_Speed.Location = new System.Drawing.Point(100, 187);
            this._ultraGauge_Speed.Name = "_ultraGauge_Speed";
            this._ultraGauge_Speed.Size = new System.Drawing.Size(250, 164);
            this._ultraGauge_Speed.TabIndex = 2;
            this._ultraGauge_Speed.MarkerValueChanged += new Infragistics.UltraGauge.Resources.MarkerEventHandler(this._ultraGauge_Speed_MarkerValueChanged);
            // 
            // MotionControlOutputSimulationPO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._ultraGauge_Speed);
            this.Controls.Add(this._ultraGauge_RelPos);
            this.Controls.Add(this._ultraGauge_AbsolutePosition);
            this.Name = "MotionControlOutputSimulationPO";
            this.Size = new System.Drawing.Size(444, 360);
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.UltraWinGauge.UltraGauge _ultraGauge_AbsolutePosition;
        private Infragistics.Win.UltraWinGauge.UltraGauge _ultraGauge_RelPos;
        private Infragistics.Win.UltraWinGauge.UltraGauge _ultraGauge_Speed;
    }
}
