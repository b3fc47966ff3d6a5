/*
 * Draws one logic editor page and supports work on it. DrawLogic paints the page in layers: a
 * background colour chosen by monitoring state and page mode, the grid, the grouped block's in/out
 * ports, the function blocks, image bits and jump addresses that belong to this page, then routing
 * lines, connection lines, parameter notes, rough paper and the grid preview. OnPaint calls it for
 * the screen, and GetImageFromPage calls it at zoom 1 to build a cropped report bitmap. Routing
 * and connect-on-mouse points are stored in fields by other code; DrawLogic only reads them. The
 * file also finds free grid spots for new items, handles editing keys and creates jump address
 * sources.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Dorreren.AppEditor.LogicEditor.Common.AccessManagement;
using Dorreren.AppEditor.LogicEditor.Common.Common;
using Dorreren.AppEditor.LogicEditor.Common.EditorView;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.CustomFunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.EditorArea.BL;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.PO
{
	internal partial class EditorViewPagePO : Panel, IEditorAreaView, IEditorPageParameter
	{
		#region Methods and Functions

		/// <summary>
		/// Scans grid-aligned positions for a spot where the item plus its safety margin touches
		/// neither an item on this page nor any item in alsoToCheckItems. left is searched from the
		/// left edge and right from the right edge; each stays unchanged if no free spot is found.
		/// </summary>
		public void GetFreeInsertPlaceForDrawableItem(IDrawCommon drawableItem, ref Point? left, ref Point? right, IList<IDrawCommon> alsoToCheckItems)
		{
			Rectangle toolboxViewDimension = GetViewDimension();
			Rectangle drawableItemRectangle = drawableItem.BoundingRectangle;

			// The search area starts one safety zone in from the origin, and its size leaves room
			// for the item. Example: a 1000x800 view, a 100x50 item and a 10x10 safety zone give
			// an area at (10,10) of size 890x740.
			Rectangle freeAreaForSide = new Rectangle(new Point(drawableItem.SafetyZone.Width, drawableItem.SafetyZone.Height),
				new Size(toolboxViewDimension.Width - drawableItemRectangle.Width - drawableItem.SafetyZone.Width,
				toolboxViewDimension.Height - drawableItemRectangle.Height - drawableItem.SafetyZone.Height));
			// Candidate points step by the grid size, so any point found lies on the grid.
			int gridSize = _gridProvider.GridSize;

			for (int x = drawableItem.SafetyZone.Width; x < freeAreaForSide.Width - drawableItem.SafetyZone.Width; x += gridSize)
			{
				for (int y = drawableItem.SafetyZone.Height; y < freeAreaForSide.Height - drawableItem.SafetyZone.Width; y += gridSize)
				{
					Point actualPoint = new Point(x, y);
					// The rectangle tested is the item grown by the safety zone on both sides.
					// With a 100x50 item and a zone width of 10 it is 120x70, with its corner at
					// the candidate point.
					Rectangle checkRect = new Rectangle(actualPoint, new Size(drawableItemRectangle.Width + 2 * drawableItem.SafetyZone.Width, drawableItemRectangle.Height + 2 * drawableItem.SafetyZone.Width));

					// not inside any functionBlock rect..
					if (!this.IsRectInDrawableItem(checkRect)
						&& !CommonFunctions.IntersectDrawCommonItem(checkRect, alsoToCheckItems))
					{
						// break leaves only the inner y loop; the outer x loop keeps running.
						left = actualPoint;
						break;
					}
				}
			}

			// This mirrors the left search, walking x down from the right edge of the area.
			for (int x = freeAreaForSide.Width - drawableItem.SafetyZone.Width; x > drawableItem.SafetyZone.Width; x -= gridSize)
			{
				for (int y = drawableItem.SafetyZone.Width; y < freeAreaForSide.Height - drawableItem.SafetyZone.Width; y += gridSize)
				{
					Point actualPoint = new Point(x, y);
					Rectangle checkRect = new Rectangle(actualPoint, new Size(drawableItemRectangle.Width + 2 * drawableItem.SafetyZone.Width, drawableItemRectangle.Height + 2 * drawableItem.SafetyZone.Width));

					// not inside any functionBlock rect..
					if (!this.IsRectInDrawableItem(checkRect)
						&& !CommonFunctions.IntersectDrawCommonItem(checkRect, alsoToCheckItems))
					{
						right = actualPoint;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Renders every item of the page into a bitmap for reports and returns only the used area.
		/// It returns null when nothing is drawn or rendering fails, and a password-restricted
		/// placeholder page when the fragment page is not visible. The returned bitmap is a new
		/// clone that the caller must dispose.
		/// </summary>
		public Bitmap GetImageFromPage(bool showRestrictions)
		{
			bool oldIsZoomed = _zoomProvider.IsZoomed;
			float oldZoomFactor = _zoomProvider.ZoomFactor;

			// This check runs before the try block, so the zoom factor is not touched on this
			// path.
			if (!WorkItem.Services.Get<IPageManagerGui>().IsFragmentPageVisible(WorkspaceName))
			{
				return CfbImageHelper.CreateCfbPasswordRestrictedReportPage();
			}

			try
			{
				if (oldIsZoomed)
				{
					// for creating, we need actual size with zoom factor = 1
					_zoomProvider.ZoomFactor = 1F;
				}

				// The bounding box of all items is measured after the zoom is reset, so its
				// coordinates match the zoom 1 drawing.
				Rectangle fragmentSize = GetRectIncludeItems();

				// There are negative values in the X/Y coordinate which cannot be desired
				fragmentSize.X = Math.Max(0, fragmentSize.X);
				fragmentSize.Y = Math.Max(0, fragmentSize.Y);


				// The box is clamped to MaximumSize here, and its far edges are clamped again
				// further down once X and Y are known.
				fragmentSize.Width = Math.Min(this.MaximumSize.Width, fragmentSize.Width);
				fragmentSize.Height = Math.Min(this.MaximumSize.Height, fragmentSize.Height);


				if (fragmentSize.Width == 0
					|| fragmentSize.Height == 0)
				{
					return null;
				}

				// The full page is drawn at MaximumSize, so item coordinates need no shift; the
				// crop happens afterwards.
				using (Bitmap image = new Bitmap(MaximumSize.Width, MaximumSize.Height))
				{
					using (Graphics grafix = Graphics.FromImage(image))
					{
						// drawForReport true skips the scroll translation, the grid, the selector
						// frame and the parameter notes.
						DrawLogic(grafix, true, showRestrictions);
					}

					// The clone rectangle must lie inside the bitmap. Example: with MaximumSize
					// width 2000, X 1800 and width 400, the width becomes 200.
					if (fragmentSize.Height + fragmentSize.Y > this.MaximumSize.Height)
					{
						fragmentSize.Height = this.MaximumSize.Height - fragmentSize.Y;
					}

					if (fragmentSize.Width + fragmentSize.X > this.MaximumSize.Width)
					{
						fragmentSize.Width = this.MaximumSize.Width - fragmentSize.X;
					}

					// Cloning copies the region out, so the source bitmap can be disposed when the
					// using block ends.
					return image.Clone(fragmentSize, image.PixelFormat);
				}
			}
			catch (Exception ex)
			{
				_log.Error((ex.Message ?? ""), ex);
				return null;
			}
			finally
			{
				// The finally block restores the zoom even after an exception or the null return,
				// so the on-screen view keeps its scale.
				if (oldIsZoomed)
				{
					_zoomProvider.ZoomFactor = oldZoomFactor;
				}
			}
		}

		/// <summary>
		/// Takes keyboard focus only while this page is the active page and the parent control does
		/// not already have focus.
		/// </summary>
		public void SetFocus()
		{
			// only set focus if needed, because if control look for focus as the value is false
			if (_parentControl != null && _pageManager.ActivePageNumber == _pageNumber && !_parentControl.Focused)
			{
				_parentControl.Focus();
			}
		}

		#endregion

		#region Properties

		public object ConnectOnMouseOverClassObject
		{
			get { return _connectOnMouseOverClassObject; }
			// A non-null value is only stored. Null ends connect-on-mouse mode: it clears the
			// start point's routable highlight and both points, hides the grid preview border and
			// repaints.
			set
			{
				_connectOnMouseOverClassObject = value;

				if (_connectOnMouseOverClassObject == null)
				{
					#region Reset connect on mouse over

					if (_connectOnMouseOverPointStart != null)
					{
						IConnectionPoint currentConnectionPoint = GetConnectionPoint((Point)_connectOnMouseOverPointStart);
						if (currentConnectionPoint != null)
						{
							currentConnectionPoint.HighlightAsRoutablePoint = false;
						}
					}

					_connectOnMouseOverPointStart = null;
					_connectOnMouseOverPointStop = null;
					GridProvider.ShowGridPreviewWithBorder = false;
					RedrawAll();

					#endregion
				}
			}
		}

		/// <summary>
		/// Returns the connection point under the stored connect-on-mouse start point, or null when
		/// no start point is set.
		/// </summary>
		public IConnectionPoint ConnectionPointConnectToOnMouseOverClassObject
		{
			get
			{
				IConnectionPoint ret = null;

				if (_connectOnMouseOverPointStart != null)
				{
					ret = GetConnectionPoint((Point)_connectOnMouseOverPointStart);
				}

				return ret;
			}
		}

		#endregion

		#region IEditorAreaView Members

		public string PageName
		{
			get { return _pageName; }
			set { _pageName = value; }
		}

		public string WorkspaceName
		{
			get { return _workspaceName; }
			set { _workspaceName = value; }
		}

		public int PageNumber
		{
			get { return _pageNumber; }
			set { _pageNumber = value; }
		}

		public int PageOrderNumber { get; set; }

		public int? AccessUserId { get; set; }

		public bool SaveInUndoRedo { get; set; }

		/// <summary>
		/// Every set, even to the same value, updates the group menu item and fires the global tree
		/// update event for the grouped modes. Both grouped modes disable grouping items.
		/// </summary>
		public LogicEditorPageType PageMode
		{
			get { return _pageMode; }
			set
			{
				_pageMode = value;

				if (_pageMode == LogicEditorPageType.GroupedFunctionBlock || _pageMode == LogicEditorPageType.GroupedFunctionBlockEditingMode)
				{
					_toolStripMenuItemGroupItems.Enabled = false;
					WorkItem.EventTopics[GlobalEvents.UpdateGroupedFunctionBlockTree].Fire(this, EventArgs.Empty, WorkItem, PublicationScope.Global);
				}
				else
				{
					_toolStripMenuItemGroupItems.Enabled = true;
				}
			}
		}

		#endregion

		/// <summary>
		/// Painting goes through DrawLogic in screen mode, which returns early when the clip region
		/// is empty.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			// don't check on VisibleClipEmpty because at start, when drawing all controls are 
			// empty (only the page is visible), so nothing will be painted.
			DrawLogic(e.Graphics, false, false);
		}

		/// <summary>
		/// Draw order sets the layering: later steps paint over earlier ones. Rough paper and the
		/// grid preview therefore appear above blocks, lines and notes.
		/// </summary>
		private void DrawLogic(Graphics g, bool drawForReport, bool showRestrictions)
		{
			// online is the negation of IsMonitoringAvailable. Items receive DrawMarkedItem true
			// only while monitoring is unavailable.
			bool online = !_onlineMonitorProvider.IsMonitoringAvailable;

			// Report drawing targets an off-screen bitmap, so its clip state is not used to skip
			// work.
			if (g.IsVisibleClipEmpty && !drawForReport)
			{
				// nothing to draw
				return;
			}

			// Screen drawing shifts the origin by the scroll offset. Items keep page coordinates
			// and still appear at the scrolled position.
			if (!drawForReport)
			{
				// translate origin to keep actual scroll position
				g.TranslateTransform(this.AutoScrollPosition.X, this.AutoScrollPosition.Y);
			}


			// set background color
			if (drawForReport)
			{
				// Reports always use the offline colour, whatever the monitoring state. On screen
				// the order is: active monitoring by device mode, then monitoring available but
				// idle, online editing, the two grouped modes, and offline.
				g.Clear(EditorAreaSettings.EditorViewBackgroundColorOffline);
			}
			else if (_onlineMonitorProvider.IsMonitoringAvailable && _onlineMonitorProvider.IsMonitoring)
			{
				if (_onlineMonitorProvider.DeviceOperationState == DeviceOnlineStates.OperationMode.RmaForceMode)
				{
					g.Clear(EditorAreaSettings.EditorViewBackgroundColorForceOnline);
				}
				else if (_onlineMonitorProvider.DeviceOperationState == DeviceOnlineStates.OperationMode.Simulation)
				{
					g.Clear(EditorAreaSettings.EditorViewBackgroundColorSimulation);
				}
				else
				{
					g.Clear(EditorAreaSettings.EditorViewBackgroundColorOnline);
				}
			}
			else if (_onlineMonitorProvider.IsMonitoringAvailable)
			{
				g.Clear(EditorAreaSettings.EditorViewBackgroundColorInvalidOnline);
			}
			else if (_onlineMonitorProvider.IsOnlineEditingModus)
			{
				//we need to set the markierung always when data transmission isn't in progress
				_onlineMonitorProvider.SetOnlineEditingObjectMarkierung(WorkItem);

				g.Clear(EditorAreaSettings.EditorViewBackgroundColorOnlineEditing);
			}
			else if (PageMode == LogicEditorPageType.GroupedFunctionBlock)
			{
				g.Clear(EditorAreaSettings.EditorViewBackgroundColorGroupedFunctionBlock);
			}
			else if (PageMode == LogicEditorPageType.GroupedFunctionBlockEditingMode)
			{
				g.Clear(EditorAreaSettings.EditorViewBackgroundColorGroupedFunctionBlockEditingMode);
			}
			else
			{
				g.Clear(EditorAreaSettings.EditorViewBackgroundColorOffline);
			}

			// draw page type label
			if (AccessUserId != null && !drawForReport)
			{
				// The protected-as label is drawn only on screen and only when the page has an
				// access user. The role title is filled in only if the access management service
				// is registered.
				using (Font f = new Font(FontFamily.GenericSansSerif, 18.0f, FontStyle.Regular))
				{
					using (Brush b = new SolidBrush(Color.FromArgb(229, 229, 207)))
					{
						string label = ResourceHelper.cl0LogicEditorProtectedAs;

						IAccessManagementProvider accessManagementProvider = WorkItem.Services.Get<IAccessManagementProvider>();
						if (accessManagementProvider != null)
						{
							label = string.Format(label, accessManagementProvider.GetRoleFromId(AccessUserId.Value).Title);
						}

						g.DrawString(label, f, b, new PointF(5f, 5f));
					}
				}
			}

			if (_gridProvider.ShowGrid && !drawForReport)
			{
				_gridProvider.DrawGrid(g, this.MaximumSize.Width, this.MaximumSize.Height);
			}

			// draw Border of FunctionBlockGroup-Page
			if (PageMode == LogicEditorPageType.GroupedFunctionBlock || PageMode == LogicEditorPageType.GroupedFunctionBlockEditingMode)
			{
				// On a grouped block page, its inputs and outputs are drawn as items on the page.
				// Each one takes its icon and text from the matching port of the outer block,
				// looked up by offset.
				IFunctionBlockGroup functionBlockGroup = this._configuredFbList.GetGroupedFunctionBlock(this._workspaceName);
				IFunctionBlock groupedFB = functionBlockGroup;

				bool showInternalInOutTexts = false;
				IEditorAreaParameterProvider param = WorkItem.Services.Get<IEditorAreaParameterProvider>();
				if (param != null)
				{
					showInternalInOutTexts = param.ShowInternalFunctionBlockGroupInOutTagNames;
				}

				if (functionBlockGroup != null)
				{
					foreach (IConfiguredFunctionBlockGroupInOut actualFunctionBlockGroupInOutInputParameter in functionBlockGroup.InOutManager.InputList)
					{
						IConnectionPoint connPort = groupedFB.GetInputPoint(actualFunctionBlockGroupInOutInputParameter.InOutDescription.Offset);
						IInOutParamter configInOutDescription = connPort as IInOutParamter;
						var connectTo = connPort.GetTargetConnectedPoint();
						// The force mode and simulation flag are updated only when the outer input
						// has exactly one connected target. Otherwise the values from the previous
						// paint stay.
						if (connectTo.Count == 1)
						{
							IConfiguredImageBit configImageBit = connectTo[0].GetParent() as IConfiguredImageBit;

							if (configImageBit == null)
							{
								actualFunctionBlockGroupInOutInputParameter.InOutDescription.ForceMode = _onlineMonitorProvider.DeviceOperationState;
								actualFunctionBlockGroupInOutInputParameter.InOutDescription.SupportSimulationStimulation = false;
							}
							else
							{
								actualFunctionBlockGroupInOutInputParameter.InOutDescription.ForceMode = _onlineMonitorProvider.DeviceOperationState;
								actualFunctionBlockGroupInOutInputParameter.InOutDescription.SupportSimulationStimulation = configImageBit.ImageBit.SupportSimulationStimulation;
							}
						}

						// Icon and text are reset on every paint, so a removed outer connection no
						// longer shows its old target.
						actualFunctionBlockGroupInOutInputParameter.InOutDescription.TargetIcon = null;
						actualFunctionBlockGroupInOutInputParameter.InOutDescription.TargetText = null;
						actualFunctionBlockGroupInOutInputParameter.ShowInternalTagNames = showInternalInOutTexts;

						if (configInOutDescription != null)
						{
							if (configInOutDescription.TargetIcon != null)
							{
								actualFunctionBlockGroupInOutInputParameter.InOutDescription.TargetIcon = configInOutDescription.TargetIcon;
							}

							if (!String.IsNullOrEmpty(configInOutDescription.TargetText))
							{
								actualFunctionBlockGroupInOutInputParameter.InOutDescription.TargetText = configInOutDescription.TargetText;
							}
							else
							{
								// Without a target text on the outer port, internal tag names are
								// shown even when the setting is off.
								actualFunctionBlockGroupInOutInputParameter.ShowInternalTagNames = true;
							}
						}

						IDrawable drawableInOut = actualFunctionBlockGroupInOutInputParameter;

						if (drawableInOut != null)
						{
							drawableInOut.DrawMarkedItem = online;
							drawableInOut.Draw(g, drawForReport, showRestrictions);
						}
					}
					foreach (IConfiguredFunctionBlockGroupInOut actualFunctionBlockGroupInOutOutputParameter in functionBlockGroup.InOutManager.OutputList)
					{
						IConnectionPoint connPort = groupedFB.GetOutputPoint(actualFunctionBlockGroupInOutOutputParameter.InOutDescription.Offset);
						IInOutParamter configInOutDescription = connPort as IInOutParamter;

						actualFunctionBlockGroupInOutOutputParameter.InOutDescription.TargetIcon = null;
						actualFunctionBlockGroupInOutOutputParameter.InOutDescription.TargetText = null;
						actualFunctionBlockGroupInOutOutputParameter.ShowInternalTagNames = showInternalInOutTexts;
						actualFunctionBlockGroupInOutOutputParameter.InOutDescription.ForceMode = _onlineMonitorProvider.DeviceOperationState;
						// Outputs always get simulation stimulation off, unlike inputs linked to
						// an image bit.
						actualFunctionBlockGroupInOutOutputParameter.InOutDescription.SupportSimulationStimulation = false;

						if (configInOutDescription != null)
						{
							if (configInOutDescription.TargetIcon != null)
							{
								actualFunctionBlockGroupInOutOutputParameter.InOutDescription.TargetIcon = configInOutDescription.TargetIcon;
							}

							if (!String.IsNullOrEmpty(configInOutDescription.TargetText))
							{
								actualFunctionBlockGroupInOutOutputParameter.InOutDescription.TargetText = configInOutDescription.TargetText;
							}
							else
							{
								actualFunctionBlockGroupInOutOutputParameter.ShowInternalTagNames = true;
							}
						}

						IDrawable drawableInOut = actualFunctionBlockGroupInOutOutputParameter;

						if (drawableInOut != null)
						{
							drawableInOut.DrawMarkedItem = online;
							drawableInOut.Draw(g, drawForReport, showRestrictions);
						}
					}
				}
			}

			// Blocks on this page are collected while drawing, so their parameter notes can be
			// painted later above the connection lines.
			List<IFunctionBlock> functionBlockWithParameterList = new List<IFunctionBlock>();
			for (int i = 0; i < _configuredFbList.FunctionBlockList.Count; i++)
			{
				// draw          
				if ((_configuredFbList.FunctionBlockList[i].PageNumber == _pageNumber))
				{
					IDrawable drawable = _configuredFbList.FunctionBlockList[i] as IDrawable;
					drawable.DrawMarkedItem = online;
					drawable.Draw(g, drawForReport, showRestrictions);

					// Whether a block has parameters to note is asked only when the notes are drawn.
					IFunctionBlock functionBlockWithParameter = _configuredFbList.FunctionBlockList[i];
					if (functionBlockWithParameter != null)
					{
						functionBlockWithParameterList.Add(functionBlockWithParameter);
					}
				}
			}

			// Image bits and jump addresses come from shared lists covering all pages, so each is
			// filtered by the page number.
			for (int i = 0; i < _configuredImageBitProvider.ProcessImageBitList.Count; i++)
			{
				IDrawCommon drawCommon = _configuredImageBitProvider.ProcessImageBitList[i];
				if (drawCommon != null)
				{
					if (drawCommon.PageNumber == _pageNumber)
					{
						IDrawable drawable = _configuredImageBitProvider.ProcessImageBitList[i];
						drawable.DrawMarkedItem = online;
						drawable.Draw(g, drawForReport, showRestrictions);
					}
				}
			}

			// draw jump address
			for (int i = 0; i < _configuredFloatingJumpAddressProvider.FloatingJumpAddressList.Count; i++)
			{
				IDrawCommon drawCommon = _configuredFloatingJumpAddressProvider.FloatingJumpAddressList[i];
				if (drawCommon != null)
				{
					if (drawCommon.PageNumber == _pageNumber)
					{
						IDrawable drawable = _configuredFloatingJumpAddressProvider.FloatingJumpAddressList[i];
						drawable.DrawMarkedItem = online;
						drawable.Draw(g, drawForReport, showRestrictions);
					}
				}
			}

			// The selection frame is screen-only feedback and is left out of reports.
			if (!drawForReport)
			{
				// draw MultiSelector Frame
				_multiSelector.Draw(g);
			}

			// draw routing
			if (_ptStartRoutingList.Count > 0 && _ptEndRouting != null)
			{
				// draw line from page beginning always to startItem

				foreach (Point? actualStartPoint in _ptStartRoutingList)
				{
					// restriction for line endpoint to another connecting point 
					IConnectionPoint start = GetConnectionPoint(actualStartPoint.Value);
					// Each start point is drawn to the shared end point, which is the current
					// routing target.
					IConnectionPoint end = GetConnectionPoint((Point)_ptEndRouting);

					//only when highlightConnectionPoint has not changed check the restriction and only then we need to set the new highlightpoint
					if (_highlightConnectionPoint != end)
					{
						if (_highlightConnectionPoint != null)
						{
							_highlightConnectionPoint.HighlightPoint = false;
						}

						//this method should only be called in this if-case as the method could be very time-intensive (even with graph)
						string error;
						if (LineRoutingRestrictionsHelper.CouldInsertLine(start, end, out error))
						{
							end.HighlightPoint = true;
						}

						// The target is remembered even when the line is not allowed. This stops
						// the check from running again until the cursor moves to another point.
						_highlightConnectionPoint = end;
					}

					g.DrawLine(Pens.Black, actualStartPoint.Value, (Point)_ptEndRouting);
				}
			}

			// draw line when connectOnMouse is selected
			if (_connectOnMouseOverPointStart != null && _connectOnMouseOverPointStop != null)
			{
				// This draws the preview line while connecting on mouse over, from the chosen
				// start point to the cursor.
				g.DrawLine(Pens.Black, (Point)_connectOnMouseOverPointStart, (Point)_connectOnMouseOverPointStop);
			}


			// redraw all lines only when we are not handling with some special actions
			if ((_ptDrag == null && !_multiSelector.ShowMultiSelector && _moveLinePosition == null && !_gridProvider.ShowGridPreview && _ptStartRoutingList.Count == 0 && !_onlineMonitorProvider.IsMonitoringAvailable) || _shouldReloadLines)
			{
				/* If we should reload the lines we MUST reload the lines using orthogonal routing because we only call ReloadLines just after
				 * a GreyInSyncSensor has been moved and it's position needs to be set using PositionGreyInSyncSensor(). PositionGreyInSyncSensor() 
				 * positions the sensor only if lines are drawn using orthogonal routing (ReRouteLines  (byte)2).					
				 */
				_connectionLineList.ReRouteLines(2, PageNumber);
				// The flag is cleared right after the reroute, so a forced reroute happens once
				// per request.
				_shouldReloadLines = false;
			}

			// Draw a line which was moved
			if (this._moveLinePosition != null)
			{
				// A line being dragged is drawn at its temporary position.
				this._connectionLineList.MovingLine((Point)this._moveLinePosition, g);
			}


			// Draw all lines if the line is triggered
			_connectionLineList.DrawLines(g, PageNumber, drawForReport);

			// draw text on the right side of a functionblock item
			IEditorAreaParameterProvider parameterProvider = WorkItem.Services.Get<IEditorAreaParameterProvider>();
			// Notes are screen-only and depend on the editor parameter setting. Blocks with no
			// configured parameters are skipped.
			if (parameterProvider != null && parameterProvider.ShowFbParamNoteInView && !drawForReport)
			{
				using (SolidBrush brush = new SolidBrush(EditorAreaSettings.FunctionBlockParameterNoteBackgroundColor))
				{
					StringFormat format = new StringFormat() { Alignment = StringAlignment.Near };

					using (format)
					{
						foreach (IFunctionBlock actualFunctionBlock in functionBlockWithParameterList)
						{
							System.Collections.Specialized.NameValueCollection configPara = actualFunctionBlock.Description.GetConfiguredParameterForReport(actualFunctionBlock);
							if (configPara == null || configPara.Count == 0)
							{
								continue;
							}
							IDrawCommon actualDrawCommonFunctionBlock = actualFunctionBlock;

							StringBuilder configuration = new StringBuilder();
							// Enumerating a NameValueCollection yields its keys, so each key
							// becomes one line of the note.
							foreach (var item in configPara)
							{
								configuration.AppendLine(item.ToString());
							}

							using (Font f = new Font("Arial", 8f * actualDrawCommonFunctionBlock.ScaleFactor))
							{
								SizeF textSize = g.MeasureString(configuration.ToString(), f);

								// The text box sits 20 scaled pixels right of the block and 5
								// pixels below its top. The background frame starts 15 scaled
								// pixels right and is 15 scaled pixels larger. Example, scale 1: a
								// block at X 100 with width 80 puts the frame at 195 and the text
								// at 200.
								Rectangle textPos = new Rectangle(actualDrawCommonFunctionBlock.BoundingRectangle.X + actualDrawCommonFunctionBlock.BoundingRectangle.Width + (int)(20f * actualDrawCommonFunctionBlock.ScaleFactor),
									 actualDrawCommonFunctionBlock.Position.Y + 5,
									 (int)(textSize.Width * actualDrawCommonFunctionBlock.ScaleFactor + 5 * actualDrawCommonFunctionBlock.ScaleFactor),
									 (int)(textSize.Height * actualDrawCommonFunctionBlock.ScaleFactor + 5 * actualDrawCommonFunctionBlock.ScaleFactor));

								Rectangle backBorder = new Rectangle(actualDrawCommonFunctionBlock.BoundingRectangle.X + actualDrawCommonFunctionBlock.BoundingRectangle.Width + (int)(15f * actualDrawCommonFunctionBlock.ScaleFactor),
									 actualDrawCommonFunctionBlock.Position.Y,
									 (int)(textSize.Width * actualDrawCommonFunctionBlock.ScaleFactor + 15 * actualDrawCommonFunctionBlock.ScaleFactor),
									 (int)(textSize.Height * actualDrawCommonFunctionBlock.ScaleFactor + 15 * actualDrawCommonFunctionBlock.ScaleFactor));

								// draw background and text
								g.FillRectangle(brush, backBorder);
								g.DrawRectangle(Pens.DarkGray, backBorder);
								g.DrawString(configuration.ToString(), f, Brushes.Black, textPos, format);
							}
						}
					}
				}
			}

			if (_roughPaperProvider != null)
			{
				// The list is walked backwards, so entry 0 is drawn last and lies on top.
				// Restriction display is always off for rough paper.
				for (int i = (_roughPaperProvider.RoughPaperList.Count - 1); i >= 0; i--)
				{
					IDrawable drawable = _roughPaperProvider.RoughPaperList[i];
					IDrawCommon drawCommon = _roughPaperProvider.RoughPaperList[i];

					if (drawable != null && drawCommon != null && drawCommon.PageNumber == PageNumber)
					{
						drawable.DrawMarkedItem = online;
						drawable.Draw(g, drawForReport, false);
					}
				}
			}

			// draw GridSnapper
			if (_gridProvider.ShowGridPreview && _isDraggedOnSide && !drawForReport)
			{
				// The snap preview is drawn last and appears only while an item is dragged over a
				// side.
				_gridProvider.DrawGridPreview(g);
			}
		}

		private void OnGridStateChanged()
		{
			// Invalidate(true) also repaints child controls, so a grid change reaches everything
			// on the page.
			this.Invalidate(true);
		}

		private void EditorViewPagePO_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// The key is stored before the mode check, so it is recorded even when editing is
			// blocked.
			this._pressedKey = e.KeyCode;

			// Delete, copy, cut and paste are ignored while monitoring is available or on a
			// grouped block page. The grouped editing mode still allows them.
			if (_onlineMonitorProvider.IsMonitoringAvailable || PageMode == LogicEditorPageType.GroupedFunctionBlock)
			{
				return;
			}
			// Delete matches on KeyCode and fires with any modifier held. The Ctrl shortcuts
			// compare KeyData and need exactly Ctrl plus the letter.
			if (e.KeyCode == Keys.Delete)
			{
				// delete with [del] key
				DeleteSelectedItems();
			}
			else if (e.KeyData == (Keys.C | Keys.Control))
			{
				// copy with [ctrl] + [c] key
				_configurationFunctionsProvider.CopyItems();
			}
			else if (e.KeyData == (Keys.X | Keys.Control))
			{
				// cut with [ctrl] + [x] key
				_configurationFunctionsProvider.CutItems();
			}
			else if (e.KeyData == (Keys.V | Keys.Control))
			{
				// paste with [ctrl] + [v] key
				_configurationFunctionsProvider.PasteItems(_pageNumber, true);
			}
		}

		/// <summary>
		/// Asks for a label and places a new source jump address at point on this page. If a
		/// connect-on-mouse start is set and the line is allowed, it also links the two. Returns
		/// the new item's size, or null when the dialog is cancelled, the label is empty or the
		/// label is already used.
		/// </summary>
		private Size? AddJumpAddressSource(Point point)
		{
			CreateJumpAddressPO jumpAddressPOPO = new CreateJumpAddressPO();
			Size? s = null;
			if (jumpAddressPOPO.ShowDialog(this) == DialogResult.OK && jumpAddressPOPO.GetJumpAddressLabel() != "")
			{
				// if input is already taken, shows errormessagebox
				if (_configuredFloatingJumpAddressProvider.GetJumpAddress(jumpAddressPOPO.GetJumpAddressLabel(), true) != null)
				{
					MessageBox.Show(ResourceHelper.cl0AppGenLeEditorAreaJumpAddressLabelTextIsAlreadyUsed, ResourceHelper.cl0AppGenLeEditorCreateJumpAddressDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					// The new address gets the page, grid provider and current zoom before its
					// position is set and it is inserted.
					FloatingJumpAddress jumpAddress = new FloatingJumpAddress(jumpAddressPOPO.GetJumpAddressLabel(), _workItem.ShouldValidateDisabledConnections());
					jumpAddress.IsSource = true;
					IDrawCommon item = jumpAddress;
					item.PageNumber = PageNumber;
					item.GridProvider = GridProvider;
					jumpAddress.SetScaleFactor(_zoomProvider.ZoomFactor);
					item.Position = new Point(point.X, point.Y);

					_configuredFloatingJumpAddressProvider.InsertJumpAddress(jumpAddress, true, false);

					IConnectionPoint ret = ConnectionPointConnectToOnMouseOverClassObject;
					if (ret != null)
					{
						string error = string.Empty;
						if (LineRoutingRestrictionsHelper.CouldInsertLine(ret, jumpAddress.GetConnectionPoint(), out error))
						{
						    // The insertion is placed between the before and after process image
						    // update events.
						    WorkItem.EventTopics[GlobalEvents.BeforePiUpdate].Fire(this, EventArgs.Empty, WorkItem, PublicationScope.Global);
                            _connectionLineList.InsertConnectionLine(ret, jumpAddress.GetConnectionPoint(), false, true);
						    WorkItem.EventTopics[GlobalEvents.AfterPiUpdate].Fire(this, EventArgs.Empty, WorkItem, PublicationScope.Global);
						}
					}

					s = item.BoundingRectangle.Size;
				}
			}
			// redraw
			this.Invalidate(true);
			// The page is invalidated on every path, including a cancelled dialog.
			return s;
		}
	}
}
