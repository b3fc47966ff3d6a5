/*
 * Implements a free-text note drawn on an editor page as a filled box that grows to fit its text.
 * Setting Text flags the text as new, and the next Draw uses that flag once to widen the stored
 * bounding rectangle to the measured text, then applies the scaled default minimum and paints the
 * box and text and, when selected, a dotted focus frame and a resize handle. The handle rectangle
 * stored by Draw is what IsPointInResizeArea tests, so hit testing follows the last drawing.
 */
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI;

using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor.RoughPaper;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL.RoughPaper
{
	class RoughPaper : DrawCommon, IRoughPaper
	{
        #region static data

        public static Size DefaultSafetyZone = new Size(0, 0);
        #endregion

		#region private data

		private string _text;

		private object _lastCloned;

		/// <summary>
		/// Set by Draw only while the note is selected and read by IsPointInResizeArea.
		/// </summary>
		private Rectangle _upperRightResizeRect;

		/// <summary>
		/// True from a Text assignment until the next Draw has fitted the box to the text.
		/// </summary>
		private bool _newTextAvailable;

		#endregion

		LogicEditorWorkItem _workItem;

		#region con/destructor

		[InjectionConstructor]
		public RoughPaper([ServiceDependency] LogicEditorWorkItem workItem)
		{
			this._workItem = workItem;
			// Unsubscribed again when the work item is disposed.
			this._workItem.Disposed += new System.EventHandler(WorkItemDisposed);

			this.SafetyZone = new Size(0, 0);
		}

		private void WorkItemDisposed(object sender, System.EventArgs e)
		{
			this._workItem.Disposed -= new System.EventHandler(WorkItemDisposed);
			this._workItem = null;
		}

		#endregion

		#region IRoughPaper Members

		public string Text
		{
			get { return _text; }
			set 
			{
				this._text = value;
				// Any assignment, even of the same text, makes the next Draw fit the box again.
				this._newTextAvailable = true;
			}
		}
		
		public void ShowTextInputDialog()
		{
			IUndoRedoProvider undoRedoProvider = this._workItem.Services.Get<IUndoRedoProvider>();
			using (RoughPaperTextEditorUI textEditorUI = new RoughPaperTextEditorUI())
			{
				textEditorUI.RoughText = this.Text;
				if (textEditorUI.ShowDialog() == DialogResult.OK)
				{
					// The undo provider is told before the new text is assigned, while the old
					// text is still in place; on cancel neither happens.
					undoRedoProvider.OnConfigurationChanged();
					this.Text = textEditorUI.RoughText;
				}
			}

		}
		
		#endregion

		#region ICloneable Members

		public object LastCloned
		{
			get { return _lastCloned; }
			set { _lastCloned = value; }
		}

		public object Clone()
		{
            // Created through the work item, so the copy gets its own injected work item and
            // Disposed subscription.
            RoughPaper clonedObj = this._workItem.CreateNew<RoughPaper>();
			this._lastCloned = clonedObj;
			// Assigning Text sets the copy's new-text flag, so its first drawing fits its box to
			// the text.
			clonedObj.Text = this.Text;
			clonedObj.PageNumber = this.PageNumber;
			clonedObj.GridPosition = this.GridPosition;
			clonedObj.GridProvider = base.GridProvider;
			clonedObj.ScaleFactor = this.ScaleFactor;
			clonedObj.Position = this.Position;
			clonedObj.BoundingRectangle = this.BoundingRectangle;
			return clonedObj;
		}

		#endregion

		#region IScaling Members

		public void SetScaleFactor(float scaleFactor)
		{
			// The factor is stored first because both recalculations read it.
			this.ScaleFactor = scaleFactor;
			this.CalcScaledDimension();
			this.CalcScaledPosition();
		}

		#endregion

		#region IDrawable Members

		public void Draw(System.Drawing.Graphics g, bool isPrintOut, bool showRestrictions)
		{
			// Font size and text inset scale together; at a scale of 1.5 the font is 12 point and
			// the inset is 7.5 pixels.
			using (Font textFont = new Font("Arial", 8.0f * this.ScaleFactor))
			{
				int currWidth = this.BoundingRectangle.Width;
				int currHeight = this.BoundingRectangle.Height;

                SizeF measuredTextSize = g.MeasureString(this._text, textFont);

				// The box only grows here, with truncated sizes; text measuring 180.6 by 30 in a
				// 100 by 50 box gives 180 by 50 before the minimum check.
				if (this._newTextAvailable)
				{
                    if (measuredTextSize.Width > currWidth)
					{
                        currWidth = (int)measuredTextSize.Width;
					}
                    if (measuredTextSize.Height > currHeight)
					{
                        currHeight = (int)measuredTextSize.Height;
					}

					this._newTextAvailable = false;
				}

				// The box is never smaller than the default size at the current scale; at a scale
				// of 2.0 with a default width of 100, a width of 150 becomes 200.
				if (EditorAreaSettings.DefaultRoughPaperSize.Width * this.ScaleFactor > currWidth)
				{
					currWidth = (int)(EditorAreaSettings.DefaultRoughPaperSize.Width * this.ScaleFactor);
				}
				if (EditorAreaSettings.DefaultRoughPaperSize.Height * this.ScaleFactor > currHeight)
				{
					currHeight = (int)(EditorAreaSettings.DefaultRoughPaperSize.Height * this.ScaleFactor);
				}

				this.BoundingRectangle = new Rectangle(this.Position, new Size(currWidth, currHeight));

				using (SolidBrush solidBrush = new SolidBrush(EditorAreaSettings.RoughPaperBackgroundColor))
				{
					g.FillRectangle(solidBrush, this.BoundingRectangle);
				}

				g.DrawRectangle(Pens.DarkGray, this.BoundingRectangle);
				g.DrawString(this._text, textFont, Brushes.Black, new RectangleF(this.BoundingRectangle.X + 5.0f * this.ScaleFactor, this.BoundingRectangle.Y + 5.0f * this.ScaleFactor, this.BoundingRectangle.Width - 10.0f * this.ScaleFactor, this.BoundingRectangle.Height - 10.0f * this.ScaleFactor));
			}

			// The base drawing is painted after the box and text.
			base.Draw(g, isPrintOut, showRestrictions);

			if (this.Selected)
			{
				// The handle is placed at the box's bottom-right corner, overlapping it by one
				// pixel.
				this._upperRightResizeRect = new Rectangle(new Point(this.BoundingRectangle.Right - 1, this.BoundingRectangle.Bottom - 1), EditorAreaSettings.DefaultRoughPaperMarkingRectSize);
				// The dotted frame starts 2 pixels outside the top and left edges and ends 3
				// pixels beyond the right and bottom edges.
				Rectangle focusedArea = new Rectangle(this.BoundingRectangle.X - 2, this.BoundingRectangle.Y - 2, this.BoundingRectangle.Width + 5, this.BoundingRectangle.Height + 5);
				ControlPaint.DrawBorder(g, focusedArea, Color.Black, ButtonBorderStyle.Dotted);
				g.FillRectangle(Brushes.White, this._upperRightResizeRect);
				g.DrawRectangle(Pens.Black, this._upperRightResizeRect);
			}
		}

		#endregion

		#region ISizable Members

		public bool IsPointInResizeArea(Point point)
		{
            if (this.Selected)
            {
                // An unselected note has no active handle, whatever the stored rectangle holds.
                return this._upperRightResizeRect.Contains(point);
            }
            return false;
		}

		#endregion
	}
}
