/*
 * Routes connection lines made of horizontal and vertical legs between two connection points, and
 * tests routes against obstacles: function blocks, floating image bits, both positions of each
 * jump address, and other lines. DecideLine keeps, rescales or rebuilds a route. TraceLine lays
 * stub points at both pins and hands the middle to the recursive TraceRoute. TraceRoute proposes a
 * two-bend path and tests each leg with CheckTracePoint. A blocked leg gets its nearest crossing
 * from GetCrossOverAddress and GetCrossOver, then CyclicRerouteLine and CyclicAddCrackLine add a
 * detour point where TraceRoute restarts. Points are inserted at the list front, so index 0 is the
 * newest, and are stored with the scroll offset added.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
namespace Dorreren.AppEditor.LogicEditor.Common.ConnectionLine
{
	public class Canvas
	{
		/// <summary>
		/// Counts TraceRoute calls for the route being built. TraceLine resets it to 0 before each
		/// route, and TraceRoute stops recursing once it passes MaxTracing.
		/// </summary>
		uint _dwTrace;
		/// <summary>
		/// Copy of DecideLine's byType. CheckAllCrossOver pads the other blocks by half the point
		/// size only when this is 2 or 3.
		/// </summary>
		int _wTraceMode;
		/// <summary>
		/// Blocks owning the end and start pins, set by DecideLine with 'as', so they are null when
		/// a pin's parent is not a function block. In trace modes 2 and 3, CheckAllCrossOver
		/// exempts these two from the extra padding.
		/// </summary>
		FunctionBlock.IFunctionBlock _pTarget;
		FunctionBlock.IFunctionBlock _pBase;
		/// <summary>
		/// Zoom factor. Sizes read from EditorAreaSettings are multiplied by it, and ZoomLine
		/// rescales stored points to it.
		/// </summary>
		public float _Scale = 1.0f;
		/// <summary>
		/// Stored relay points carry this offset added. Most obstacle tests subtract it to work in
		/// view coordinates, and AddPointList and AddPointToList add it back when storing.
		/// </summary>
		Point _ScrollPoint = new Point(0, 0);
		/// <summary>
		/// Obstacle lists read by the routing and check methods. Only entries whose PageNumber
		/// equals the page being routed are considered.
		/// </summary>
		IList<FunctionBlock.IFunctionBlock> _pFBList = new List<FunctionBlock.IFunctionBlock>();
		IList<ProcessImage.IConfiguredImageBit> _pFloatingAddressList = new List<ProcessImage.IConfiguredImageBit>();
		/// <summary>
		/// Each jump address contributes two obstacle rectangles, one for each of its two
		/// positions.
		/// </summary>
		readonly IList<JumpAddress.IFloatingJumpAddress> _pJumpAddressList = new List<JumpAddress.IFloatingJumpAddress>();
		/// <summary>
		/// Lines compared against by CheckMoveLine(Point, Point, ConnectionLine). Entries on other
		/// pages are skipped there.
		/// </summary>
		readonly IList<ConnectionLine> _pLineList = new List<ConnectionLine>();
		/// <summary>
		/// Holds the scale the points were rescaled to by the last ZoomLine call.
		/// </summary>
		float _oldScale;
		/// <summary>
		/// Returns false as soon as an inner segment of a stored route meets a function block
		/// (CheckAllCrossOver) or an image bit or jump address (CheckAllCrossOverAddress).
		/// DecideLine retraces on false. A null list passes.
		/// </summary>
		bool CheckPoints(List<Point> pPointList, int pageNumber)
		{
			if ( pPointList == null )
				return true;
			{
				var count = pPointList.Count;
				// Skips the first and the last segment, which touch the pins. For six points it
				// tests pairs (1,2), (2,3) and (3,4). With fewer than four points nothing is
				// tested and the result is true.
				for ( var i = 1; i < ( count - 2 ); i++ )
				{
					var point1 = pPointList[i];
					var point2 = pPointList[i + 1];
					if ( !CheckAllCrossOver(
						point1,
						point2,
						pageNumber ) )
					{
						return false;
					}
					if ( !CheckAllCrossOverAddress(
						point1,
						point2,
						pageNumber ) )
					{
						return false;
					}
				}//END for (var i = 1; i < (count - 2); i++)
			}
			return true;
		}
		/// <summary>
		/// Same test as IsOverlapped, but the segment ends are first moved from stored to view
		/// coordinates by subtracting the scroll offset. The rectangle is used as given.
		/// </summary>
		bool IsAllOverlapped(Rectangle rect, Point start, Point end)
		{
			start.X -= _ScrollPoint.X;
			start.Y -= _ScrollPoint.Y;
			end.X -= _ScrollPoint.X;
			end.Y -= _ScrollPoint.Y;
			if ( rect.Contains(start) || rect.Contains(end) )
			{
				return true;
			}
			// A vertical segment also counts when its X lies within the rectangle's horizontal
			// span and it reaches from at or above Top to at or below Bottom, in either direction.
			// The horizontal test below mirrors this. A diagonal segment is caught only through
			// its ends.
			if ( ( start.X == end.X )
				&& ( rect.Left <= start.X ) && ( start.X <= rect.Right ) )//_ok
			{
				if ( ( start.Y <= rect.Top ) && ( rect.Bottom <= end.Y ) )
				{
					return true;
				}
				if ( ( end.Y <= rect.Top ) && ( rect.Bottom <= start.Y ) )
				{
					return true;
				}
			}
			if ( ( start.Y == end.Y )
				&& ( rect.Top <= start.Y ) && ( start.Y <= rect.Bottom ) )//_ok
			{
				if ( ( start.X <= rect.Left ) && ( rect.Right <= end.X ) )
				{
					return true;
				}
				if ( ( end.X <= rect.Left ) && ( rect.Right <= start.X ) )
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Like IsOverlapped, but on the rectangle shrunk by one pixel on every side, so a segment
		/// running along the outer border does not count.
		/// </summary>
		bool IsIncludedRect(Rectangle rect, Point start, Point end)
		{
			// For (0,0,10,10) the tested rectangle is X 1, Y 1, width 8, height 8, with right and
			// bottom edges at 9.
			rect = new Rectangle(
				rect.Left + 1,
				rect.Top + 1,
				rect.Right - 1 - ( rect.Left + 1 ),
				rect.Bottom - 1 - ( rect.Top + 1 ) );
			if ( rect.Contains(start) || rect.Contains(end) )
			{
				return true;
			}
			if ( ( start.X == end.X )
				&& ( rect.Left <= start.X ) && ( start.X <= rect.Right ) )//_ok
			{
				if ( ( start.Y <= rect.Top ) && ( rect.Bottom <= end.Y ) )
				{
					return true;
				}
				if ( ( end.Y <= rect.Top ) && ( rect.Bottom <= start.Y ) )
				{
					return true;
				}
			}
			if ( ( start.Y == end.Y )
				&& ( rect.Top <= start.Y ) && ( start.Y <= rect.Bottom ) )//_ok
			{
				if ( ( start.X <= rect.Left ) && ( rect.Right <= end.X ) )
				{
					return true;
				}
				if ( ( end.X <= rect.Left ) && ( rect.Right <= start.X ) )
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// True when either end lies inside the rectangle, or when an axis-aligned segment spans it
		/// completely. Rectangle.Contains includes the left and top edges but not the right and
		/// bottom. For a rectangle at (10,10) of size 20, a vertical segment at X 15 from Y 0 to Y
		/// 40 counts, although neither end is inside.
		/// </summary>
		bool IsOverlapped(Rectangle rect, Point start, Point end)
		{
			if ( rect.Contains(start) || rect.Contains(end) )
			{
				return true;
			}
			if ( ( start.X == end.X )
				&& ( rect.Left <= start.X ) && ( start.X <= rect.Right ) )//ok
			{
				if ( ( start.Y <= rect.Top ) && ( rect.Bottom <= end.Y ) )
				{
					return true;
				}
				if ( ( end.Y <= rect.Top ) && ( rect.Bottom <= start.Y ) )
				{
					return true;
				}
			}//end if ((start->x == end->x) && (rect.left <= start->x) && (start->x <= rect.right))
			if ( ( start.Y == end.Y )
				&& ( rect.Top <= start.Y ) && ( start.Y <= rect.Bottom ) )//ok
			{
				if ( ( start.X <= rect.Left ) && ( rect.Right <= end.X ) )
				{
					return true;
				}
				if ( ( end.X <= rect.Left ) && ( rect.Right <= start.X ) )
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Tests one leg from startpoint to endpoint and extends the route. If nothing is crossed,
		/// it appends endpoint and returns true. Otherwise it appends the nearest crossing point
		/// and returns CyclicRerouteLine's result for the leg from there: false with a detour point
		/// in lastpoint, or true when no detour rule applied. A null line or list passes unchanged.
		/// </summary>
		bool CheckTracePoint(ConnectionLine pBaseLine, List<Point> pPointList, ref Point startpoint, ref Point endpoint, Point basePoint, Point target, ref Point lastpoint)
		{
			if ( pBaseLine == null )
				return true;
			if ( pPointList == null )
				return true;
			var point = new Point();
			if ( !GetCrossOverAddress(
					pPointList,
					startpoint,
					endpoint,
					ref point,
					basePoint,
					target,
					pBaseLine._pageNumber ) )
			{
				AddPointList(
					pPointList,
					point );
				// CyclicAddCrackLine reads index 1 of the list, the point stored before the most
				// recent one, to judge from which side the line arrived.
				return CyclicRerouteLine(
					point,
					endpoint,
					pPointList,
					basePoint,
					target,
					ref lastpoint,
					pBaseLine._pageNumber );
			}
			// TraceRoute adds this same point again after a true result. AddPointList ignores a
			// point equal to the current front while the list is within MaxPointNumber, so the leg
			// end is stored once.
			AddPointList(
				pPointList,
				endpoint );
			return true;
		}
		/// <summary>
		/// Finds where a leg first meets an obstacle. Each image bit and both jump-address
		/// positions on the page yield a padded rectangle. For each one the leg overlaps, a point
		/// on its edge along the leg is computed, and the point nearest startpoint by squared
		/// distance goes to crosspoint. Returns true only when nothing is crossed; null obstacle
		/// lists give false.
		/// </summary>
		bool GetCrossOverAddress(List<Point> pPointList, Point startpoint, Point endpoint, ref Point crosspoint, Point basepoint, Point targetpoint, int pageNumber)
		{
			if ( _pFBList == null )
				return false;
			if ( _pFloatingAddressList == null )
				return false;
			if ( _pJumpAddressList == null )
				return false;
			var bResult = true;
			// Starting at the largest uint lets the first overlapped obstacle become the
			// candidate.
			var minDist = uint.MaxValue;
			var addressLP = new Point();
			var addressRP = new Point();
			var point = new Point();
			Rectangle m_FBRect;
			int i;
			// Padding around each image bit is one pixel less than the scaled point size.
			// PointSize 8 at scale 1 gives 7.
			var m_ImageBitSize = (int)( GlobalConfiguration.EditorAreaSettings.PointSize * _Scale ) - 1;
			var iRectNum = _pFloatingAddressList.Count;
			var _imageBitWidth = (int)( GlobalConfiguration.EditorAreaSettings.ProcessImageBitWidth * _Scale );
			var imageBitHeight = (int)( GlobalConfiguration.EditorAreaSettings.ProcessImageBitHeight * _Scale );
			for ( i = 0; i < iRectNum; i++ )
			{
				var floatingImageBit = _pFloatingAddressList[i];
				if ( ( floatingImageBit.PageNumber == pageNumber )
					&& ( floatingImageBit != null ) )
				{
					addressLP = floatingImageBit.Position;
					addressLP.X = addressLP.X;
					addressLP.Y = addressLP.Y;
					addressLP.X -= _ScrollPoint.X;
					addressLP.Y -= _ScrollPoint.Y;
					// The rectangle covers the scaled bit size plus the padding on all sides, less
					// one pixel on left and right. Position (100,50) with width 20, height 10 and
					// padding 7 gives Left 94, Right 126, Top 43, Bottom 67.
					m_FBRect = new Rectangle(
						addressLP.X - m_ImageBitSize + 1,
						addressLP.Y - m_ImageBitSize,
						addressLP.X + _imageBitWidth + m_ImageBitSize - 1 - ( addressLP.X - m_ImageBitSize + 1 ),
						addressLP.Y + imageBitHeight + m_ImageBitSize - ( addressLP.Y - m_ImageBitSize ) );
					if ( IsOverlapped(
							m_FBRect,
							startpoint,
							endpoint ) )
					{
						// A vertical leg keeps its X. Running upward, it takes Bottom when it
						// starts inside or below the rectangle, otherwise Top. Running downward,
						// it takes Top when it starts inside or above, otherwise Bottom.
						if ( startpoint.X == endpoint.X )
						{
							if ( startpoint.Y > endpoint.Y )
							{
								if ( m_FBRect.Contains(startpoint) )
								{
									point.X = startpoint.X;
									point.Y = m_FBRect.Bottom;
								}
								else if ( startpoint.Y >= m_FBRect.Bottom )
								{
									point.X = startpoint.X;
									point.Y = m_FBRect.Bottom;
								}
								else
								{
									point.X = startpoint.X;
									point.Y = m_FBRect.Top;
								}
							}
							else
							{
								if ( m_FBRect.Contains(startpoint) )
								{
									point.X = startpoint.X;
									point.Y = m_FBRect.Top;
								}
								else if ( startpoint.Y <= m_FBRect.Top )
								{
									point.X = startpoint.X;
									point.Y = m_FBRect.Top;
								}
								else
								{
									point.X = startpoint.X;
									point.Y = m_FBRect.Bottom;
								}
							}
						}//END if (startpoint->x == endpoint->x)
						//calc for (endpoint.Y == startpoint.Y)
						if ( endpoint.Y == startpoint.Y )
						{
							// A horizontal leg keeps its Y and the candidate sits one pixel
							// outside the rectangle. Leftward from outside it goes right of Right;
							// rightward from outside, left of Left; rightward from inside, right
							// of Right. Leftward from inside, with startpoint on the Top or Bottom
							// row, it goes to the side facing targetpoint: Left - 1 when
							// targetpoint is further left.
							if ( startpoint.X > endpoint.X )
							{
								if ( m_FBRect.Contains(startpoint) )
								{
									if ( m_FBRect.Top == startpoint.Y )
									{
										if ( startpoint.X > targetpoint.X )
										{
											point.X = m_FBRect.Left - 1;
											point.Y = startpoint.Y;
										}
										else
										{
											point.X = m_FBRect.Right + 1;
											point.Y = startpoint.Y;
										}
									}//END(m_FBRect.top == startpoint.y)
									if ( m_FBRect.Bottom == startpoint.Y )
									{
										if ( startpoint.X > targetpoint.X )
										{
											point.X = m_FBRect.Left - 1;
											point.Y = startpoint.Y;
										}
										else
										{
											point.X = m_FBRect.Right + 1;
											point.Y = startpoint.Y;
										}
									}
								}
								else
								{
									point.X = m_FBRect.Right + 1;
									point.Y = startpoint.Y;
								}//END m_FBRect.contains(startpoint)
							}
							else//startpoint.X < endpoint.X
							{
								if ( m_FBRect.Contains(startpoint) )
								{
									point.X = m_FBRect.Right + 1;
									point.Y = startpoint.Y;
								}
								else
								{
									point.X = m_FBRect.Left - 1;
									point.Y = startpoint.Y;
								}
							}//END if (startpoint.X > endpoint.X)
						}//END if (endpoint.Y == startpoint.Y)
						// Any overlap marks the leg as blocked, even when this candidate is not
						// the nearest. From startpoint (0,0), candidates (0,30) and (0,50) measure
						// 900 and 2500, so (0,30) is kept.
						bResult = false;
						//is nearer than up point
						if ( minDist > CalcDistance(
											point,
											startpoint ) )
						{
							minDist = CalcDistance(
									point,
									startpoint );
							crosspoint = point;
						}
					}//END if (IsOverlapped(m_FBRect, startpoint, endpoint))
				}//END if (m_MVImageBitList[i].page == pageMVNumber)
			}
			//Get Jump Address
			iRectNum = _pJumpAddressList.Count;
			// Each jump address yields two rectangles, one from addressLP and one from addressRP.
			// They are padded like image bits but without the one-pixel trim on left and right.
			for ( i = 0; i < iRectNum; i++ )
			{
				var floatingJumpAddress = _pJumpAddressList[i];
				if ( ( floatingJumpAddress.PageNumber == pageNumber )
					&& ( floatingJumpAddress != null ) )
				{
					// The two positions come back through Point arguments passed by value.
					// addressLP and addressRP keep whatever the caller already held, here the last
					// image-bit position or (0,0).
					floatingJumpAddress.GetPositions(
						addressLP,
						addressRP );
					addressLP.X = addressLP.X;
					addressLP.Y = addressLP.Y;
					addressLP.X -= _ScrollPoint.X;
					addressLP.Y -= _ScrollPoint.Y;
					m_FBRect = new Rectangle(
						addressLP.X - m_ImageBitSize,
						addressLP.Y - m_ImageBitSize,
						addressLP.X + _imageBitWidth + m_ImageBitSize - ( addressLP.X - m_ImageBitSize ),
						addressLP.Y + imageBitHeight + m_ImageBitSize - ( addressLP.Y - m_ImageBitSize ) );
					if ( IsOverlapped(
							m_FBRect,
							startpoint,
							endpoint ) )
					{
						if ( startpoint.X == endpoint.X )//修正
						{
							if ( startpoint.Y > endpoint.Y )
							{
								if ( m_FBRect.Contains(startpoint) )
								{
									point.X = startpoint.X;
									// Unlike the image-bit case, an upward leg starting inside the
									// left jump rectangle places the candidate a further padding
									// below Bottom. With padding 7 and Bottom 67 that is Y 74.
									point.Y = m_FBRect.Bottom + m_ImageBitSize;
								}
								else if ( startpoint.Y >= m_FBRect.Bottom )
								{
									point.X = startpoint.X;
									point.Y = m_FBRect.Bottom;
								}
								else
								{
									point.X = startpoint.X;
									point.Y = m_FBRect.Top;
								}
							}
							//>>>>>>>>>>>>>>>>>>>>>>>>>
							else
							{
								if ( m_FBRect.Contains(startpoint) )
								{
									point.X = startpoint.X;
									point.Y = m_FBRect.Top;
								}
								else if ( startpoint.Y <= m_FBRect.Top )
								{
									point.X = startpoint.X;
									point.Y = m_FBRect.Top;
								}
								else
								{
									point.X = startpoint.X;
									point.Y = m_FBRect.Bottom;
								}
							}
						}//END if (startpoint->x == endpoint->x)
						//<<<<<<<<<<<<<<<<<<<<<<<<<
						//calc for (endpoint->y == startpoint->y)
						if ( endpoint.Y == startpoint.Y )
						{
							// Horizontal candidates for jump rectangles sit exactly on Left or
							// Right rather than one pixel outside.
							if ( startpoint.X > endpoint.X )
							{
								if ( m_FBRect.Contains(startpoint) )
								{
									if ( m_FBRect.Top == startpoint.Y )
									{
										if ( startpoint.X > targetpoint.X )
										{
											point.X = m_FBRect.Left;
											point.Y = startpoint.Y;
										}
										else
										{
											point.X = m_FBRect.Right;
											point.Y = startpoint.Y;
										}
									}//END (m_FBRect.top == startpoint.y)
									if ( m_FBRect.Bottom == startpoint.Y )
									{
										if ( startpoint.X > targetpoint.X )
										{
											point.X = m_FBRect.Left;
											point.Y = startpoint.Y;
										}
										else
										{
											point.X = m_FBRect.Right;
											point.Y = startpoint.Y;
										}
									}
								}//END m_FBRect.contains(startpoint)
								else
								{
									point.X = m_FBRect.Right;
									point.Y = startpoint.Y;
								}
							}
							else//startpoint.X < endpoint.X
							{
								if ( m_FBRect.Contains(startpoint) )
								{
									point.X = m_FBRect.Right;
									point.Y = startpoint.Y;
								}
								else
								{
									point.X = m_FBRect.Left;
									point.Y = startpoint.Y;
								}
							}
						}//END if (startpoint->y == endpoint->y)
						bResult = false;
						//is nearer than up point
						if ( minDist > CalcDistance(
												point,
												startpoint ) )
						{
							minDist = CalcDistance(
									point,
									startpoint );
							crosspoint = point;
						}
					}//END if (IsOverlapped(m_FBRect, startpoint, endpoint))
					//Right address
					addressRP.X = addressRP.X;
					addressRP.Y = addressRP.Y;
					// The right position is shifted to view coordinates and uses the same padded
					// rectangle and edge rules as the left one, without the extra padding in the
					// upward-inside case.
					addressRP.X -= _ScrollPoint.X;
					addressRP.Y -= _ScrollPoint.Y;
					m_FBRect = new Rectangle(
											addressRP.X - m_ImageBitSize,
											addressRP.Y - m_ImageBitSize,
											addressRP.X + _imageBitWidth + m_ImageBitSize - ( addressRP.X - m_ImageBitSize ),
											addressRP.Y + imageBitHeight + m_ImageBitSize - ( addressRP.Y - m_ImageBitSize ) );
					if ( IsOverlapped(
							m_FBRect,
							startpoint,
							endpoint ) )
					{
						if ( startpoint.X == endpoint.X )//修正
						{
							if ( startpoint.Y > endpoint.Y )
							{
								if ( m_FBRect.Contains(startpoint) )
								{
									point.X = startpoint.X;
									point.Y = m_FBRect.Bottom;
								}
								else if ( startpoint.Y >= m_FBRect.Bottom )
								{
									point.X = startpoint.X;
									point.Y = m_FBRect.Bottom;
								}
								else
								{
									point.X = startpoint.X;
									point.Y = m_FBRect.Top;
								}
							}
							else
							{
								if ( m_FBRect.Contains(startpoint) )
								{
									point.X = startpoint.X;
									point.Y = m_FBRect.Top;
								}
								else if ( startpoint.Y <= m_FBRect.Top )
								{
									point.X = startpoint.X;
									point.Y = m_FBRect.Top;
								}
								else
								{
									point.X = startpoint.X;
									point.Y = m_FBRect.Bottom;
								}
							}
						}//END if (startpoint->x == endpoint->x)
						 //calc for (endpoint.Y == startpoint.Y)
						if ( endpoint.Y == startpoint.Y )
						{
							if ( startpoint.X > endpoint.X )
							{
								if ( m_FBRect.Contains(startpoint) )
								{
									if ( m_FBRect.Top == startpoint.Y )
									{
										if ( startpoint.X > targetpoint.X )
										{
											point.X = m_FBRect.Left;
											point.Y = startpoint.Y;
										}
										else
										{
											point.X = m_FBRect.Right;
											point.Y = startpoint.Y;
										}
									}//END (m_FBRect.top == startpoint.y)
									if ( m_FBRect.Bottom == startpoint.Y )
									{
										if ( startpoint.X > targetpoint.X )
										{
											point.X = m_FBRect.Left;
											point.Y = startpoint.Y;
										}
										else
										{
											point.X = m_FBRect.Right;
											point.Y = startpoint.Y;
										}
									}
								}
								else
								{
									point.X = m_FBRect.Right;
									point.Y = startpoint.Y;
								}//END m_FBRect.contains(startpoint)
							}
							else//startpoint.X < endpoint.X
							{
								if ( m_FBRect.Contains(startpoint) )
								{
									point.X = m_FBRect.Right;
									point.Y = startpoint.Y;
								}
								else
								{
									point.X = m_FBRect.Left;
									point.Y = startpoint.Y;
								}
							}
						}
						bResult = false;
						//is nearer than up point
						if ( minDist > CalcDistance(
											point,
											startpoint ) )
						{
							minDist = CalcDistance(
									point,
									startpoint );
							crosspoint = point;
						}
					}//END if (IsOverlapped(m_FBRect, startpoint, endpoint))
				}//END if (m_MVImageBitList[i].page == pageMVNumber)
			}
			// Function blocks are checked last with minDist as the distance to beat, so crosspoint
			// ends as the nearest hit over all obstacle kinds. A crossed block makes the result
			// false here directly.
			if ( !GetCrossOver(
					pPointList,
					startpoint,
					endpoint,
					ref crosspoint,
					minDist,
					pageNumber ) )
			{
				return false;
			}
			return bResult;
		}
		/// <summary>
		/// Returns false when a stored-route segment touches an image bit or either jump-address
		/// rectangle on the page; CheckPoints uses it. Positions are used without subtracting the
		/// scroll offset. Image-bit rectangles are inset one pixel on left and right, jump
		/// rectangles are not, and both are grown three pixels above and below.
		/// </summary>
		bool CheckAllCrossOverAddress(Point startpoint, Point endpoint, int pageNumber)
		{
			if ( _pFBList == null )
				return false;
			if ( _pFloatingAddressList == null )
				return false;
			if ( _pJumpAddressList == null )
				return false;
			//check image bit
			var addressLP = new Point();
			var addressRP = new Point();
			Rectangle m_FBRect;
			int i;
			int iRectNum = _pFloatingAddressList.Count;
			// These sizes are rounded to nearest rather than truncated. Width 21 at scale 1.5 is
			// 31.5; adding 0.5 gives 32.
			var _imageBitWidth = (int)( GlobalConfiguration.EditorAreaSettings.ProcessImageBitWidth * _Scale + 0.5 );
			var imageBitHeight = (int)( GlobalConfiguration.EditorAreaSettings.ProcessImageBitHeight * _Scale + 0.5 );
			for ( i = 0; i < iRectNum; i++ )
			{
				var floatingImageBit = _pFloatingAddressList[i];
				if ( ( floatingImageBit != null ) && ( floatingImageBit.PageNumber == pageNumber ) )
				{
					addressLP = floatingImageBit.Position;
					// Adding 0.5 to an int and truncating returns the same value for non-negative
					// coordinates. A negative one moves one step toward zero, so -5 becomes -4.
					addressLP.X = (int)( addressLP.X + 0.5 );
					addressLP.Y = (int)( addressLP.Y + 0.5 );

					m_FBRect = new Rectangle(
					addressLP.X + 1,
					addressLP.Y - 3,
					addressLP.X + _imageBitWidth - 1 - ( addressLP.X + 1 ),
					addressLP.Y + imageBitHeight + 3 - ( addressLP.Y - 3 ) );
					if ( IsOverlapped(
							m_FBRect,
							startpoint,
							endpoint ) )
					{
						return false;
					}
				}//END if ((m_MVImageBitList[i].page == pageMVNumber) && (m_MVImageBitList[i] != NULL))
			}//END for (i = 0; i < iRectNum; i++)
			 //check jump address
			iRectNum = _pJumpAddressList.Count;
			for ( i = 0; i < iRectNum; i++ )
			{
				var floatingJumpAddress = _pJumpAddressList[i];
				if ( ( floatingJumpAddress != null ) && ( floatingJumpAddress.PageNumber == pageNumber ) )
				{
					floatingJumpAddress.GetPositions(
						addressLP,
						addressRP );
					addressLP.X = (int)( addressLP.X + 0.5 );
					addressLP.Y = (int)( addressLP.Y + 0.5 );
					m_FBRect = new Rectangle(
					addressLP.X,
					addressLP.Y - 3,
					addressLP.X + _imageBitWidth - addressLP.X,
					addressLP.Y + imageBitHeight + 3 - ( addressLP.Y - 3 ) );
					if ( IsOverlapped(
							m_FBRect,
							startpoint,
							endpoint ) )
					{
						return false;
					}
					//Right point
					addressRP.X = (int)( addressRP.X + 0.5 );
					addressRP.Y = (int)( addressRP.Y + 0.5 );
					m_FBRect = new Rectangle(
					addressRP.X,
					addressRP.Y - 3,
					addressRP.X + _imageBitWidth - addressRP.X,
					addressRP.Y + imageBitHeight + 3 - ( addressRP.Y - 3 ) );
					if ( IsOverlapped(
							m_FBRect,
							startpoint,
							endpoint ) )
					{
						return false;
					}
				}//END if (m_iMVImageBitNum[i].page == pageMVNumber)
			}//END for (i = 0; i < iRectNum; i++)
			return true;
		}
		/// <summary>
		/// Returns false when a stored-route segment, moved to view coordinates by IsAllOverlapped,
		/// meets a function block on the page. Block rectangles come from Position and
		/// BoundingRectangle size, inset one pixel. In trace modes 2 and 3, blocks other than the
		/// start and end block are instead grown by half the scaled point size, less that pixel.
		/// </summary>
		bool CheckAllCrossOver(Point startpoint, Point endpoint, int pageNumber)
		{
			if ( _pFBList == null )
				return false;
			int i;
			int iRectNum = _pFBList.Count;
			var wDistance = (int)( GlobalConfiguration.EditorAreaSettings.PointSize * _Scale ) >> 1;
			Rectangle m_FBRect;
			FunctionBlock.IFunctionBlock pFB = null;
			for ( i = 0; i < iRectNum; i++ )
			{
				pFB = _pFBList[i];
				if ( ( pFB.PageNumber == pageNumber ) && ( pFB != null ) )
				{
					int wWidth = pFB.BoundingRectangle.Width;
					int wHigh = pFB.BoundingRectangle.Height;
					var wPoint = pFB.Position;
					if ( ( _wTraceMode == 3 ) || ( _wTraceMode == 2 ) )
					{
						if ( ( pFB != _pBase ) && ( pFB != _pTarget ) )
						{
							// PointSize 8 at scale 1 gives wDistance 4. A block at (100,50) sized
							// 40 by 30 becomes Left 97, Top 47, Right 143, Bottom 83.
							m_FBRect = new Rectangle(
								wPoint.X + 1 - wDistance,
								wPoint.Y + 1 - wDistance,
								wPoint.X + wWidth - 1 + wDistance - ( wPoint.X + 1 - wDistance ),
								wPoint.Y + wHigh - 1 + wDistance - ( wPoint.Y + 1 - wDistance ) );
						}
						else
						{
							m_FBRect = new Rectangle(
								wPoint.X + 1,
								wPoint.Y + 1,
								wPoint.X + wWidth - 1 - ( wPoint.X + 1 ),
								wPoint.Y + wHigh - 1 - ( wPoint.Y + 1 ) );
						}
					}
					else
					{
						m_FBRect = new Rectangle(
							wPoint.X + 1,
							wPoint.Y + 1,
							wPoint.X + wWidth - 1 - ( wPoint.X + 1 ),
							wPoint.Y + wHigh - 1 - ( wPoint.Y + 1 ) );
					}
					if ( IsAllOverlapped(
							m_FBRect,
							startpoint,
							endpoint ) )
					{
						return false;
					}
				}//END if ((pFB.page == _wPage) && (pFB != null))
			}
			return true;
		}
		/// <summary>
		/// Tests a segment already in view coordinates against image bits and both jump-address
		/// positions on the page, each shifted by the scroll offset. Returns false on the first
		/// overlap. Rectangles have the bare scaled size, trimmed by a pixel at the left.
		/// CheckMoveLine(Point, Point, int) and CheckMoveCross rely on it.
		/// </summary>
		bool IsMoveLineCrossOverAddress(Point startpoint, Point endpoint, int pageNumber)
		{
			if ( _pFBList == null )
				return false;
			if ( _pFloatingAddressList == null )
				return false;
			if ( _pJumpAddressList == null )
				return false;
			//check image bit
			var addressLP = new Point();
			var addressRP = new Point();
			Rectangle m_FBRect;
			int i;
			int iRectNum = _pFloatingAddressList.Count;
			var _imageBitWidth = (int)( GlobalConfiguration.EditorAreaSettings.ProcessImageBitWidth * _Scale );
			var imageBitHeight = (int)( GlobalConfiguration.EditorAreaSettings.ProcessImageBitHeight * _Scale );
			for ( i = 0; i < iRectNum; i++ )
			{
				var m_MVImageBitList = _pFloatingAddressList[i];
				if ( ( m_MVImageBitList != null ) && ( m_MVImageBitList.PageNumber == pageNumber ) )
				{
					addressLP = m_MVImageBitList.Position;
					addressLP.X = addressLP.X;
					addressLP.Y = addressLP.Y;
					addressLP.X -= _ScrollPoint.X;
					addressLP.Y -= _ScrollPoint.Y;
					m_FBRect = new Rectangle(
					addressLP.X + 1,
					addressLP.Y,
					addressLP.X + _imageBitWidth - 1 - ( addressLP.X + 1 ),
					addressLP.Y + imageBitHeight - addressLP.Y );
					if ( IsOverlapped(
							m_FBRect,
							startpoint,
							endpoint ) )
					{
						return false;
					}
				}//END if ((m_MVImageBitList[i].page == pageMVNumber) && (m_MVImageBitList[i] != NULL))
			}//END for (i = 0; i < iRectNum; i++)
			 //check jump address
			iRectNum = _pJumpAddressList.Count;
			for ( i = 0; i < iRectNum; i++ )
			{
				var m_MVJumpAddress = _pJumpAddressList[i];
				if ( ( m_MVJumpAddress != null ) && ( m_MVJumpAddress.PageNumber == pageNumber ) )
				{
					m_MVJumpAddress.GetPositions(
						addressLP,
						addressRP );
					addressLP.X = addressLP.X;
					addressLP.Y = addressLP.Y;
					addressLP.X -= _ScrollPoint.X;
					addressLP.Y -= _ScrollPoint.Y;
					m_FBRect = new Rectangle(
					addressLP.X + 1,
					addressLP.Y,
					addressLP.X + _imageBitWidth - 1 - ( addressLP.X + 1 ),
					addressLP.Y + imageBitHeight - addressLP.Y );
					if ( IsOverlapped(
							m_FBRect,
							startpoint,
							endpoint ) )
					{
						return false;
					}
					//Right point
					addressRP.X = addressRP.X;
					addressRP.Y = addressRP.Y;
					addressRP.X -= _ScrollPoint.X;
					addressRP.Y -= _ScrollPoint.Y;
					m_FBRect = new Rectangle(
					addressRP.X + 1,
					addressRP.Y,
					addressRP.X + _imageBitWidth - 1 - addressRP.X,
					addressRP.Y + imageBitHeight - addressRP.Y );
					if ( IsOverlapped(
							m_FBRect,
							startpoint,
							endpoint ) )
					{
						return false;
					}
				}//END if (_iMVImageBitNum[i].page == pageMVNumber)
			}//END for (i = 0; i < iRectNum; i++)
			return true;
		}
		/// <summary>
		/// Inserts rect into a list kept ordered by Left. With an empty list or a single element
		/// the rect is always added. With more elements, when rect's Left is below both of the
		/// first pair, it is inserted at the front.
		/// </summary>
		void HSortRectList(List<Rectangle> pRectList, Rectangle rect)
		{//按横坐标小->大排序
			if ( pRectList == null )
				return;
			if ( pRectList.Count == 0 )
			{
				pRectList.Insert(
					0,
					rect );
				return;
			}//END if (pRectList.size() == 0)
			Rectangle leftRect;
			if ( 1 == pRectList.Count )
			{
				leftRect = pRectList[0];
				if ( leftRect.Left >= rect.Left )
				{
					pRectList.Insert(
						0,
						rect );
				}
				else
				{
					pRectList.Insert(
						pRectList.Count,
						rect );
				}
				return;
			}
			{
				Rectangle rightRect;
				var count = pRectList.Count;
				// Walks neighbouring pairs. With Lefts 10, 30, 50 and a new Left 40, the first
				// pair fails and the second fits, so rect lands at index 2. A new Left 60 matches
				// no pair and falls through to the append below.
				for ( var i = 0; i < ( count - 1 ); i++ )
				{
					leftRect = pRectList[i];
					rightRect = pRectList[i + 1];
					// A rect falling strictly between neighbours goes in at index i + 1, that is,
					// right after leftRect.
					if ( ( leftRect.Left < rect.Left ) && ( rect.Left < rightRect.Left ) )
					{
						pRectList.Insert(
							i + 1,
							rect );
						return;
					}
					if ( ( leftRect.Left > rect.Left ) && ( rightRect.Left > rect.Left ) )
					{
						pRectList.Insert(
							i,
							rect );
						return;
					}//END if ((leftRect.left > rect.left) && (rightRect.left > rect.left))
				}//END for (i = 0; i < iCount; i++)
			}
			pRectList.Insert(
				pRectList.Count,
				rect );
		}
		/// <summary>
		/// Same scheme as HSortRectList, but ordered by Top. A rect whose Top is not between any
		/// pair is appended at the end.
		/// </summary>
		void SortRectList(List<Rectangle> pRectList, Rectangle rect)
		{
			if ( pRectList == null )
				return;
			if ( pRectList.Count == 0 )
			{
				pRectList.Insert(
					0,
					rect );
				return;
			}//END if (pRectList.size() == 0)
			Rectangle upRect;
			if ( 1 == pRectList.Count )
			{
				upRect = pRectList[0];
				if ( upRect.Top >= rect.Top )
				{
					pRectList.Insert(
						0,
						rect );
				}
				else
				{
					pRectList.Insert(
						pRectList.Count,
						rect );
				}
				return;
			}//END if (1 == pRectList.size())
			{
				Rectangle downRect;
				var count = pRectList.Count;
				for ( var i = 0; i < ( count - 1 ); i++ )
				{
					upRect = pRectList[i];
					downRect = pRectList[i + 1];
					// Tops 5 and 20 with a new Top 12 fit the first pair, giving 5, 12, 20.
					if ( ( upRect.Top < rect.Top ) && ( rect.Top < downRect.Top ) )
					{
						pRectList.Insert(
							i + 1,
							rect );
						return;
					}
					if ( ( upRect.Top > rect.Top ) && ( downRect.Top > rect.Top ) )
					{
						pRectList.Insert(
							i,
							rect );
						return;
					}//END if ((upRect.top > rect.top) && (downRect.top > rect.top))
				}//END for (i = 0; i < iCount; i++)
			}
			pRectList.Insert(
				pRectList.Count,
				rect );
		}//END void SortRectList(vector<Rectangle*>* pRectList, Rectangle *rect)
		/// <summary>
		/// Collects every obstacle on the page that the leg meets once grown by the scaled point
		/// size, then lets CyclicAddCrackLine pick one detour point. Hits are stored at their
		/// ungrown size in two lists: pLeftRectList is ordered by Top through SortRectList, and
		/// pUpRectList by Left through HSortRectList. Any null list returns true with no detour.
		/// </summary>
		bool CyclicRerouteLine(Point startpoint, Point endpoint, List<Point> pPointList, Point basepoint, Point targetpoint, ref Point lastpoint, int pageNumber)
		{
			if ( _pFBList == null )
				return true;
			if ( _pFloatingAddressList == null )
				return true;
			if ( _pJumpAddressList == null )
				return true;
			if ( pPointList == null )
				return true;
			var addressLP = new Point();
			var addressRP = new Point();
			Rectangle m_FBRect;
			// Clearance used to grow obstacles for the overlap test. PointSize 8 at scale 1.5
			// gives 12.
			var wDist = (int)( GlobalConfiguration.EditorAreaSettings.PointSize * _Scale );
			var pLeftRectList = new List<Rectangle>();
			var pUpRectList = new List<Rectangle>();
			var iRectNum = _pFloatingAddressList.Count;
			// The width is widened by half the unscaled point size before scaling. Width 20 with
			// PointSize 8 at scale 1.5 gives 36.
			var _imageBitWidth = (int)( ( GlobalConfiguration.EditorAreaSettings.ProcessImageBitWidth + ( GlobalConfiguration.EditorAreaSettings.PointSize >> 1 ) ) * _Scale );
			var imageBitHeight = (int)( GlobalConfiguration.EditorAreaSettings.ProcessImageBitHeight * _Scale );
			int i;
			for ( i = 0; i < iRectNum; i++ )
			{
				var floatingImageBit = _pFloatingAddressList[i];
				if ( ( floatingImageBit.PageNumber == pageNumber ) && ( floatingImageBit != null ) )
				{
					addressLP = floatingImageBit.Position;
					addressLP.X = addressLP.X;
					addressLP.Y = addressLP.Y;
					addressLP.X -= _ScrollPoint.X;
					addressLP.Y -= _ScrollPoint.Y;
					m_FBRect = new Rectangle(
					addressLP.X - wDist,
					addressLP.Y - wDist,
					addressLP.X + _imageBitWidth + wDist - ( addressLP.X - wDist ),
					addressLP.Y + imageBitHeight + wDist - ( addressLP.Y - wDist ) );
					if ( IsOverlapped(
							m_FBRect,
							startpoint,
							endpoint ) )
					{
						// Removing the clearance again keeps the bare obstacle, so detour points
						// computed from it sit the gap beyond the obstacle itself.
						m_FBRect = new Rectangle(
							m_FBRect.Left + wDist,
							m_FBRect.Top + wDist,
							m_FBRect.Right - wDist - ( m_FBRect.Left + wDist ),
							m_FBRect.Bottom - wDist - ( m_FBRect.Top + wDist ) );
						SortRectList(
							pLeftRectList,
							m_FBRect );
						HSortRectList(
							pUpRectList,
							m_FBRect );
					}
				}//END if ((m_MVImageBitList[i].page == pageMVNumber) && (m_MVImageBitList[i] != NULL))
			}//END for (i = 0; i < iRectNum; i++)
			var iJumpAddressNum = _pJumpAddressList.Count;
			for ( i = 0; i < iJumpAddressNum; i++ )
			{
				var floatingJumpAddress = _pJumpAddressList[i];
				if ( ( floatingJumpAddress.PageNumber == pageNumber ) && ( floatingJumpAddress != null ) )
				{
					floatingJumpAddress.GetPositions(
						addressLP,
						addressRP );
					addressLP.X = addressLP.X;
					addressLP.Y = addressLP.Y;
					addressLP.X -= _ScrollPoint.X;
					addressLP.Y -= _ScrollPoint.Y;
					m_FBRect = new Rectangle(
					addressLP.X - wDist,
					addressLP.Y - wDist,
					addressLP.X + _imageBitWidth + wDist - ( addressLP.X - wDist ),
					addressLP.Y + imageBitHeight + wDist - ( addressLP.Y - wDist ) );
					if ( IsOverlapped(
							m_FBRect,
							startpoint,
							endpoint ) )
					{
						m_FBRect = new Rectangle(
							m_FBRect.Left + wDist,
							m_FBRect.Top + wDist,
							m_FBRect.Right - wDist - ( m_FBRect.Left + wDist ),
							m_FBRect.Bottom - wDist - ( m_FBRect.Top + wDist ) );
						SortRectList(
							pLeftRectList,
							m_FBRect );
						HSortRectList(
							pUpRectList,
							m_FBRect );
					}
					//Calc right address
					addressRP.X = (int)( addressRP.X + 0.5 );
					addressRP.Y = (int)( addressRP.Y + 0.5 );
					addressRP.X -= _ScrollPoint.X;
					addressRP.Y -= _ScrollPoint.Y;
					m_FBRect = new Rectangle(
					addressRP.X - wDist,
					addressRP.Y - wDist,
					addressRP.X + _imageBitWidth + wDist - ( addressRP.X - wDist ),
					addressRP.Y + imageBitHeight + wDist - ( addressRP.Y - wDist ) );
					if ( IsOverlapped(
							m_FBRect,
							startpoint,
							endpoint ) )
					{
						m_FBRect = new Rectangle(
							m_FBRect.Left + wDist,
							m_FBRect.Top + wDist,
							m_FBRect.Right - wDist - ( m_FBRect.Left + wDist ),
							m_FBRect.Bottom - wDist - ( m_FBRect.Top + wDist ) );
						SortRectList(
							pLeftRectList,
							m_FBRect );
						HSortRectList(
							pUpRectList,
							m_FBRect );
					}
				}//END if (m_MVImageBitList[i].page == pageMVNumber)
			}//END for (i = 0; i < iJumpAddressNum; i++)
			// Function blocks are grown by wDist for the overlap test, but stored at Position with
			// their BoundingRectangle size.
			var iNum = _pFBList.Count;
			for ( i = 0; i < iNum; i++ )
			{
				var pFB = _pFBList[i];
				if ( ( pFB != null ) && ( pFB.PageNumber == pageNumber ) )
				{
					int wWidth = pFB.BoundingRectangle.Width;
					int wHeight = pFB.BoundingRectangle.Height;
					var wPoint = pFB.Position;
					m_FBRect = new Rectangle(
						wPoint.X - wDist,
						wPoint.Y - wDist,
						wPoint.X + wWidth + wDist - ( wPoint.X - wDist ),
						wPoint.Y + wHeight + wDist - ( wPoint.Y - wDist ) );
					if ( IsOverlapped(
						m_FBRect,
						startpoint,
						endpoint ) )
					{
						m_FBRect = new Rectangle(
							wPoint.X,
							wPoint.Y,
							wPoint.X + wWidth - wPoint.X,
							wPoint.Y + wHeight - wPoint.Y );
						SortRectList(
							pLeftRectList,
							m_FBRect );
						HSortRectList(
							pUpRectList,
							m_FBRect );
					}
				}//END if ((pFB != NULL) && (pFB.wPage == _wPage))
			}//END for (i = 0; i < iNum; i++)
			// The two lists are local, so each call decides from the obstacles of this one leg
			// only.
			return CyclicAddCrackLine(
										pPointList,
										pLeftRectList,
										pUpRectList,
										basepoint,
										targetpoint,
										startpoint,
										endpoint,
										ref lastpoint );
		}
		/// <summary>
		/// Adds at most one detour point for a blocked leg and writes it to lastpoint too,
		/// returning false so TraceRoute restarts there. Returns true and adds nothing when no rule
		/// applies or a list is null. Horizontal legs are handled first against the obstacle met
		/// first in left-right order, then any leg against the one met first in top-bottom order.
		/// Detour points share startpoint's row or column.
		/// </summary>
		bool CyclicAddCrackLine(
						List<Point> pPointList,
						List<Rectangle> pRectList,
						List<Rectangle> pHRectList,
						Point basepoint,
						Point targetpoint,
						Point startpoint,
						Point endpoint,
						ref Point lastpoint)
		{
			if ( pPointList == null )
				return true;
			if ( pRectList == null )
				return true;
			if ( pHRectList == null )
				return true;
			Rectangle rect, leftRect;
			var point = new Point();
			var HorY = 0;
			// Gap kept to obstacle edges. PointSize 7 at scale 1.5 gives 12.
			var _PointSize = (int)( ( GlobalConfiguration.EditorAreaSettings.PointSize + 1 ) * _Scale );
			var tmppoint = new Point(
									0,
									0 );
			// Index 1 holds the point stored before the newest one, moved to view coordinates. It
			// tells from which side the line arrived, and stays (0,0) when the list has one point
			// or none.
			if ( pPointList.Count > 1 )
			{
				tmppoint = pPointList[1];
				tmppoint.X -= _ScrollPoint.X;
				tmppoint.Y -= _ScrollPoint.Y;
			}
			// pHRectList is ordered by Left. Index 0 is the first obstacle met when heading right,
			// and the last entry the first met when heading left.
			if ( pHRectList.Count != 0 )
			{
				if ( startpoint.X < endpoint.X )
				{
					rect = pHRectList[0];
				}
				else
				{
					rect = pHRectList[( pHRectList.Count - 1 )];
				}
				if ( startpoint.Y == endpoint.Y )
				{
					// An obstacle lying wholly between a rightward leg's ends is passed above or
					// below. It goes below Bottom when startpoint.Y is greater than basepoint.Y,
					// above Top when smaller, and at equal Y on the nearer edge.
					if ( ( rect.Left >= startpoint.X ) && ( rect.Right <= endpoint.X ) )
					{
						if ( startpoint.Y > basepoint.Y )
						{
							HorY = rect.Bottom + _PointSize;
							point.Y = HorY;
							point.X = startpoint.X;
							AddPointList(
										pPointList,
										point );
							lastpoint.X = point.X;
							lastpoint.Y = point.Y;
							return false;
						}
						else if ( startpoint.Y < basepoint.Y )
						{
							HorY = rect.Top - _PointSize;
							point.Y = HorY;
							point.X = startpoint.X;
							AddPointList(
										pPointList,
										point );
							lastpoint.X = point.X;
							lastpoint.Y = point.Y;
							return false;
						}
						else
						{
							if ( Math.Abs(
											startpoint.Y - rect.Top ) < Math.Abs(
																	startpoint.Y - rect.Bottom ) )
							{
								HorY = rect.Top - _PointSize;
							}
							else
							{
								HorY = rect.Bottom + _PointSize;
							}
							point.Y = HorY;
							point.X = startpoint.X;
							AddPointList(
										pPointList,
										point );
							lastpoint.X = point.X;
							lastpoint.Y = point.Y;
							return false;
						}//END if (startpoint.y > basepoint.y)
					}
					else
					{
						// With an end inside the obstacle and startpoint at a different Y from
						// targetpoint, Top is chosen when the previous point and Top minus the gap
						// lie on opposite sides of startpoint vertically; otherwise Bottom is
						// chosen.
						if ( ( rect.Contains(startpoint) ) || ( rect.Contains(endpoint) ) )
						{
							if ( startpoint.Y > targetpoint.Y )
							{
								// Start Y 100, previous Y 140, Top minus gap 80: 40 times -20 is
								// negative, so the detour goes above the obstacle.
								if ( ( tmppoint.Y - startpoint.Y ) * ( ( rect.Top - _PointSize ) - startpoint.Y ) < 0 )
								{
									HorY = rect.Top - _PointSize;
								}
								else
								{
									HorY = rect.Bottom + _PointSize;
								}
								point.Y = HorY;
								point.X = startpoint.X;
								AddPointList(
											pPointList,
											point );
								lastpoint.X = point.X;
								lastpoint.Y = point.Y;
								return false;
							}
							//>>>>>>>>>>>>>>>>>>>>>>
							else if ( startpoint.Y < targetpoint.Y )
							{
								if ( ( tmppoint.Y - startpoint.Y ) * ( ( rect.Top - _PointSize ) - startpoint.Y ) < 0 )
								{
									HorY = rect.Top - _PointSize;
								}
								else
								{
									HorY = rect.Bottom + _PointSize;
								}
								point.Y = HorY;
								point.X = startpoint.X;
								AddPointList(
											pPointList,
											point );
								lastpoint.X = point.X;
								lastpoint.Y = point.Y;
								return false;
							}
							else
							{
								// At the same Y as targetpoint the detour is sideways instead.
								// HorY then holds an X, Left or Right beyond the nearer side.
								if ( Math.Abs(
												startpoint.X - rect.Left ) < Math.Abs(
																								startpoint.X - rect.Right ) )
								{
									HorY = rect.Left - _PointSize;
								}
								else
								{
									HorY = rect.Right + _PointSize;
								}
								point.Y = startpoint.Y;
								point.X = HorY;
								AddPointList(
											pPointList,
											point );
								lastpoint.X = point.X;
								lastpoint.Y = point.Y;
								return false;
							}
						}//end if ((rect.contains(startpoint)) || (rect.contains(endpoint)))
						else
						{
							// A leftward leg with the obstacle wholly between its ends goes to the
							// side opposite the previous point. If it arrived level, it goes above
							// when startpoint lies below targetpoint and below otherwise.
							if ( ( rect.Right < startpoint.X ) && ( rect.Left > endpoint.X ) )
							{
								if ( startpoint.Y == tmppoint.Y )
								{
									if ( startpoint.Y > targetpoint.Y )
									{
										HorY = rect.Top - _PointSize;
									}
									else
									{
										HorY = rect.Bottom + _PointSize;
									}
								}
								else if ( startpoint.Y < tmppoint.Y )
								{
									HorY = rect.Top - _PointSize;
								}
								else
								{
									HorY = rect.Bottom + _PointSize;
								}
								point.Y = HorY;
								point.X = startpoint.X;
								AddPointList(
											pPointList,
											point );
								lastpoint.X = point.X;
								lastpoint.Y = point.Y;
								return false;
							}
						}//END if (rect.right> startpoint.x &&  rect.left>endpoint.x)
					}//END if((rect.left>=startpoint.x) && (rect.right<=endpoint.x))
				}//END if (startpoint.y == endpoint.y)
			}
			// pRectList is ordered by Top, so a downward leg takes the first entry and any other
			// leg the last, which is the obstacle met first going up.
			if ( pRectList.Count != 0 )
			{
				if ( startpoint.Y < endpoint.Y )
				{
					leftRect = pRectList[0];
				}
				else
				{
					leftRect = pRectList[pRectList.Count - 1];
				}
				// With neither end inside the obstacle, a zero-length leg just stores endpoint.
				// Other legs get a detour at startpoint's Y, on the side chosen by where
				// startpoint lies relative to targetpoint or basepoint.
				if ( ( !leftRect.Contains(startpoint) ) && ( !leftRect.Contains(endpoint) ) )
				{
					if ( startpoint == endpoint )
					{
						point = endpoint;
						AddPointList(
									pPointList,
									point );
						lastpoint.X = point.X;
						lastpoint.Y = point.Y;
						return false;
					}
					if ( startpoint.X == endpoint.X )
					{
						if ( startpoint.Y > targetpoint.Y )
						{
							if ( startpoint.X > targetpoint.X )
							{
								HorY = leftRect.Left - _PointSize;
							}
							else if ( startpoint.X < targetpoint.X )
							{
								HorY = leftRect.Right + _PointSize;
							}
							else
							{
								HorY = leftRect.Left - _PointSize;
							}
							point.Y = startpoint.Y;
							point.X = HorY;
							AddPointList(
										pPointList,
										point );
							lastpoint.X = point.X;
							lastpoint.Y = point.Y;
							return false;
						}
						//>>>>>>>>>>>>>>>>>>>>>>>>
						else if ( startpoint.Y < targetpoint.Y )
						{
							if ( startpoint.X > basepoint.X )
							{
								HorY = leftRect.Right + _PointSize;
							}
							else
							{
								HorY = leftRect.Left - _PointSize;
							}
							point.Y = startpoint.Y;
							point.X = HorY;
							if ( startpoint == endpoint )
							{
								point = startpoint;
							}
							AddPointList(
										pPointList,
										point );
							lastpoint.X = point.X;
							lastpoint.Y = point.Y;
							return false;
						}
						else if ( startpoint.Y == targetpoint.Y )
						{
							if ( Math.Abs(
											startpoint.Y - leftRect.Top ) < Math.Abs(
																						startpoint.Y - leftRect.Bottom ) )
							{
								HorY = leftRect.Top - _PointSize;
							}
							else
							{
								HorY = leftRect.Bottom + _PointSize;
							}
							point.Y = startpoint.Y;
							point.X = HorY;
							AddPointList(
										pPointList,
										point );
							lastpoint.X = point.X;
							lastpoint.Y = point.Y;
							return false;
						}//END if (startpoint.y > targetpoint.y)
					}
					else
					{
						if ( startpoint.Y > targetpoint.Y )
						{
							if ( startpoint.X >= targetpoint.X )
							{
								HorY = leftRect.Right + _PointSize;
							}
							else
							{
								HorY = leftRect.Left - _PointSize;
							}
							point.Y = startpoint.Y;
							point.X = HorY;
							AddPointList(
										pPointList,
										point );
							lastpoint.X = point.X;
							lastpoint.Y = point.Y;
							return false;
						}
						//>>>>>>>>>>>>>>>>>>
						else if ( startpoint.Y < targetpoint.Y )
						{
							if ( startpoint.X > leftRect.Right )
							{
								HorY = leftRect.Right + _PointSize;
							}
							else
							{
								HorY = leftRect.Left - _PointSize;
							}
							point.Y = startpoint.Y;
							point.X = HorY;
							AddPointList(
										pPointList,
										point );
							lastpoint.X = point.X;
							lastpoint.Y = point.Y;
							return false;
						}
						//>>>>>>>>>>>>>>>>>>>>>
						else if ( startpoint.Y == targetpoint.Y )
						{
							if ( startpoint.X > targetpoint.X )
							{
								HorY = leftRect.Left - _PointSize;
							}
							else if ( startpoint.X < targetpoint.X )
							{
								HorY = leftRect.Right + _PointSize;
							}
							point.Y = startpoint.Y;
							point.X = HorY;
							AddPointList(
										pPointList,
										point );
							lastpoint.X = point.X;
							lastpoint.Y = point.Y;
							return false;
						}//END if (startpoint.y > targetpoint.y)
					}
				}//END if ((leftRect.contains(startpoint) || leftRect.contains(endpoint)))
				else
				{
					// With an end inside the obstacle and startpoint at a different Y from
					// targetpoint, the detour goes beyond Left when startpoint is at or right of
					// targetpoint, and beyond Right otherwise.
					if ( startpoint.Y > targetpoint.Y )
					{
						if ( startpoint.X >= targetpoint.X )
						{
							HorY = leftRect.Left - _PointSize;
						}
						else
						{
							HorY = leftRect.Right + _PointSize;
						}
						point.Y = startpoint.Y;
						point.X = HorY;
						AddPointList(
									pPointList,
									point );
						lastpoint.X = point.X;
						lastpoint.Y = point.Y;
						return false;
					}
					//>>>>
					else if ( startpoint.Y < targetpoint.Y )
					{
						if ( startpoint.X >= targetpoint.X )
						{
							HorY = leftRect.Left - _PointSize;
						}
						else
						{
							HorY = leftRect.Right + _PointSize;
						}
						point.Y = startpoint.Y;
						point.X = HorY;
						AddPointList(
									pPointList,
									point );
						lastpoint.X = point.X;
						lastpoint.Y = point.Y;
						return false;
					}
					//>>>>
					else if ( startpoint.Y == targetpoint.Y )
					{
						if ( startpoint.X > targetpoint.X )
						{
							HorY = leftRect.Left - _PointSize;
						}
						else if ( startpoint.X < targetpoint.X )
						{
							HorY = leftRect.Right + _PointSize;
						}
						point.Y = startpoint.Y;
						point.X = HorY;
						AddPointList(
									pPointList,
									point );
						lastpoint.X = point.X;
						lastpoint.Y = point.Y;
						return false;
					}//END if (startpoint.y > targetpoint.y)
				}//END if ((leftRect.contains(startpoint) || leftRect.contains(endpoint)))
			}//END if (pRectList->size() != 0)
			// No rule fired: nothing was added and lastpoint is unchanged, so TraceRoute treats
			// the leg as passable.
			return true;
		}//END void CyclicAddCrackLine
		/// <summary>
		/// Function-block counterpart of the address search in GetCrossOverAddress. For each block
		/// on the page that the leg overlaps, a point clear of it is computed and replaces
		/// crosspoint when nearer startpoint than dwDistance and any earlier block. Returns false
		/// when any block is crossed or a list is null, true otherwise.
		/// </summary>
		bool GetCrossOver(IList<Point> pPointList, Point startpoint, Point endpoint, ref Point crosspoint, uint dwDistance, int pageNumber)
		{
			if ( _pFBList == null )
				return false;
			if ( _pFloatingAddressList == null )
				return false;
			if ( _pJumpAddressList == null )
				return false;
			if ( pPointList == null )
				return false;
			var bResult = true;
			int i;
			int iRectNum = _pFBList.Count;
			var wDistance = (int)( ( GlobalConfiguration.EditorAreaSettings.PointSize + 1 ) * _Scale );
			Rectangle m_FBRect;
			FunctionBlock.IFunctionBlock pFB;
			var tmppoint = new Point(
									0,
									0 );
			uint minDist = dwDistance;
			for ( i = 0; i < iRectNum; i++ )
			{
				pFB = _pFBList[i];
				if ( ( pFB.PageNumber == pageNumber ) && ( pFB != null ) )
				{
					int wWidth = pFB.BoundingRectangle.Width;
					int wHigh = pFB.BoundingRectangle.Height;
					var wPoint = pFB.Position;
					// Blocks are widened horizontally only. PointSize 7 at scale 1 gives wDistance
					// 8, so a block at (100,50) sized 40 by 30 is tested as Left 93, Right 147,
					// Top 50, Bottom 80.
					m_FBRect = new Rectangle(
												wPoint.X - wDistance + 1,
												wPoint.Y,
												wPoint.X + wWidth + wDistance - 1 - ( wPoint.X - wDistance + 1 ),
												wPoint.Y + wHigh - wPoint.Y );
					if ( IsOverlapped(
									m_FBRect,
									startpoint,
									endpoint ) )
					{
						// Vertical legs get a point wDistance above Top. The exception is an
						// upward leg starting outside and at least as close to Bottom as to Top,
						// which gets a point wDistance below Bottom.
						if ( startpoint.X == endpoint.X )
						{
							if ( startpoint.Y > endpoint.Y )
							{
								if ( m_FBRect.Contains(startpoint) )
								{
									//循环点距FunctionBlock的距离
									tmppoint.X = startpoint.X;
									tmppoint.Y = m_FBRect.Top - wDistance;
								}
								else if ( Math.Abs(
													m_FBRect.Bottom - startpoint.Y ) > Math.Abs(
																								m_FBRect.Top - startpoint.Y ) )
								{
									tmppoint.X = startpoint.X;
									tmppoint.Y = m_FBRect.Top - wDistance;
								}
								else
								{
									tmppoint.X = startpoint.X;
									tmppoint.Y = m_FBRect.Bottom + wDistance;
								}
							}
							else
							{
								if ( m_FBRect.Contains(startpoint) )
								{
									tmppoint.X = startpoint.X;
									tmppoint.Y = m_FBRect.Top - wDistance;
								}
								else
								{
									tmppoint.X = startpoint.X;
									tmppoint.Y = m_FBRect.Top - wDistance;
								}
							}
						}//END if (startpoint->x == endpoint->x)
						// Horizontal legs get a point on the block's Left or Right edge: the exit
						// side when starting inside, the entry side otherwise.
						if ( endpoint.Y == startpoint.Y )
						{
							if ( startpoint.X > endpoint.X )
							{
								if ( m_FBRect.Contains(startpoint) )
								{
									tmppoint.X = m_FBRect.Left;
									tmppoint.Y = startpoint.Y;
								}
								else
								{
									tmppoint.X = m_FBRect.Right;
									tmppoint.Y = endpoint.Y;
								}
							}
							else
							{
								if ( m_FBRect.Contains(startpoint) )
								{
									tmppoint.X = m_FBRect.Right;
									tmppoint.Y = startpoint.Y;
								}
								else
								{
									tmppoint.X = m_FBRect.Left;
									tmppoint.Y = startpoint.Y;
								}
							}
						}//END if (endpoint->y == startpoint->y)
						bResult = false;
						//is nearer than up point
						if ( minDist > CalcDistance(
												tmppoint,
												startpoint ) )
						{
							minDist = CalcDistance(
									tmppoint,
									startpoint );
							crosspoint = tmppoint;
						}
					}//END if (IsOverlapped(m_FBRect, startpoint, endpoint))
				}
			}//END for (i = 0; i < iRectNum; i++)
			return bResult;
		}
		/// <summary>
		/// Returns false when start or end lies strictly inside a segment of pLine's relay points
		/// that is on the same vertical or horizontal line as start. Only start's X or Y decides
		/// that a segment is on the same line. Against (5,10)-(5,30), start (5,30) passes and start
		/// (5,20) fails. A null pLine gives false.
		/// </summary>
		bool CheckOverLine(Point start, Point end, ConnectionLine pLine)
		{
			if ( pLine == null )
			{
				return false;
			}
			{
				Point point1, point2;
				for ( var i = 0; i < ( pLine._RelayPointList.Count - 1 ); i++ )
				{
					point1 = pLine._RelayPointList[i];
					point2 = pLine._RelayPointList[i + 1];
					if (
						( point1.X == point2.X )
						&& ( start.X == point2.X ) )
					{
						if ( point1.Y > point2.Y )
						{
							if ( ( point1.Y > start.Y ) && ( start.Y > point2.Y ) )
							{
								return false;
							}
							if ( ( point1.Y > end.Y ) && ( end.Y > point2.Y ) )
							{
								return false;
							}
						}
						else
						{
							if ( ( point2.Y > start.Y ) && ( start.Y > point1.Y ) )
							{
								return false;
							}
							if ( ( point2.Y > end.Y ) && ( end.Y > point1.Y ) )
							{
								return false;
							}
						}//END if (point1.y > point2.y)
					}
					else if (
								( point1.Y == point2.Y )
								&& ( start.Y == point2.Y ) )
					{
						if ( point1.X > point2.X )
						{
							if ( ( point1.X > start.X ) && ( start.X > point2.X ) )
							{
								return false;
							}
							if ( ( point1.X > end.X ) && ( end.X > point2.X ) )
							{
								return false;
							}
						}
						else
						{
							if ( ( point2.X > start.X ) && ( start.X > point1.X ) )
							{
								return false;
							}
							if ( ( point2.X > end.X ) && ( end.X > point1.X ) )
							{
								return false;
							}
						}//END if (point1.x > point2.x)
					}//END if ((start->x == end->x) && (start->x == pNext->x))
				}//END if ((start->y == end->y) && (start->y == pNext->y))
			}
			return true;
		}
		/// <summary>
		/// Returns false when a segment, already in view coordinates, meets a block on the page.
		/// The block is taken at Position with BoundingRectangle size, and IsIncludedRect's
		/// one-pixel shrink lets the segment run along its border.
		/// </summary>
		bool CheckCrossFBOver(Point startpoint, Point endpoint, int pageNumber)
		{
			int i;
			int iRectNum = _pFBList.Count;
			Rectangle m_FBRect;
			FunctionBlock.IFunctionBlock pFB = null;
			for ( i = 0; i < iRectNum; i++ )
			{
				pFB = _pFBList[i];
				if ( ( pFB != null ) && ( pFB.PageNumber == pageNumber ) )
				{
					int wWidth = pFB.BoundingRectangle.Width;
					int wHigh = pFB.BoundingRectangle.Height;
					var wPoint = pFB.Position;

					m_FBRect = new Rectangle(
						wPoint.X,
						wPoint.Y,
						wWidth,
						wHigh );
					if ( IsIncludedRect(
							m_FBRect,
							startpoint,
							endpoint ) )
					{
						return false;
					}
				}//END if ((pFB != NULL) && (pFB.wPage == _wPage))
			}//END for (i = 0; i < iRectNum; i++)
			return true;
		}
		/// <summary>
		/// Rescales stored points from scale fScale to _Scale. Each point is divided back to
		/// unscaled units, then multiplied, each step adding 0.5 before truncating. Null or empty
		/// lists are left alone; fScale must be non-zero.
		/// </summary>
		void ZoomLine(IList<Point> pPointList, float fScale)
		{
			if ( pPointList == null )
			{
				return;
			}
			if ( pPointList.Count == 0 )
			{
				return;
			}
			var tmpList = new List<Point>();
			var count = pPointList.Count;
			Point point;
			for ( var i = 0; i < count; i++ )
			{
				point = pPointList[i];
				// Point (30,45) from scale 1.5 to 2: 30.5/1.5 truncates to 20 and 45.5/1.5 to 30,
				// then 20.5*2 gives 41 and 30.5*2 gives 61.
				point.X = (int)( ( point.X + 0.5 ) / fScale );
				point.Y = (int)( ( point.Y + 0.5 ) / fScale );
				tmpList.Add(
							point );
			}
			// The list is refilled in place, so the line holding it sees the new points.
			pPointList.Clear(); // Remove All()
			count = tmpList.Count;
			for ( var i = 0; i < count; i++ )
			{
				point = tmpList[i];
				point.X = (int)( (float)( point.X + 0.5 ) * _Scale );
				point.Y = (int)( (float)( point.Y + 0.5 ) * _Scale );
				pPointList.Add(
							point );
			}
			_oldScale = _Scale;
		}
		/// <summary>
		/// Adjusts only basePoint, which TraceLine fills with its reroutePoint; target is never
		/// changed. When basePoint lies above slead and the midpoint between basePoint and target
		/// is not level with slead, basePoint moves just above baseRect's Top or just below its
		/// Bottom, on the side where the midpoint lies.
		/// </summary>
		void Normalize(Point slead, ref Point basePoint, ref Point target, Rectangle baseRect)
		{
			var _PointSize = (int)( GlobalConfiguration.EditorAreaSettings.PointSize * _Scale );
			var middle = new Point(
				0,
				( basePoint.Y + target.Y ) >> 1 );
			// Start Y 100, reroute Y 72, end-side Y 158 give midpoint 115. (72-100) times 15 is
			// negative and 115 lies below 100, so the reroute moves to Bottom plus the gap.
			if ( ( basePoint.Y - slead.Y ) * Math.Abs(
													middle.Y - slead.Y ) < 0 )
			{
				if ( ( middle.Y - slead.Y ) < 0 )
				{
					basePoint.Y = baseRect.Top - _PointSize;
				}
				else
				{
					basePoint.Y = baseRect.Bottom + _PointSize;
				}
			}
		}
		/// <summary>
		/// Rebuilds a route into pPointList, which is cleared first. Stubs one gap outside each pin
		/// are computed. When baseP is left of or at the same X as target, TraceRoute joins the
		/// stubs directly. Otherwise the route leaves the start block vertically and arrives beside
		/// the end block, with TraceRoute joining those two points. Because every add goes to the
		/// front, the finished list runs from target back to baseP.
		/// </summary>
		void TraceLine(ConnectionLine pBaseLine, List<Point> pPointList, Point baseP, Point target, Interfaces.IConnectionPoint pStart, Interfaces.IConnectionPoint pEnd)
		{
			if ( ( pBaseLine == null ) || ( pPointList == null ) || ( pStart == null ) || ( pEnd == null ) )
				return;
			pPointList.Clear(); // try clean in deft
			var start = new Point();
			var end = new Point();
			var reroutePoint = new Point();
			var basePoint = new Point();
			// Gap between a pin and its stub. PointSize 7 at scale 2 gives 16, so start sits 16
			// right of baseP and end 16 left of target.
			var _PointSize = (int)( ( GlobalConfiguration.EditorAreaSettings.PointSize + 1 ) * _Scale );
			end.X = target.X - _PointSize;
			end.Y = target.Y;
			start.X = baseP.X + _PointSize;
			start.Y = baseP.Y;
			if ( baseP.X <= target.X )
			{
				AddPointList(
						pPointList,
						baseP );
				AddPointList(
						pPointList,
						start );
				AddPointToList(
						pPointList,
						start );
				AddPointToList(
						pPointList,
						start );//先在起点前插入三个点，为origin(起点)和base(位于起点的FunctionBlock)相等而准备
				// TraceRoute's recursion limit reads this counter, so it must be reset before each
				// new route or an earlier route's count would cut this one short.
				_dwTrace = 0;
				TraceRoute(
							pBaseLine,
							pPointList,
							start,
							end,
							start,
							end );
				// After routing, end is stored through AddPointList and then twice more,
				// unchecked, through AddPointToList, mirroring the start side, before target
				// closes the list.
				AddPointList(
							pPointList,
							end );
				AddPointToList(
								pPointList,
								end );
				AddPointToList(
								pPointList,
								end );
				AddPointList(
							pPointList,
							target );
			}
			else
			{
				// The casts to IDrawCommon throw InvalidCastException when a pin's parent does not
				// implement it.
				var startRect = ( (Interfaces.IDrawCommon)pStart.GetParent() ).BoundingRectangle;
				var endRect = ( (Interfaces.IDrawCommon)pEnd.GetParent() ).BoundingRectangle;
				// A target below the start leaves the start block below its Bottom, otherwise
				// above its Top. The end-side point mirrors this on the end block, on the side
				// facing the start.
				if ( ( end.Y > start.Y ) )
				{
					reroutePoint.X = start.X;
					reroutePoint.Y = startRect.Bottom + _PointSize;
				}
				else
				{
					reroutePoint.X = start.X;
					reroutePoint.Y = startRect.Top - _PointSize;
				}
				if ( ( end.Y > start.Y ) )
				{
					basePoint.X = end.X;
					basePoint.Y = endRect.Top - _PointSize;
				}
				else
				{
					basePoint.X = end.X;
					basePoint.Y = endRect.Bottom + _PointSize;
				}
				// Normalize may move reroutePoint to the other side of the start block, depending
				// on where the midpoint to the end-side point lies relative to start.
				Normalize(
						start,
						ref reroutePoint,
						ref basePoint,
						startRect );
				AddPointList(
						pPointList,
						baseP );
				AddPointToList(
						pPointList,
						start );
				AddPointList(
						pPointList,
						reroutePoint );
				_dwTrace = 0;
				TraceRoute(
							pBaseLine,
							pPointList,
							reroutePoint,
							basePoint,
							reroutePoint,
							basePoint );
				AddPointList(
							pPointList,
							basePoint );
				AddPointList(
							pPointList,
							end );
				// This second add of end equals the front and is dropped by AddPointList's
				// duplicate check while the list is within MaxPointNumber.
				AddPointList(
							pPointList,
							end );
				AddPointList(
							pPointList,
							target );
			}//END if (origin.x <= target.x)
		}
		/// <summary>
		/// Recursively lays a path from start toward end: a leg to middle, a leg to rightRoute and
		/// a leg to end, each tested and stored by CheckTracePoint. On the first leg that yields a
		/// detour, recursion restarts from the detour point savety toward target, which TraceLine
		/// sets to the same point as end. basePoint and target pass unchanged through every level.
		/// </summary>
		void TraceRoute(ConnectionLine pBaseLine, List<Point> pPointList, Point basePoint, Point target, Point start, Point end)
		{
			// The post-increment lets calls with counts 0 through MaxTracing proceed. With
			// MaxTracing 3, four calls route and the fifth returns, leaving the route as far as it
			// got.
			if ( _dwTrace++ > GlobalConfiguration.EditorAreaSettings.MaxTracing )
			{
				return;
			}
			// Equal to TraceLine's pin gap, so a horizontal distance of exactly spcHalf between
			// the two newest points marks the pin stub.
			var spcHalf = (int)( ( GlobalConfiguration.EditorAreaSettings.PointSize + 1 ) * _Scale );
			Point middle = new Point(),
				rightRoute = new Point(),
				savety = new Point();
			// For a rightward run the legs form a Z: horizontally to the middle X, vertically to
			// end's row, then to end. This shape is used with no history, at the pin stub (two
			// equal newest points or a spcHalf gap), or after a vertical segment. Otherwise the
			// first leg goes vertically to the middle Y, continues to end's row, then turns to
			// end.
			if ( start.X < end.X )
			{
				if ( pPointList.Count > 1 )
				{

					// The two newest stored points, moved to view coordinates for comparison with
					// start.
					Point preStart = pPointList[0];
					Point onebefore = pPointList[1];
					preStart.X -= _ScrollPoint.X;
					preStart.Y -= _ScrollPoint.Y;
					onebefore.X -= _ScrollPoint.X;
					onebefore.Y -= _ScrollPoint.Y;
					if ( preStart == onebefore || Math.Abs(
														preStart.X - onebefore.X ) == spcHalf )
					{
						middle.X = ( start.X + end.X ) >> 1;
						middle.Y = start.Y;
						rightRoute.X = middle.X;
						rightRoute.Y = end.Y;
					}
					else if ( ( onebefore.X ) == start.X )
					{
						if ( ( onebefore.Y ) == start.Y )
						{
							middle.X = start.X;
							middle.Y = ( start.Y + end.Y ) >> 1;
							rightRoute.X = middle.X;
							rightRoute.Y = end.Y;
						}
						else
						{
							middle.X = ( start.X + end.X ) >> 1;
							middle.Y = start.Y;
							rightRoute.X = middle.X;
							rightRoute.Y = end.Y;
						}
					}
					else if ( onebefore.Y == start.Y )
					{
						middle.X = start.X;
						middle.Y = ( start.Y + end.Y ) >> 1;
						rightRoute.X = middle.X;
						rightRoute.Y = end.Y;
					}
					else
					{
						middle.X = start.X;
						middle.Y = ( start.Y + end.Y ) >> 1;
						rightRoute.X = middle.X;
						rightRoute.Y = end.Y;
					}

				}
				else
				{
					middle.X = ( start.X + end.X ) >> 1;
					middle.Y = start.Y;
					rightRoute.X = middle.X;
					rightRoute.Y = end.Y;
				}
				// A false result means a detour point is in savety. Every failure path recurses
				// from there toward target and returns, dropping the remaining legs of this level.
				if ( CheckTracePoint(
							pBaseLine,
							pPointList,
							ref start,
							ref middle,
							basePoint,
							target,
							ref savety ) == true )
				{
					AddPointList(
							pPointList,
							middle );
					if ( CheckTracePoint(
								pBaseLine,
								pPointList,
								ref middle,
								ref rightRoute,
								basePoint,
								target,
								ref savety ) == true )
					{
						AddPointList(
								pPointList,
								rightRoute );
						if ( CheckTracePoint(
									pBaseLine,
									pPointList,
									ref rightRoute,
									ref end,
									basePoint,
									target,
									ref savety ) == true )
						{
							AddPointList(
									pPointList,
									end );
						}
						else
						{
							TraceRoute(
										pBaseLine,
										pPointList,
										basePoint,
										target,
										savety,
										target );
							return;
						}
					}
					else
					{
						TraceRoute(
									pBaseLine,
									pPointList,
									basePoint,
									target,
									savety,
									target );
						return;
					}
				}
				else
				{
					TraceRoute(
								pBaseLine,
								pPointList,
								basePoint,
								target,
								savety,
								target );
					return;
				}
			}
			else if ( start.X > end.X )
			{
				// A leftward run starts horizontally with no history, or when the previous point
				// shares neither X nor Y with start. After a horizontal segment it starts
				// vertically.
				if ( pPointList.Count > 1 )
				{
					Point onebefore = pPointList[1];
					onebefore.X -= _ScrollPoint.X;
					onebefore.Y -= _ScrollPoint.Y;
					if ( ( onebefore.X ) == start.X )
					{
						if ( ( onebefore.Y ) == start.Y )
						{
							middle.X = start.X;
							middle.Y = ( start.Y + end.Y ) >> 1;
							rightRoute.X = middle.X;
							rightRoute.Y = end.Y;
						}
						else
						{
							var me = new Point();
							me.Y = ( start.Y + end.Y ) >> 1;
							me.X = start.X;
							// After a vertical segment, going on to the middle Y would reverse
							// direction when this product is negative, so the path turns
							// horizontal first. Otherwise it continues vertically to the middle Y,
							// then runs to end's X on that row. Previous Y 50, start Y 100, end Y
							// 20: middle Y 60, and 50 times -40 is negative.
							if ( ( start.Y - onebefore.Y ) * ( me.Y - start.Y ) < 0 )
							{
								middle.X = ( start.X + end.X ) >> 1;
								middle.Y = start.Y;
								rightRoute.X = middle.X;
								rightRoute.Y = end.Y;
							}
							else
							{
								middle.X = start.X;
								middle.Y = ( start.Y + end.Y ) >> 1;
								rightRoute.X = end.X;
								rightRoute.Y = middle.Y;
							}
						}
					}
					else if ( ( onebefore.Y ) == start.Y )
					{
						middle.X = start.X;
						middle.Y = ( start.Y + end.Y ) >> 1;
						rightRoute.X = middle.X;
						rightRoute.Y = end.Y;
					}
					else
					{
						middle.X = ( start.X + end.X ) >> 1;
						middle.Y = start.Y;
						rightRoute.X = middle.X;
						rightRoute.Y = end.Y;
					}
				}
				else
				{
					middle.X = ( start.X + end.X ) >> 1;
					middle.Y = start.Y;
					rightRoute.X = middle.X;
					rightRoute.Y = end.Y;
				}
				if ( CheckTracePoint(
							pBaseLine,
							pPointList,
							ref start,
							ref middle,
							basePoint,
							target,
							ref savety ) == true )
				{
					AddPointList(
							pPointList,
							middle );
					if ( CheckTracePoint(
								pBaseLine,
								pPointList,
								ref middle,
								ref rightRoute,
								basePoint,
								target,
								ref savety ) == true )
					{
						AddPointList(
								pPointList,
								rightRoute );
						if ( CheckTracePoint(
										pBaseLine,
										pPointList,
										ref rightRoute,
										ref end,
										basePoint,
										target,
										ref savety ) == true )
						{
							AddPointList(
									pPointList,
									end );
						}
						else
						{
							TraceRoute(
									pBaseLine,
									pPointList,
									basePoint,
									target,
									savety,
									target );
							return;
						}
					}
					else
					{
						TraceRoute(
										pBaseLine,
										pPointList,
										basePoint,
										target,
										savety,
										target );
						return;
					}
				}
				else
				{
					TraceRoute(
									pBaseLine,
									pPointList,
									basePoint,
									target,
									savety,
									target );
					return;
				}
			}
			else//end.X == start.X
			{
				// When start and end share an X, the path is a vertical leg to the middle Y and on
				// to end. rightRoute equals start here, since end.X equals start.X.
				middle.X = start.X;
				middle.Y = ( start.Y + end.Y ) >> 1;
				rightRoute.X = end.X;
				rightRoute.Y = start.Y;
				if ( CheckTracePoint(
							pBaseLine,
							pPointList,
							ref start,
							ref middle,
							basePoint,
							target,
							ref savety ) == true )
				{
					AddPointList(
							pPointList,
							middle );
					if ( CheckTracePoint(
						pBaseLine,
						pPointList,
						ref middle,
						ref rightRoute,
						basePoint,
						target,
						ref savety ) == true )
					{
						AddPointList(
							pPointList,
							rightRoute );
						if ( CheckTracePoint(
										pBaseLine,
										pPointList,
										ref rightRoute,
										ref end,
										basePoint,
										target,
										ref savety ) == true )
						{
							AddPointList(
										pPointList,
										end );
						}
						else
						{
							TraceRoute(
										pBaseLine,
										pPointList,
										basePoint,
										target,
										savety,
										target );
							return;
						}
					}
					else
					{
						TraceRoute(
									pBaseLine,
									pPointList,
									basePoint,
									target,
									savety,
									target );
						return;
					}
				}
				else
				{
					TraceRoute(
							pBaseLine,
							pPointList,
							basePoint,
							target,
							savety,
							target );
					return;
				}
			}//END if (point1->x < point2->x)
		}
		/// <summary>
		/// Stores a point at the front in stored coordinates with no duplicate, merge or size
		/// check, so repeated calls keep every copy. TraceLine uses it for the extra pin points.
		/// </summary>
		void AddPointToList(List<Point> pPointList, Point point)
		{
			point.X += _ScrollPoint.X;
			point.Y += _ScrollPoint.Y;
			pPointList.Insert(
								0,
								point );
		}
		/// <summary>
		/// Stores a view-coordinate point at the front of a route, in stored coordinates. A point
		/// equal to the current front is skipped, and the front point is dropped when it would lie
		/// between two points on one vertical or horizontal line. The MaxTracing and MaxPointNumber
		/// settings stop further inserts on long lists.
		/// </summary>
		public void AddPointList(List<Point> pPointList, Point point)
		{
			var tmp = new Point();
			var tmp1 = new Point();
			tmp.X = 0;
			tmp.Y = 0;
			point.X += _ScrollPoint.X;
			point.Y += _ScrollPoint.Y;
			if ( pPointList.Count > GlobalConfiguration.EditorAreaSettings.MaxTracing )
				return;

			if ( pPointList.Count == 0 )
			{
				pPointList.Insert(
										0,
										point );
				return;
			}
			if ( pPointList.Count <= GlobalConfiguration.EditorAreaSettings.MaxPointNumber )
				tmp = pPointList[0];
			if ( ( point.X != tmp.X ) || ( point.Y != tmp.Y ) )
			{
				if ( pPointList.Count > 1 )
				{
					tmp = pPointList[0];
					tmp1 = pPointList[1];
					// Front (10,50) then (10,20), new point (10,80): all share X 10, so (10,50) is
					// removed and the list starts (10,80), (10,20). The merge happens whether the
					// new point continues the line or turns back along it.
					if ( ( ( tmp.X == tmp1.X ) && ( tmp1.X == point.X ) )
										|| ( ( tmp.Y == tmp1.Y ) && ( tmp1.Y == point.Y ) ) )
					{
						pPointList.RemoveAt( 0 );
					}
				}
				if ( pPointList.Count <= GlobalConfiguration.EditorAreaSettings.MaxPointNumber )
					pPointList.Insert(
										0,
										point );
				return;
			}//END if ((point.x != tmp.x) || (point.y != tmp.y))
		}
		/// <summary>
		/// Squared Euclidean distance, which is enough for nearest-point comparisons: (0,0) to
		/// (3,4) gives 25. The products are int, so a coordinate difference above 46340 wraps in
		/// the default unchecked context before the cast.
		/// </summary>
		uint CalcDistance(Point point1, Point point2)
		{
			return (uint)( ( Math.Abs(
									point1.X - point2.X ) * Math.Abs(
																	point1.X - point2.X ) ) + ( Math.Abs(
																								point1.Y - point2.Y ) * Math.Abs(
																																point1.Y - point2.Y ) ) );
		}
		/// <summary>
		/// Returns false when start or end of a moved segment would land inside a collinear segment
		/// of another line on pLine's page, checked by CheckOverLine. pLine itself and null entries
		/// are skipped. pLine's page number is read for each non-null entry, so pLine must not be
		/// null then.
		/// </summary>
		public bool CheckMoveLine(Point start, Point end, ConnectionLine pLine)
		{
			if ( _pLineList == null )
				return false;
			var iLineNum = _pLineList.Count;
			ConnectionLine pTmpLine = null;
			for ( var i = 0; i < iLineNum; i++ )
			{
				pTmpLine = _pLineList[i];
				if ( pTmpLine != null )
				{
					if ( pTmpLine._pageNumber != pLine._pageNumber )
						continue;
					if ( pLine != pTmpLine )
					{
						if ( !CheckOverLine(
									start,
									end,
									pTmpLine ) )
						{
							return false;
						}//END if (!CheckOverLine(start, end, pTmpLine))
					}//END if (pLine != pTmpLine)
				}//END if (pTmpLine != NULL)
			}//END for (int i = 0; i < iLineNum; i++)
			return true;
		}
		/// <summary>
		/// Shifts start and end by the scroll offset into view coordinates, then tests the segment
		/// against function blocks and afterwards image bits and jump addresses, returning false on
		/// the first overlap. Blocks are taken at a fixed scaled size from the FunctionBlockWidth
		/// setting, grown by half the point size, and then shrunk by IsIncludedRect.
		/// </summary>
		public bool CheckMoveLine(Point start, Point end, int pageNumber)
		{
			if ( _pFBList == null )
				return false;
			if ( _pFloatingAddressList == null )
				return false;
			if ( _pJumpAddressList == null )
				return false;
			//calc view start point and end point
			start.X -= _ScrollPoint.X;
			start.Y -= _ScrollPoint.Y;
			end.X -= _ScrollPoint.X;
			end.Y -= _ScrollPoint.Y;
			//check function block
			int i;
			int iRectNum = _pFBList.Count;
			int wWidth = (int)( GlobalConfiguration.EditorAreaSettings.FunctionBlockWidth * _Scale );
			int wHigh = (int)( GlobalConfiguration.EditorAreaSettings.FunctionBlockWidth * _Scale );
			// PointSize 8 at scale 1.5 gives (8 >> 1) * 1.5 = 6.
			int wDist = (int)( ( GlobalConfiguration.EditorAreaSettings.PointSize >> 1 ) * _Scale );
			for ( i = 0; i < iRectNum; i++ )
			{
				if ( ( _pFBList[i] != null ) && ( _pFBList[i].PageNumber == pageNumber ) )
				{
					var m_FBRect = new Rectangle(
							_pFBList[i].Position.X - wDist,
							_pFBList[i].Position.Y - wDist,
							_pFBList[i].Position.X + wWidth + wDist -
																(
															_pFBList[i].Position.X - wDist),
							_pFBList[i].Position.Y + wHigh + wDist -
														(
															_pFBList[i].Position.Y - wDist));
					if ( IsIncludedRect(
											m_FBRect,
											start,
											end ) )
					{
						return false;
					}//END if (IsIncludedRect(&m_FBRect, &start, &end))
				}//END if ((_pFBList[i] != NULL) && (_pFBList[i].wPage == _wPage))
			}//END for (i = 0; i < iRectNum; i++)
			if ( !IsMoveLineCrossOverAddress(
											start,
											end,
											pageNumber ) )
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Checks a route being moved: inner segments, in the same index range as CheckPoints, are
		/// shifted to view coordinates and tested with CheckCrossFBOver and
		/// IsMoveLineCrossOverAddress. A null list gives false.
		/// </summary>
		public bool CheckMoveCross(List<Point> pPointList, int pageNumber)
		{
			if ( pPointList == null )
			{
				return false;
			}
			{
				Point point1, point2;
				var count = pPointList.Count;
				for ( var i = 1; i < ( count - 2 ); i++ )
				{
					point1 = pPointList[i];
					point2 = pPointList[i + 1];
					point1.X -= _ScrollPoint.X;
					point1.Y -= _ScrollPoint.Y;
					point2.X -= _ScrollPoint.X;
					point2.Y -= _ScrollPoint.Y;
					if ( !CheckCrossFBOver(
									point1,
									point2,
									pageNumber ) )
					{
						return false;
					}
					if ( !IsMoveLineCrossOverAddress(
									point1,
									point2,
									pageNumber ) )
					{
						return false;
					}
				}//END for (i = 1; i < ((int)pPointList.size() -2); i++)
			}
			return true;
		}
		/// <summary>
		/// Routes one line. It records the trace mode and the blocks owning both pins, clears the
		/// routed flag, then acts by byType. Mode 0 traces only a line with no relay points. Mode 1
		/// rescales the existing points. Modes 2 and 3 retrace when a pin moved, RecalcLine is set,
		/// or stored points now cross an obstacle. Other values retrace on a move or crossing.
		/// oldStart and oldEnd carry the pin centres between calls.
		/// </summary>
		public void DecideLine(byte byType, ref Point oldStart, ref Point oldEnd, ConnectionLine pBaseLine, Interfaces.IConnectionPoint pStartpoint, Interfaces.IConnectionPoint pEndpoint, Point scrollpoint, IList<ConnectionLine> pLineList)
		{
			if ( pLineList == null )
			{
				return;
			}
			if ( pBaseLine == null )
			{
				return;
			}
			if ( pStartpoint == null )
			{
				return;
			}
			if ( pEndpoint == null )
			{
				return;
			}
			// CheckAllCrossOver reads these fields during CheckPoints, so they must be set before
			// any check or trace below.
			_wTraceMode = byType;
			_pBase = pStartpoint.GetParent() as FunctionBlock.IFunctionBlock;
			_pTarget = pEndpoint.GetParent() as FunctionBlock.IFunctionBlock;
			pBaseLine.SetRouted( false );
			Point start = pStartpoint.GetCenterPoint();
			Point end = pEndpoint.GetCenterPoint();
			switch ( byType )
			{
				case 0:
					if ( ( pBaseLine._RelayPointList.Count == 0 ) )
						TraceLine(
								pBaseLine,
								pBaseLine._RelayPointList,
								start,
								end,
								pStartpoint,
								pEndpoint );
					break;
				// The line's old scale is the divisor. ZoomLine then records _Scale in this
				// canvas's _oldScale.
				case 1:
					ZoomLine(
							pBaseLine._RelayPointList,
							pBaseLine.GetOldScale() );
					break;
				case 2:
				case 3:
					if ( ( oldStart != start ) || ( oldEnd != end ) || pBaseLine.RecalcLine )
					{
						TraceLine(
								pBaseLine,
								pBaseLine._RelayPointList,
								start,
								end,
								pStartpoint,
								pEndpoint );
						pBaseLine.RecalcLine = false;
						// Returning here skips the final assignment, so oldStart and oldEnd keep
						// their earlier values after a retrace in this branch.
						return;
					}
					else if ( !CheckPoints(
									pBaseLine._RelayPointList,
									pBaseLine._pageNumber ) )
					{
						TraceLine(
								pBaseLine,
								pBaseLine._RelayPointList,
								start,
								end,
								pStartpoint,
								pEndpoint );
						oldStart = start;
						oldEnd = end;
					}//end if ((oldstart != start.x) || (oldend != end.x))
					break;
				// Any other byType retraces on a pin move, or when stored points cross an
				// obstacle, without consulting RecalcLine.
				default:
					if ( ( start != oldStart ) || ( end != oldEnd ) )
					{
						TraceLine(
								pBaseLine,
								pBaseLine._RelayPointList,
								start,
								end,
								pStartpoint,
								pEndpoint );
					}
					else if ( !CheckPoints(
										pBaseLine._RelayPointList,
										pBaseLine._pageNumber ) )
					{
						TraceLine(
								pBaseLine,
								pBaseLine._RelayPointList,
								start,
								end,
								pStartpoint,
								pEndpoint );
					}//END if ((origin != start)||(target != end))
					break;
			}
			// Storing the current centres lets the next call detect a pin move.
			oldStart = start;
			oldEnd = end;
		}
		/// <summary>
		/// Replaces the function-block list used by the routing and check methods. A null value
		/// makes most of them return at their null guards.
		/// </summary>
		public IList<FunctionBlock.IFunctionBlock> FunctionBlockList
		{
			get
			{
				return ( _pFBList );
			}
			set
			{
				_pFBList = value;
			}
		}
		/// <summary>
		/// Replaces the image-bit list. A null value makes most routing and check methods return at
		/// their null guards.
		/// </summary>
		public IList<ProcessImage.IConfiguredImageBit> ImageBitList
		{
			get
			{
				return ( _pFloatingAddressList );
			}
			set
			{
				_pFloatingAddressList = value;
			}
		}
	}

}
