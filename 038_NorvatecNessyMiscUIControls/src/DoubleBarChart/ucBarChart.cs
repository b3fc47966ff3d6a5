/*
 * A WinForms user control that lists caption/value pairs under a heading and shows a stacked bar
 * chart below them. Setting DataSource or CaptionFont, or calling SetDataSet, goes through
 * InvokeDrawGraph, which moves the call to the UI thread and runs DrawGraph. DrawGraph rebuilds
 * the labels in the info panel and gives the chart a one-row DataSet. The layout pass that follows
 * places those labels under the heading, which stays as the panel's first control.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using System.ComponentModel;

using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Data;

namespace Norvatec.Nessy.Misc.UIControls.DoubleBarChart
{
	public class ucBarChart : UserControl, IBarChart
	{
		/// <summary>
		/// When null, new labels keep their default font.
		/// </summary>
		private Font _captionFont;
		/// <summary>
		/// When null, DrawGraph only clears the labels and leaves the chart's last data source in
		/// place.
		/// </summary>
		private BarChartData _dsData;
		private Label _lblHeading;
		private Infragistics.Win.UltraWinChart.UltraChart _ultraChart;
		private Panel _pnlInfo;
		private TableLayoutPanel _pnlCenter;
		private TableLayoutPanel _pnlOuter;

		#region public properties

		#region CaptionFont

		/// <summary>
		/// Font of the captions.
		/// </summary>
		[Description("Font of the captions.")]
		[Category("Appearance")]
		public Font CaptionFont
		{
			get { return _captionFont; }
			set
			{
				_captionFont = value;
				InvokeDrawGraph();
			}
		}

		#endregion

		#region DataSource

		/// <summary>
		/// The data source of the chart.
		/// </summary>
		[Description ("The data source of the chart.")]
		[Category("Data")]
		[DefaultValue(null)]
		public BarChartData DataSource
		{
			get { return _dsData; }
			set
			{
				_dsData = value;
				InvokeDrawGraph();
			}
		}

		#endregion

		#region HeadingLeftFont

		/// <summary>
		/// Font of the left header.
		/// </summary>
		[Description("Font of the left header.")]
		[Category("Appearance")]
		public Font HeadingLeftFont
		{
			get { return _lblHeading.Font; }
			set { _lblHeading.Font = value; }
		}

		#endregion

		#region HeadingLeft

		public string HeadingLeft
		{
			get { return _lblHeading.Text; }
			set { _lblHeading.Text = value; }
		}

		#endregion

		#endregion

		#region constructing and initializing

		public ucBarChart()
		{
			InitializeComponent();

			// These styles turn on double-buffered painting in WM_PAINT, which reduces flicker
			// while labels are rebuilt.
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);

		}

		#endregion

		private void AddLabel(string caption, string value)
		{
			// AutoSize makes Width follow the text, and LayoutLeftPanel reads that width. Each
			// call adds the caption first and then the value, so after the heading the captions
			// sit at odd indices and the values at even indices.
			var val = new Label {AutoSize = true, Text = value, TextAlign = ContentAlignment.TopRight, Top = 0};
			if (CaptionFont != null)
				val.Font = CaptionFont;
			
			var cap = new Label {Text = caption, AutoSize = true, TextAlign = ContentAlignment.TopLeft, Top = 0};
			if (CaptionFont != null)
				cap.Font = CaptionFont;
			
			_pnlInfo.Controls.Add(cap);
			_pnlInfo.Controls.Add(val);
		}

		private void ClearLabels()
		{
			ClearLabels(_pnlInfo);
		}

		private void ClearLabels(Panel pnl)
		{
			// Walks backwards because removing a control shifts the indices of the controls after
			// it.
			for (int i = pnl.Controls.Count - 1; i >= 0; i--)
			{
				Control ctl = pnl.Controls[i];
				// The heading stays at index 0, which LayoutLeftPanel uses as its anchor.
				if (!Equals(ctl, _lblHeading))
					pnl.Controls.Remove(ctl);
			}
		}

		#region DrawGraph

		private void DrawGraph()
		{
			// Layout stays suspended while labels are added, so that each new label does not start
			// its own layout pass. PerformLayout at the end then runs OnLayout once.
			SuspendLayout();
			_pnlOuter.SuspendLayout();
			_pnlInfo.SuspendLayout();
			_pnlCenter.SuspendLayout();

			ClearLabels();
			if (_dsData != null)
			{
				// fill label panel
				for (int i = _dsData.Data.Count - 1; i >= 0; i--)
					{
					AddLabel(_dsData.Data[i].Caption, _dsData.Data[i].CaptionValue);
				}

				var ds = new DataSet();
				DataTable tbl = ds.Tables.Add();

				for (int idx = 0; idx < _dsData.Data.Count; idx++)
				{
					tbl.Columns.Add("Val" + idx.ToString(), typeof(Decimal));
				}

				var row = tbl.NewRow();
				
				// Each column holds the difference to the next item, stored in reverse order. For
				// values 10, 6, 2 this gives Val2=4, Val1=4 and Val0=2. The running sums from Val0
				// are 2, 6 and 10, which are the original values.
				int maxIndex = _dsData.Data.Count - 1;
				for (int idx = 0; idx < _dsData.Data.Count; idx++)
				{
					if(idx < _dsData.Data.Count-1)
					{	
						row["Val" + (maxIndex - idx).ToString()] = _dsData.Data[idx].Value - _dsData.Data[idx + 1].Value;
					}
					else
					{
						row["Val" + (maxIndex - idx).ToString()] = _dsData.Data[idx].Value;
					}
				}

				tbl.Rows.Add(row);

				_ultraChart.DataSource = ds;
			}

			_pnlCenter.ResumeLayout();
			_pnlInfo.ResumeLayout();
			_pnlOuter.ResumeLayout();

			this.ResumeLayout();
			PerformLayout();
		}

		public void SetDataSet(BarChartData dataSet)
		{
			_dsData = dataSet;
			InvokeDrawGraph();
		}

		private delegate void DrawGraphDelegate();

		/// <summary>
		/// Invoke blocks until DrawGraph has finished on the control's thread.
		/// </summary>
		private void InvokeDrawGraph()
		{
			if (InvokeRequired)
			{
				Invoke(new DrawGraphDelegate(DrawGraph));
			}
			else
			{
				DrawGraph();
			}
		}

		#endregion

		#region SetHeaderCaption

		public void SetHeaderCaption(string caption)
		{
			HeadingLeft = caption;
		}

		#endregion

		private void LayoutLeftPanel()
		{
			var maxValWi = 0;
			var maxRightMargin = 0;
			var maxCapWi = 0;
			var maxLeftMargin = 0;

			for (int i = 1; i < _pnlInfo.Controls.Count; i++)
			{
				Control ctl = _pnlInfo.Controls[i];
				if (i % 2 == 0)
				{
					maxCapWi = Math.Max(maxCapWi, ctl.Width);
					maxLeftMargin = Math.Max(maxLeftMargin, ctl.Margin.Left);
				}
				else
				{
					maxValWi = Math.Max(maxValWi, ctl.Width);
					maxRightMargin = Math.Max(maxRightMargin, ctl.Margin.Right);
				}
			}
			var maxWi = Math.Max(_lblHeading.Width + _lblHeading.Margin.Right,
								 maxValWi + maxRightMargin + maxCapWi + maxLeftMargin);

			// Both columns start just below the heading and each grows by control height plus
			// vertical margin.
			int ypos = _lblHeading.Bottom + _lblHeading.Margin.Bottom;
			for (int i = 1; i < _pnlInfo.Controls.Count; i += 2)
			{
				Control ctl = _pnlInfo.Controls[i];
				// Odd indices, which are the captions, are left-aligned with the heading.
				ctl.Location = new Point(_lblHeading.Left, ypos);
				ypos += ctl.Margin.Vertical + ctl.Height;
			}

			ypos = _lblHeading.Bottom + _lblHeading.Margin.Bottom;
			for (int i = 2; i < _pnlInfo.Controls.Count; i += 2)
			{
				Control ctl = _pnlInfo.Controls[i];
				// Even indices, which are the values, are right-aligned to the panel's current
				// width.
				ctl.Location = new Point(_pnlInfo.Width - (ctl.Width + ctl.Margin.Right), ypos);
				ypos += ctl.Margin.Vertical + ctl.Height;
			}

		}

		#region methods etc

		/// <summary>
		/// The base layout runs first so that the docked panels have their sizes before the labels
		/// are placed.
		/// </summary>
		protected override void OnLayout(LayoutEventArgs e)
		{
			SuspendLayout();
			_pnlInfo.SuspendLayout();

			base.OnLayout(e);

			LayoutLeftPanel();

			_pnlInfo.ResumeLayout();
			ResumeLayout();
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private IContainer components = null;

		/// <summary>
		/// The heading is added to _pnlInfo here as its only child, which makes it index 0. The
		/// chart is set up as a stacked bar chart with all axis labels hidden.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.UltraChart.Resources.Appearance.StackAppearance stackAppearance1 = new Infragistics.UltraChart.Resources.Appearance.StackAppearance();
            Infragistics.UltraChart.Resources.Appearance.View3DAppearance view3DAppearance1 = new Infragistics.UltraChart.Resources.Appearance.View3DAppearance();
            this._lblHeading = new System.Windows.Forms.Label();
            this._ultraChart = new Infragistics.Win.UltraWinChart.UltraChart();
            this._pnlInfo = new System.Windows.Forms.Panel();
            this._pnlCenter = new System.Windows.Forms.TableLayoutPanel();
            this._pnlOuter = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this._ultraChart)).BeginInit();
            this._pnlInfo.SuspendLayout();
            this._pnlCenter.SuspendLayout();
            this._pnlOuter.SuspendLayout();
            this.SuspendLayout();
            // 
            // _lblHeading
            // 
            this._lblHeading.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this._lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblHeading.Location = new System.Drawing.Point(3, 0);
            this._lblHeading.Name = "_lblHeading";
            this._lblHeading.Size = new System.Drawing.Size(370, 13);
            this._lblHeading.TabIndex = 0;
            this._lblHeading.Text = "lblHeading";
            this._lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _ultraChart
            // 
            this._ultraChart.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.StackBarChart;
            this._ultraChart.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right;
            this._ultraChart.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.FillOpacity = 0;
            this._ultraChart.Axis.PE = paintElement1;
            this._ultraChart.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this._ultraChart.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this._ultraChart.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this._ultraChart.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this._ultraChart.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._ultraChart.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this._ultraChart.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this._ultraChart.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this._ultraChart.Axis.X.Labels.SeriesLabels.FormatString = "";
            this._ultraChart.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this._ultraChart.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._ultraChart.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this._ultraChart.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this._ultraChart.Axis.X.Labels.SeriesLabels.Visible = false;
            this._ultraChart.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this._ultraChart.Axis.X.Labels.Visible = false;
            this._ultraChart.Axis.X.LineThickness = 1;
            this._ultraChart.Axis.X.MajorGridLines.AlphaLevel = 255;
            this._ultraChart.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this._ultraChart.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this._ultraChart.Axis.X.MajorGridLines.Visible = false;
            this._ultraChart.Axis.X.MinorGridLines.AlphaLevel = 255;
            this._ultraChart.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this._ultraChart.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this._ultraChart.Axis.X.MinorGridLines.Visible = false;
            this._ultraChart.Axis.X.TickmarkInterval = 500D;
            this._ultraChart.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this._ultraChart.Axis.X.Visible = true;
            this._ultraChart.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this._ultraChart.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this._ultraChart.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this._ultraChart.Axis.X2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this._ultraChart.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._ultraChart.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this._ultraChart.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this._ultraChart.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this._ultraChart.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this._ultraChart.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this._ultraChart.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._ultraChart.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this._ultraChart.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this._ultraChart.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this._ultraChart.Axis.X2.Labels.Visible = false;
            this._ultraChart.Axis.X2.LineThickness = 1;
            this._ultraChart.Axis.X2.MajorGridLines.AlphaLevel = 255;
            this._ultraChart.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this._ultraChart.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this._ultraChart.Axis.X2.MajorGridLines.Visible = false;
            this._ultraChart.Axis.X2.MinorGridLines.AlphaLevel = 255;
            this._ultraChart.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this._ultraChart.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this._ultraChart.Axis.X2.MinorGridLines.Visible = false;
            this._ultraChart.Axis.X2.TickmarkInterval = 500D;
            this._ultraChart.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this._ultraChart.Axis.X2.Visible = false;
            this._ultraChart.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this._ultraChart.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this._ultraChart.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this._ultraChart.Axis.Y.Labels.ItemFormatString = "<ITEM_LABEL>";
            this._ultraChart.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._ultraChart.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this._ultraChart.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this._ultraChart.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this._ultraChart.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this._ultraChart.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this._ultraChart.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._ultraChart.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this._ultraChart.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this._ultraChart.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this._ultraChart.Axis.Y.Labels.Visible = false;
            this._ultraChart.Axis.Y.LineThickness = 1;
            this._ultraChart.Axis.Y.MajorGridLines.AlphaLevel = 255;
            this._ultraChart.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this._ultraChart.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this._ultraChart.Axis.Y.MajorGridLines.Visible = false;
            this._ultraChart.Axis.Y.MinorGridLines.AlphaLevel = 255;
            this._ultraChart.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this._ultraChart.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this._ultraChart.Axis.Y.MinorGridLines.Visible = false;
            this._ultraChart.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this._ultraChart.Axis.Y.Visible = true;
            this._ultraChart.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this._ultraChart.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this._ultraChart.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this._ultraChart.Axis.Y2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this._ultraChart.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._ultraChart.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this._ultraChart.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this._ultraChart.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this._ultraChart.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this._ultraChart.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this._ultraChart.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._ultraChart.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this._ultraChart.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this._ultraChart.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this._ultraChart.Axis.Y2.Labels.Visible = false;
            this._ultraChart.Axis.Y2.LineThickness = 1;
            this._ultraChart.Axis.Y2.MajorGridLines.AlphaLevel = 255;
            this._ultraChart.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this._ultraChart.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this._ultraChart.Axis.Y2.MajorGridLines.Visible = false;
            this._ultraChart.Axis.Y2.MinorGridLines.AlphaLevel = 255;
            this._ultraChart.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this._ultraChart.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this._ultraChart.Axis.Y2.MinorGridLines.Visible = false;
            this._ultraChart.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this._ultraChart.Axis.Y2.Visible = false;
            this._ultraChart.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this._ultraChart.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this._ultraChart.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this._ultraChart.Axis.Z.Labels.ItemFormatString = "";
            this._ultraChart.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._ultraChart.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this._ultraChart.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this._ultraChart.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this._ultraChart.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this._ultraChart.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._ultraChart.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this._ultraChart.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this._ultraChart.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this._ultraChart.Axis.Z.Labels.Visible = false;
            this._ultraChart.Axis.Z.LineThickness = 1;
            this._ultraChart.Axis.Z.MajorGridLines.AlphaLevel = 255;
            this._ultraChart.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this._ultraChart.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this._ultraChart.Axis.Z.MajorGridLines.Visible = false;
            this._ultraChart.Axis.Z.MinorGridLines.AlphaLevel = 255;
            this._ultraChart.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this._ultraChart.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this._ultraChart.Axis.Z.MinorGridLines.Visible = false;
            this._ultraChart.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this._ultraChart.Axis.Z.Visible = true;
            this._ultraChart.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this._ultraChart.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this._ultraChart.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this._ultraChart.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this._ultraChart.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._ultraChart.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this._ultraChart.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this._ultraChart.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this._ultraChart.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this._ultraChart.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this._ultraChart.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this._ultraChart.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this._ultraChart.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this._ultraChart.Axis.Z2.Labels.Visible = false;
            this._ultraChart.Axis.Z2.LineThickness = 1;
            this._ultraChart.Axis.Z2.MajorGridLines.AlphaLevel = 255;
            this._ultraChart.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this._ultraChart.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this._ultraChart.Axis.Z2.MajorGridLines.Visible = false;
            this._ultraChart.Axis.Z2.MinorGridLines.AlphaLevel = 255;
            this._ultraChart.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this._ultraChart.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this._ultraChart.Axis.Z2.MinorGridLines.Visible = false;
            this._ultraChart.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this._ultraChart.Axis.Z2.Visible = false;
            this._ultraChart.BackColor = System.Drawing.Color.Transparent;
            this._ultraChart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._ultraChart.Border.Thickness = 0;
            this._ultraChart.ColorModel.AlphaLevel = 255;
            this._ultraChart.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this._ultraChart.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this._ultraChart.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this._ultraChart.Effects.Effects.Add(gradientEffect1);
            this._ultraChart.Location = new System.Drawing.Point(0, 0);
            this._ultraChart.Margin = new System.Windows.Forms.Padding(0);
            this._ultraChart.Name = "_ultraChart";
            this._ultraChart.Size = new System.Drawing.Size(376, 125);
            stackAppearance1.StackStyle = Infragistics.UltraChart.Shared.Styles.StackStyle.Normal;
            this._ultraChart.StackChart = stackAppearance1;
            this._ultraChart.TabIndex = 5;
            this._ultraChart.TitleBottom.Extent = 0;
            this._ultraChart.TitleBottom.Margins.Bottom = 0;
            this._ultraChart.TitleBottom.Margins.Left = 0;
            this._ultraChart.TitleBottom.Margins.Right = 0;
            this._ultraChart.TitleBottom.Margins.Top = 0;
            this._ultraChart.Tooltips.Display = Infragistics.UltraChart.Shared.Styles.TooltipDisplay.MouseMove;
            this._ultraChart.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this._ultraChart.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            view3DAppearance1.Perspective = 0;
            view3DAppearance1.Scale = 95;
            view3DAppearance1.XRotation = 120;
            view3DAppearance1.YRotation = 0;
            this._ultraChart.Transform3D = view3DAppearance1;
            // 
            // _pnlInfo
            // 
            this._pnlInfo.AutoSize = true;
            this._pnlInfo.BackColor = System.Drawing.Color.Transparent;
            this._pnlInfo.Controls.Add(this._lblHeading);
            this._pnlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlInfo.Location = new System.Drawing.Point(3, 3);
            this._pnlInfo.Name = "_pnlInfo";
            this._pnlInfo.Size = new System.Drawing.Size(376, 125);
            this._pnlInfo.TabIndex = 0;
            // 
            // _pnlCenter
            // 
            this._pnlCenter.ColumnCount = 1;
            this._pnlCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._pnlCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._pnlCenter.Controls.Add(this._ultraChart, 0, 0);
            this._pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlCenter.Location = new System.Drawing.Point(3, 134);
            this._pnlCenter.Name = "_pnlCenter";
            this._pnlCenter.RowCount = 1;
            this._pnlCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._pnlCenter.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this._pnlCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._pnlCenter.Size = new System.Drawing.Size(376, 125);
            this._pnlCenter.TabIndex = 2;
            // 
            // _pnlOuter
            // 
            this._pnlOuter.ColumnCount = 1;
            this._pnlOuter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._pnlOuter.Controls.Add(this._pnlInfo, 0, 0);
            this._pnlOuter.Controls.Add(this._pnlCenter, 0, 1);
            this._pnlOuter.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlOuter.Location = new System.Drawing.Point(0, 0);
            this._pnlOuter.Name = "_pnlOuter";
            this._pnlOuter.RowCount = 2;
            this._pnlOuter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._pnlOuter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this._pnlOuter.Size = new System.Drawing.Size(382, 262);
            this._pnlOuter.TabIndex = 0;
            // 
            // ucBarChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._pnlOuter);
            this.Name = "ucBarChart";
            this.Size = new System.Drawing.Size(382, 262);
            ((System.ComponentModel.ISupportInitialize)(this._ultraChart)).EndInit();
            this._pnlInfo.ResumeLayout(false);
            this._pnlCenter.ResumeLayout(false);
            this._pnlOuter.ResumeLayout(false);
            this._pnlOuter.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
