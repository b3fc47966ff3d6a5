/*
 * Models one wire between two connection points as a polyline of relay points in canvas
 * coordinates, ordered from the start connection point, and handles its routing, overlap
 * avoidance, branch-point detection, drawing and mouse dragging. MakeRoute passes the line to
 * Canvas.DecideLine. CheckCrossingLine then compares another line's segments with this one's and,
 * through the two MoveOverlappedLine overloads and CyclicCheck, shifts overlapping segments of
 * this line by half a grid pitch, asking the canvas about each candidate position.
 * CheckBranchPoint queues junction dots into a list that DrawLine renders and then empties, so
 * detection must run before each draw. Dragging follows a fixed order: IsHitOnLine records the hit
 * segment, MovingLine previews, and SetMovedPosition commits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Helper;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Norvatec.Nessy.Misc.Utils;

//--------------------------------------------------------------------------------
// コネクションライン クラス
//--------------------------------------------------------------------------------
namespace Dorreren.AppEditor.LogicEditor.Common.ConnectionLine
{
    /// <summary>
    /// Besides IDrawCommon the class implements IDrawCommonLineEx and ICloneable. The segment
    /// routines below branch only on equal X or equal Y, so they treat each pair of consecutive
    /// relay points as horizontal or vertical; a segment that is neither matches none of their
    /// tests.
    /// </summary>
    public class ConnectionLine : IDrawCommon, IDrawCommonLineEx, ICloneable
    {
        #region Eventhandling
        /// <summary>
        /// Raised by SetPoints each time both connection points are assigned, including on the copy
        /// made by Clone.
        /// </summary>
        public event Action SetPointsFireEvent;
        #endregion

        #region メンバー
        // 位置 ⇒ IDrawCommonへ

        // 選択中状態
        private bool _bSelected;

        // モニタ機能の状態
        private bool _bMonitorOn;

        // 再ルート状態
        private bool _routed;

        // 接続する機能ブロック
        private Canvas _pCanvas;

        // 描画位置
        private Point _startPosition;
        /// <summary>
        /// Stored by SetStartPoint and SetEndPoint; the routing and drawing code in this class
        /// takes its positions from the connection points and _RelayPointList.
        /// </summary>
        private Point _endPosition;

        // OLD位置
        private Point _OldStart;
        /// <summary>
        /// _OldStart and _OldEnd hold the connection-point centers from the previous MakeRoute
        /// call; they are passed by reference to Canvas.DecideLine and then overwritten with the
        /// current centers.
        /// </summary>
        private Point _OldEnd;

        // 機能ブロック
        private IConnectionPoint _pStart_MyPoint;
        /// <summary>
        /// The two connection points the wire joins. SetPoints assigns them together and ignores a
        /// null for either. The drawing paths, GetInputPoint, IsEnabled and GetClampRectangle
        /// dereference them without checking.
        /// </summary>
        private IConnectionPoint _pEnd_MyPoint;

        // 折れ線非再帰処理カウンタ
        private uint _dwCyclicCount;

        // 現在位置
        private Point _hitStart;
        /// <summary>
        /// _hitStart and _hitEnd are the screen-coordinate ends (scroll offset already subtracted)
        /// of the last segment IsHitOnLine matched; MovingLine and SetMovedPosition both depend on
        /// IsHitOnLine having run first.
        /// </summary>
        private Point _hitEnd;
        /// <summary>
        /// Scroll offset from the latest DrawLine call. Subtracting it turns canvas coordinates
        /// into screen coordinates, and MakeRoute, IsHitOnLine, MovingLine's callers and
        /// SetMovedPosition reuse this stored value rather than taking a fresh one.
        /// </summary>
        private Point _scrollPoint = new Point(0, 0);

        // 移中フラグ
        private bool _isMoving;

        // 移 OLD
        private Point _oldStart;
        /// <summary>
        /// _oldStart and _oldEnd are the ends of the drag-preview segment recorded by the last
        /// MovingLine call, separate from the _OldStart/_OldEnd pair used by MakeRoute.
        /// </summary>
        private Point _oldEnd;

        /// <summary>
        /// Junction dots for the next draw. AddBranchPoint fills it at the front during
        /// CheckBranchPoint; DrawBranchedPoint empties it after drawing, and MakeRoute empties it
        /// before rerouting.
        /// </summary>
        private readonly List<Point> _branchPointList = new List<Point>();

        /// <summary>
        /// Fixed at 1.0, so every pitch multiplied by it below keeps the configured grid value;
        /// _oldScale copies it in the constructor and GetOldScale returns it.
        /// </summary>
        private const float Scale = 1.0F;
        private readonly float _oldScale;
        #endregion

        #region メンバー外部参照用
        /// <summary>
        /// The route in canvas coordinates. SetPointList orders it to begin at the start connection
        /// point's center. MoveOverlappedLine, PitchLine and SetMovedPosition rewrite it in place,
        /// and several methods index its first and last entries, so they need at least one point.
        /// </summary>
        public List<Point> _RelayPointList;
        /// <summary>
        /// _bPrinting turns off the visible-area culling in DrawLine; _clientRect is the area
        /// DrawLine tests the connection-point centers against.
        /// </summary>
        public bool _bPrinting;
        public Rectangle _clientRect;
        /// <summary>
        /// Page of the line; forwarded to Canvas.CheckMoveLine and CheckMoveCross and exposed
        /// through PageNumber.
        /// </summary>
        public int _pageNumber;
        #endregion

        #region メンバー(再ルート禁止ライン)
        public bool RecalcLine;
        #endregion

        #region メンバー(現在再ルート中のライン判定用)
        /// <summary>
        /// When set, DrawStraightLine draws the line green on screen, ahead of the selected and
        /// normal colours; exposed through ReRouteLine.
        /// </summary>
        private bool _reRouteLine;
        #endregion

        //--------------------------------------------------------------------------------
        // コンストラクタ
        //--------------------------------------------------------------------------------
        public ConnectionLine()
        {
            // Apart from the new relay list, only two assignments here differ from C# field
            // defaults: _routed starts true, and _oldScale, being readonly, can only get its value
            // here.
            _RelayPointList = new List<Point>();
            _startPosition.X = 0;
            _startPosition.Y = 0;
            _endPosition.X = 0;
            _endPosition.Y = 0;
            _OldStart.X = 0;
            _OldEnd.X = 0;
            _OldStart.Y = 0;
            _OldEnd.Y = 0;
            _oldStart.X = 0;
            _oldEnd.X = 0;
            _oldStart.Y = 0;
            _oldEnd.Y = 0;
            _pStart_MyPoint = null;
            _pEnd_MyPoint = null;
            _bSelected = false;
            _bMonitorOn = false;
            _isMoving = false;
            _routed = true;
            _oldScale = Scale;
            _dwCyclicCount = 0;
        }

        #region プライベートのメソッド
        //--------------------------------------------------------------------------------
        // 機能 : 分岐点に配線があるかチェックする
        //--------------------------------------------------------------------------------
        private bool DetectDifference(Point fp1, Point fp2, Point sp1, Point sp2, Point head, Point tail, Point head2, Point tail2)
        {
            //開始と終了の点が同じなら、重なりが無い
            if (fp1 == fp2 || sp1 == sp2)
            {
                //見つからないよ
                return false;
            }

            // fp1–fp2 is a segment of the other line and sp1–sp2 a segment of this line; head and
            // head2 are the first relay points of the other line and of this line. Every path
            // returns false, so callers get their result through the points queued by
            // AddBranchPoint. Segments joined end to start (fp2 == sp1 or fp1 == sp2) are a plain
            // continuation and produce no dot.
            if (fp2 == sp1)
            {
                return false;
            }
            if (fp1 == sp2)
            {
                return false;
            }
            // One pitch plus one: for a grid of 10 this is 11. The head checks below compare it
            // with the X distance from each line's first relay point back to a segment end.
            int nPitch = (int)((GlobalConfiguration.EditorAreaSettings.LineAlgorithmGrid + 1) * Scale);

            //どちらも縦

            //2本の配線がどちらも縦
            if (fp1.X == fp2.X && fp2.X == sp1.X && sp1.X == sp2.X)
            {
                // Both segments lie on one vertical line. Each of the four tests matches a pair of
                // ends that coincide while both segments leave that shared end in the same
                // direction (positive product). It then marks the far end of the shorter segment,
                // where the longer one carries on alone. Example: fp1=(50,0), fp2=(50,100),
                // sp1=(50,0), sp2=(50,40) gives (-100)*(-40)>0 and 100>40, so (50,40) is queued.
                if (fp1.Y == sp1.Y && (fp1.Y - fp2.Y) * (sp1.Y - sp2.Y) > 0)
                {
                    if (Math.Abs(fp1.Y - fp2.Y) > Math.Abs(sp1.Y - sp2.Y))
                    {
                        AddBranchPoint(sp2);
                    }
                    else
                    {
                        AddBranchPoint(fp2);
                    }
                }

                // Here the shared end is fp2=sp1. The product (fp2-fp1)(sp1-sp2) is positive when
                // both segments head away from it the same way, and the dot goes on the far end of
                // the shorter one: sp2 if the other line's segment is longer, otherwise fp1.
                if (fp2.Y == sp1.Y && (fp2.Y - fp1.Y) * (sp1.Y - sp2.Y) > 0)
                {
                    if (Math.Abs(fp1.Y - fp2.Y) > Math.Abs(sp1.Y - sp2.Y))
                    {
                        AddBranchPoint(sp2);
                    }
                    else
                    {
                        AddBranchPoint(fp1);
                    }
                }

                // The remaining pairings, fp1 with sp2 and fp2 with sp2, follow the same rule with
                // the product's signs arranged so that it measures direction away from the shared
                // end.
                if (fp1.Y == sp2.Y && (fp1.Y - fp2.Y) * (sp2.Y - sp1.Y) > 0)
                {
                    if (Math.Abs(fp1.Y - fp2.Y) > Math.Abs(sp1.Y - sp2.Y))
                    {
                        AddBranchPoint(sp1);
                    }
                    else
                    {
                        AddBranchPoint(fp2);
                    }
                }

                if (fp2.Y == sp2.Y && (fp2.Y - fp1.Y) * (sp2.Y - sp1.Y) > 0)
                {
                    if (Math.Abs(fp1.Y - fp2.Y) > Math.Abs(sp1.Y - sp2.Y))
                    {
                        AddBranchPoint(sp1);
                    }
                    else
                    {
                        AddBranchPoint(fp1);
                    }
                }
            }
            else
            {
                // When the segments are not on one vertical line, the head checks look for a
                // segment end lying exactly nPitch left of a line's first relay point on the same
                // row and sharing its X with an end of the other segment. If neither end of the
                // other segment reaches that row, the method returns at once and none of the
                // junction tests further down run for this pair.
                if (head.Y == fp1.Y)
                {
                    if (head.X - nPitch == fp1.X)
                    {
                        if (fp1.X == sp1.X || fp1.X == sp2.X)
                        {
                            if (sp1.Y != head.Y && sp2.Y != head.Y)
                            {
                                return false;
                            }
                        }
                    }
                    if (head.X - nPitch == fp2.X)
                    {
                        if (fp2.X == sp1.X || fp2.X == sp2.X)
                        {
                            if (sp1.Y != head.Y && sp2.Y != head.Y)
                            {
                                return false;
                            }
                        }
                    }
                }

                // Same test for this line's segment ends against the other line's first point,
                // with the other segment's ends checked for that row.
                if (head.Y == sp1.Y)
                {
                    if (head.X - nPitch == sp1.X)
                    {
                        if (sp1.X == fp1.X || sp1.X == fp2.X)
                        {
                            if (fp1.Y != head.Y && fp2.Y != head.Y)
                            {
                                return false;
                            }
                        }
                    }

                    if (head.X - nPitch == sp2.X)
                    {
                        if (sp2.X == fp1.X || sp2.X == fp2.X)
                        {
                            if (fp1.Y != head.Y && fp2.Y != head.Y)
                            {
                                return false;
                            }
                        }
                    }
                }

                // The two blocks below repeat both tests with head2, this line's own first relay
                // point, in place of head.
                if (head2.Y == fp1.Y)
                {
                    if (head2.X - nPitch == fp1.X)
                    {
                        if (fp1.X == sp1.X || fp1.X == sp2.X)
                        {
                            if (sp1.Y != head2.Y && sp2.Y != head2.Y)
                            {
                                return false;
                            }
                        }
                    }
                    if (head2.X - nPitch == fp2.X)
                    {
                        if (fp2.X == sp1.X || fp2.X == sp2.X)
                        {
                            if (sp1.Y != head2.Y && sp2.Y != head2.Y)
                            {
                                return false;
                            }
                        }
                    }
                }

                if (head2.Y == sp1.Y)
                {
                    if (head2.X - nPitch == sp1.X)
                    {
                        if (sp1.X == fp1.X || sp1.X == fp2.X)
                        {
                            if (fp1.Y != head2.Y && fp2.Y != head2.Y)
                            {
                                return false;
                            }
                        }
                    }

                    if (head2.X - nPitch == sp2.X)
                    {
                        if (sp2.X == fp1.X || sp2.X == fp2.X)
                        {
                            if (fp1.Y != head2.Y && fp2.Y != head2.Y)
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            //どちらも横
            //2本の配線がどちらも横
            if (fp1.Y == fp2.Y && fp1.Y == sp1.Y && (fp2.X - fp1.X) * (sp2.X - sp1.X) > 0)
            {
                // Two horizontal segments on one row, with sp1 on that row, running in the same
                // direction end the check without a dot.
                return false;
            }

            //2本の配線がどちらも縦
            if (fp1.X == fp2.X && fp1.X == sp1.X && (fp2.X - fp1.X) * (sp2.X - sp1.X) > 0)
            {
                return false;
            }


            //始点同士発着チェック x座標でチェック
            if (fp1 == sp1)
            {
                // Segments that start at the same point and leave it in the same direction
                // (non-negative product) overlap from that point, so no dot is placed there;
                // opposite directions fall through to the junction tests below.
                if (fp1.X == fp2.X)
                {
                    //終点も同一x座標
                    if (sp1.X == sp2.X)
                    {
                        if ((fp1.Y - fp2.Y) * (sp1.Y - sp2.Y) >= 0)
                        {
                            return false;
                        }
                    }
                }
                //始点は同一Ｙ座標 y座標でチェック
                else if (fp1.Y == fp2.Y)
                {
                    //終点も同一Ｙ座標
                    if (sp1.Y == sp2.Y)
                    {
                        if ((fp1.X - fp2.X) * (sp1.X - sp2.X) >= 0)
                        {
                            return false;
                        }
                    }
                }
            }

            //終点同士発着チェック

            if (fp2 == sp2)
            {
                // Same rule for segments that end at the same point: same direction returns,
                // opposite directions go on to the junction tests.
                if (fp1.X == fp2.X)
                {
                    //終点も同一x座標
                    if (sp1.X == sp2.X)
                    {
                        if ((fp2.Y - fp1.Y) * (sp2.Y - sp1.Y) >= 0)
                        {
                            return false;
                        }
                    }
                }
                //始点は同一Ｙ座標 y座標でチェック
                else if (fp1.Y == fp2.Y)
                {
                    //終点も同一Ｙ座標
                    if (sp1.Y == sp2.Y)
                    {
                        if ((fp2.X - fp1.X) * (sp2.X - sp1.X) >= 0)
                        {
                            return false;
                        }
                    }
                }
            }

            //X のチェック
            if (fp1.Y == fp2.Y && sp1.Y == fp1.Y)
            {
                //左右から来る配線がお互いに内側を見ている場合の分岐点
                if ((fp1.X >= sp1.X && sp1.X >= fp2.X) || (fp1.X <= sp1.X && sp1.X <= fp2.X))
                {
                    // A T-junction: the other line's segment is horizontal and this segment's
                    // start sp1 lies on it, ends included. Example: fp1=(0,50), fp2=(100,50),
                    // sp1=(40,50) gives 0<=40<=100, so (40,50) is queued and the method returns.
                    // The else-if chain means at most one junction case below is tried per pair.
                    AddBranchPoint(sp1);
                    return false;
                }
            }
            else if (fp1.Y == fp2.Y && sp2.Y == fp1.Y)
            {
                //左右から来る配線がお互いに内側を見ている場合の分岐点
                if ((fp1.X >= sp1.X && sp1.X >= fp2.X) || (fp1.X <= sp1.X && sp1.X <= fp2.X))
                {
                    AddBranchPoint(sp2);
                    return false;
                }
            }
            else if (sp1.Y == sp2.Y && sp2.Y == fp1.Y)
            {
                //左右から来る配線がお互いに内側を見ている場合の分岐点
                if ((sp1.X > fp1.X && fp1.X > sp2.X) || (sp1.X < fp1.X && fp1.X < sp2.X))
                {
                    // The mirror case: this line's segment is horizontal and the other segment's
                    // start fp1 lies strictly inside it, so the dot goes on fp1.
                    AddBranchPoint(fp1);
                    return false;
                }
            }
            else if (sp1.Y == sp2.Y && sp2.Y == fp2.Y)
            {
                //左右から来る配線がお互いに内側を見ている場合の分岐点
                if ((sp1.X > fp1.X && fp1.X > sp2.X) || (sp1.X < fp1.X && fp1.X < sp2.X))
                {
                    AddBranchPoint(fp2);
                    return false;
                }
            }
            else if (fp1.X == fp2.X && fp2.X == sp1.X)
            {
                //Yを見る必要がある
                //上下から来る配線がお互いに内側を見ている場合の分岐点
                if ((fp1.Y > sp1.Y && sp1.Y > fp2.Y) || (fp1.Y < sp1.Y && sp1.Y < fp2.Y))
                {
                    // Both fp ends and sp1 share an X. If sp1 lies strictly between fp1 and fp2 it
                    // is a junction. Otherwise, when an fp end has the same Y as either sp end,
                    // the dot goes on that fp end, fp1 being tested first.
                    AddBranchPoint(sp1);
                    return false;
                }

                //下から来る線と真中から来る線が同居していた場合
                if (fp1.Y == sp1.Y || fp1.Y == sp2.Y)
                {
                    AddBranchPoint(fp1);
                    return false;
                }

                //上から来る線と真中から来る線が同居していた場合
                if (fp2.Y == sp1.Y || fp2.Y == sp2.Y)
                {
                    AddBranchPoint(fp2);
                    return false;
                }
            }
            else if (fp1.X == fp2.X && fp2.X == sp2.X)
            {
                //Yを見る必要がある
                //下から来る配線がお互いに内側を見ている場合の分岐点
                if ((fp1.Y > sp1.Y && sp1.Y > fp2.Y) || (fp1.Y < sp1.Y && sp1.Y < fp2.Y))
                {
                    // With sp2 on the fp segment's X, the test still uses sp1's Y, and the dot is
                    // placed on sp2.
                    AddBranchPoint(sp2);
                    return false;
                }
            }
            else if (sp1.X == sp2.X && sp1.X == fp1.X)
            {
                //Yを見る必要がある
                //内側を見ている場合の分岐点
                if ((sp2.Y > fp1.Y && fp1.Y > sp1.Y) || (sp2.Y < fp1.Y && fp1.Y < sp1.Y))
                {
                    // The other line's start fp1 lying strictly inside this line's vertical
                    // segment marks fp1; the next case does the same for fp2.
                    AddBranchPoint(fp1);
                    return false;
                }
            }
            else if (sp1.X == sp2.X && sp1.X == fp2.X)
            {
                //Yを見る必要がある
                //内側を見ている場合の分岐点
                if ((sp2.Y > fp1.Y && fp1.Y > sp1.Y) || (sp2.Y < fp1.Y && fp1.Y < sp1.Y))
                {
                    AddBranchPoint(fp2);
                    return false;
                }
            }
            // Reached when no junction case matched this pair of segments.
            return false;
        }

        //--------------------------------------------------------------------------------
        //功能: 分岐点にラインがあるかチェック
        //--------------------------------------------------------------------------------
        private void CheckBranchedPoint(ConnectionLine pLine)
        {
            // Compares every segment of pLine with every segment of this line, handing each pair
            // to DetectDifference to queue junction dots; a null pLine does nothing.
            if (pLine == null)
            {
                return;
            }

            int i;
            int j;
            // Both relay lists are indexed at 0 and Count-1 below, so each needs at least one
            // point; an empty list throws ArgumentOutOfRangeException.
            int nRelayPointNum1 = pLine._RelayPointList.Count;
            int nRelayPointNum2 = _RelayPointList.Count;
            Point mFirstStart = pLine._RelayPointList[0];
            Point mFirstEnd = pLine._RelayPointList[pLine._RelayPointList.Count - 1];
            Point mSecondStart = _RelayPointList[0];
            Point mSecondEnd = _RelayPointList[_RelayPointList.Count - 1];
            Point oldPoint1;
            Point oldPoint2;
            // Both lists are walked from their last point backwards: mnIndex and mnIndex2 count
            // down while i and j count the steps taken.
            int mnIndex = pLine._RelayPointList.Count - 1;
            for (i = 0; i < nRelayPointNum1; i++)
            {
                oldPoint1 = pLine._RelayPointList[mnIndex];

                int mnIndex2 = _RelayPointList.Count - 1;
                for (j = 0; j < nRelayPointNum2; j++)
                {
                    oldPoint2 = _RelayPointList[mnIndex2];

                    // Skipping i == 0 and j == 0 leaves out each list's last point, so mnIndex and
                    // mnIndex2 are at most Count-2 here and each segment runs from index to
                    // index+1.
                    if (i > 0 && j > 0)
                    {
                        //同一の点かなかったら？
                        if (oldPoint1.X != oldPoint2.X || oldPoint1.Y != oldPoint2.Y)
                        {
                            // Pairs whose segments end at the same point on both lines are
                            // skipped. Otherwise pLine's segment runs from its point at
                            // nNextIndex1 to oldPoint1, and this line's from nNextIndex2 to
                            // oldPoint2.
                            int nNextIndex1 = mnIndex + 1;
                            if (mnIndex == pLine._RelayPointList.Count - 1)
                            {
                                nNextIndex1 = 0;
                            }

                            int nNextIndex2 = mnIndex2 + 1;
                            if (mnIndex2 == _RelayPointList.Count - 1)
                            {
                                nNextIndex2 = 0;
                            }
                            Point point3 = _RelayPointList[nNextIndex2];
                            Point point4 = pLine._RelayPointList[nNextIndex1];
                            // pLine's segment goes in as the first pair, with pLine's first and
                            // last points as head and tail; this line's segment goes in as the
                            // second pair, with its own first and last points.
                            if (DetectDifference(point4, oldPoint1, point3, oldPoint2, mFirstStart, mFirstEnd, mSecondStart, mSecondEnd))
                            {
                                break;
                            }
                        }
                    }
                    mnIndex2--;
                }
                mnIndex--;
            }
        }

        //--------------------------------------------------------------------------------
        //1ゲーム⇒2ゲーム配線重なり検出
        //--------------------------------------------------------------------------------
        private List<CheckCrossLineResultObject> CheckOverlappedLine(ConnectionLine pLine)
        {
            // Returns null when pLine is null or shares a connection point with this line.
            // Otherwise it returns a list, possibly empty, with one entry for each pLine segment
            // that caused one of this line's segments to move.
            List<CheckCrossLineResultObject> list = new List<CheckCrossLineResultObject>();

            if (pLine == null)
            {
                return null;
            }
            //スタートとかエンドとかが、括っているＢｏｘに含まれていたら
            if (pLine._pEnd_MyPoint == _pEnd_MyPoint ||
                pLine._pStart_MyPoint == _pStart_MyPoint ||
                pLine._pEnd_MyPoint == _pStart_MyPoint ||
                pLine._pStart_MyPoint == _pEnd_MyPoint)
            {
                // Lines sharing a connection point are not moved here; CheckBranchPoint handles
                // them, queuing junction dots instead.
                return null;
            }

            Point start;
            Point end;
            Point oldstart = new Point(0, 0);
            Point oldend = new Point(0, 0);

            // Each segment of pLine in turn is the candidate. Because MoveOverlappedLine may
            // replace points of this line, later candidates are compared with the already shifted
            // route.
            for (int i = 0; i < pLine._RelayPointList.Count - 1; i++)
            {
                CheckCrossLineResultObject crossLineResultObject = null;
                start = pLine._RelayPointList[i];
                end = pLine._RelayPointList[i + 1];

                // oldstart and oldend carry the previous candidate segment; they are passed by
                // value, so the callee's changes to them stay local.
                MoveOverlappedLine(ref start, ref end, out crossLineResultObject, oldstart, oldend, pLine);

                oldstart.X = start.X;
                oldstart.Y = start.Y;
                oldend.X = end.X;
                oldend.Y = end.Y;
                // A null result means no segment of this line moved for this candidate.
                if (crossLineResultObject != null)
                {
                    list.Add(crossLineResultObject);
                }
            }

            return list;
        }

        //--------------------------------------------------------------------------------
        // 配線重なりチェックから配線の移動が発生した場合に呼び出され、
        // 移動させた配線が重なるライン上にCanvasが含まれていないか判定する。
        // 移動させただけでは重なってしまっている場合は移動ピッチを増やして再検証する。
        //--------------------------------------------------------------------------------
        private void MoveOverlappedLine(ref Point start, ref Point end, out CheckCrossLineResultObject crossLineResultObject, Point oldstart, Point oldend, ConnectionLine pLine)
        {
            // The out result is cleared first so every early return reports no move.
            crossLineResultObject = null;
            if (pLine == null)
            {
                return;
            }
            // Canvas が null なら (CanvasR の場合やスタンドアロン実行など) 算出しない
            if (_pCanvas == null)
            {
                // Without a canvas no candidate position can be checked, so nothing is moved.
                return;
            }

            Point orgstart,
                  orgend,
                  movedpoint1;
            movedpoint1 = new Point();
            Point movedPoint2;
            movedPoint2 = new Point();

            // 1回移動させるピッチ
            int pitch = (int)(GlobalConfiguration.EditorAreaSettings.LineAlgorithmGrid * Scale);

            // 配線不定だと起こり得るので、ここでチェック
            // 配線不定が真に原因か否かは不明だが…。
            for (int i = 0; i < _RelayPointList.Count - 1; i++)
            {
                // Each segment of this line is tested in turn against the candidate start–end
                // taken from pLine.
                orgstart = _RelayPointList[i];
                orgend = _RelayPointList[i + 1];

                // 起点と終点が等しいのなら無視
                if (orgstart == orgend)
                {
                    // Zero-length segments are stepped over; the oldstart/oldend copies written
                    // here are local to this call.
                    oldstart.X = orgstart.X;
                    oldstart.Y = orgstart.Y;

                    oldend.X = orgend.X;
                    oldend.Y = orgend.Y;

                    continue;
                }

                // 移動不定線か？
                if (start.Y == end.Y && Math.Abs(start.X - end.X) == pitch)
                {
                    continue;
                }
                // A horizontal segment exactly one pitch long, on either side, is left alone.
                // Example with a grid of 10: (30,20)-(40,20) is skipped, while (30,20)-(50,20) is
                // checked.
                if (orgstart.Y == orgend.Y && Math.Abs(orgstart.X - orgend.X) == pitch)
                {
                    continue;
                }

                // 引数で渡されたラインと画面内のIOブロック（スタートラインと連結されているものを除く）を調べると計算量が増大する
                // よって、重なり発生と判定された候補線と重なっていない線を基準としてチェックする。
                if (MoveOverlappedLine(start, end, orgstart, orgend, ref movedpoint1, ref movedPoint2, pLine))
                {
                    // 現在のポイントを退避
                    if (i > 0)
                    {
                        // Only segments after the first are rewritten, so relay point 0 at the
                        // start connection point never moves. XPos keeps the old X and PitchX the
                        // shift: 100 moved to 105 gives PitchX 5, the same kind of position and
                        // offset PitchLine takes.
                        crossLineResultObject = new CheckCrossLineResultObject();
                        crossLineResultObject.XPos = _RelayPointList[i].X;
                        crossLineResultObject.PitchX = movedpoint1.X - _RelayPointList[i].X;

                        // The first RemoveAt drops point i, and the second drops the former i+1
                        // that slid into its place. Inserting movedPoint2 and then movedpoint1 at
                        // i leaves them in the order movedpoint1, movedPoint2. The loop keeps
                        // going, so a later match overwrites the reported result.
                        _RelayPointList.RemoveAt(i);
                        _RelayPointList.RemoveAt(i);
                        _RelayPointList.Insert(i, movedPoint2);
                        _RelayPointList.Insert(i, movedpoint1);
                    }
                }
            }
        }

        //--------------------------------------------------------------------------------
        //功能: 配線が重複したときの移動ピッチを増やす
        //詳細: 配線を移動させても重なってしまう場合、移動ピッチを増やして、重ならない位置を探す。
        //--------------------------------------------------------------------------------
        private void CyclicCheck(ref Point movedpoint1, ref Point movedpoint2, Point oldPoint1, ConnectionLine pLine)
        {
            // Canvas が null なら (CanvasR の場合やスタンドアロン実行など) 算出しない
            if (_pCanvas == null)
            {
                // Nudges an already shifted segment further by half a pitch when the canvas
                // rejects its position, moving away from oldPoint1, the segment's original end.
                // Without a canvas the points stay as given.
                return;
            }

            //再帰回数制限
            if (_dwCyclicCount++ > GlobalConfiguration.EditorAreaSettings.MaxTracing)
            {
                // The post-increment compares the count from before this call with MaxTracing;
                // callers in this class set _dwCyclicCount to 0 right before calling.
                return;
            }

            //グリッドに戻す分
            int nPitch = (int)((GlobalConfiguration.EditorAreaSettings.LineAlgorithmGrid >> 1) * Scale);

            //一端交点を外す
            if (_pCanvas.CheckMoveLine(movedpoint1, movedpoint2, pLine) == false)
            {
                //ピッチをずらして再帰検索（交点を外す）

                if (movedpoint1.X == movedpoint2.X)
                {
                    // Half a grid pitch, computed by shifting right one bit, so a grid of 10 or 11
                    // gives 5. A vertical segment keeps moving away from the original X: with
                    // oldPoint1.X=100 and the segment at 95, both points go to 90. A horizontal
                    // segment does the same in Y.
                    if (oldPoint1.X < movedpoint1.X)
                    {
                        movedpoint1.X += nPitch;
                        movedpoint2.X += nPitch;
                    }
                    else
                    {
                        movedpoint1.X -= nPitch;
                        movedpoint2.X -= nPitch;
                    }
                }
                else
                {
                    if (oldPoint1.Y < movedpoint1.Y)
                    {
                        movedpoint1.Y += nPitch;
                        movedpoint2.Y += nPitch;
                    }
                    else
                    {
                        movedpoint1.Y -= nPitch;
                        movedpoint2.Y -= nPitch;
                    }
                }
            }
            //真ん中を引いても交点が無かったら
            if (_pCanvas.CheckMoveLine(movedpoint1, movedpoint2, pLine._pageNumber) == false)
            {
                //ピッチをずらして再帰検索

                if (movedpoint1.X == movedpoint2.X)
                {
                    // The second check uses the page-number overload of CheckMoveLine. A rejection
                    // here adds one more half-pitch step in the same direction and returns, so one
                    // call moves the segment by at most two half pitches.
                    if (oldPoint1.X < movedpoint1.X)
                    {
                        movedpoint1.X += nPitch;
                        movedpoint2.X += nPitch;
                        return;
                    }

                    movedpoint1.X -= nPitch;
                    movedpoint2.X -= nPitch;
                    return;
                }

                if (oldPoint1.Y < movedpoint1.Y)
                {
                    movedpoint1.Y += nPitch;
                    movedpoint2.Y += nPitch;
                    return;
                }

                movedpoint1.Y -= nPitch;
                movedpoint2.Y -= nPitch;
            }
        }

        //--------------------------------------------------------------------------------
        //   功能: 重なり回避
        //   詳細: sp1 から ep1 は移動対象線、sp2 から ep2 は重なりの原因になっている線
        //--------------------------------------------------------------------------------
        private bool MoveOverlappedLine(Point sp1, Point ep1, Point sp2, Point ep2, ref Point movedpoint1, ref Point movedpoint2, ConnectionLine pLine)
        {
            // Returns true, with movedpoint1/movedpoint2 filled, when sp2–ep2 lies on the same
            // vertical or horizontal line as sp1–ep1 and one of its ends falls within sp1–ep1. The
            // moved pair is sp2–ep2 shifted half a pitch sideways. Returns false when nothing
            // matched or either segment is a horizontal piece exactly one pitch long.
            bool searchAgain;

            // For a grid of 10, nHalfPitch is 5 and nPitch is 10.
            int nHalfPitch = (int)((GlobalConfiguration.EditorAreaSettings.LineAlgorithmGrid >> 1) * Scale);
            // 1回移動させるピッチ
            int nPitch = (int)(GlobalConfiguration.EditorAreaSettings.LineAlgorithmGrid * Scale);

            // Canvas が null なら (CanvasR の場合やスタンドアロン実行など) 算出しない
            if (_pCanvas == null)
            {
                // Returns true with the moved points untouched when there is no canvas; the caller
                // in this class checks for a canvas before getting here.
                return true;
            }

            //横向き？
            //配線が教差しているのかいないのか分からない線が存在しているかどうか
            if (sp1.Y == ep1.Y && Math.Abs(sp1.X - ep1.X) == nPitch)
            {
                return false;
            }

            if (sp2.Y == ep2.Y && Math.Abs(sp2.X - ep2.X) == nPitch)
            {
                return false;
            }
            //縦向き？
            //配線が教差しているのかいないのか分からない線が存在しているかどうか
            if (sp1.X == ep1.X && sp2.X == ep2.X && sp1.X == sp2.X)
            {
                //次３つは同じルールですけど
                //配線が斜めになってしまうので。
                if (sp1.Y > ep1.Y)
                {
                    // Vertical overlap with sp1 below ep1 (larger Y): matches when sp2.Y or ep2.Y
                    // lies in [ep1.Y, sp1.Y). Example with half pitch 5: sp1=(100,200),
                    // ep1=(100,50), sp2=(100,120), ep2=(100,80) gives 200>120>=50, so the pair
                    // becomes (105,120)-(105,80).
                    if ((sp1.Y > sp2.Y && sp2.Y >= ep1.Y) || (sp1.Y > ep2.Y && ep2.Y >= ep1.Y))
                    {
                        //右に一つ引いた
                        movedpoint1.X = sp2.X + nHalfPitch;
                        movedpoint1.Y = sp2.Y;
                        movedpoint2.X = movedpoint1.X;
                        movedpoint2.Y = ep2.Y;

                        // If the canvas accepts the right-hand position it is returned as is; if
                        // not, the left-hand position is taken and CyclicCheck may push it further
                        // left, since its X is below sp2.X.
                        searchAgain = false;

                        //あっちも交点出てこないか？
                        if (_pCanvas.CheckMoveLine(movedpoint1, movedpoint2, pLine._pageNumber) == false)
                        {
                            //左にためす
                            movedpoint1.X = sp2.X - nHalfPitch;
                            movedpoint1.Y = sp2.Y;
                            movedpoint2.X = movedpoint1.X;
                            movedpoint2.Y = ep2.Y;

                            // 再検索を行うためここではtrue を返さない。
                            searchAgain = true;
                        }
                        // ここで再検索を行う
                        if (searchAgain)
                        {
                            _dwCyclicCount = 0;
                            CyclicCheck(ref movedpoint1, ref movedpoint2, sp2, pLine);
                        }
                        return true;
                    }
                }
                else
                {
                    //左に一つ引いた
                    if ((sp1.Y < sp2.Y && sp2.Y <= ep1.Y) || (sp1.Y < ep2.Y && ep2.Y <= ep1.Y))
                    {
                        // Upward-running case: matches when sp2.Y or ep2.Y lies in (sp1.Y, ep1.Y].
                        // The left side is tried first, then the right; ep2.X equals sp2.X here,
                        // so both sides are measured from the same X.
                        movedpoint1.X = ep2.X - nHalfPitch;
                        movedpoint1.Y = sp2.Y;
                        movedpoint2.X = ep2.X - nHalfPitch;
                        movedpoint2.Y = ep2.Y;

                        searchAgain = false;

                        //あっちも交点出てこないか？
                        if (_pCanvas.CheckMoveLine(movedpoint1, movedpoint2, pLine._pageNumber) == false)
                        {
                            //右にためす
                            movedpoint1.X = ep2.X + nHalfPitch;
                            movedpoint1.Y = sp2.Y;
                            movedpoint2.X = ep2.X + nHalfPitch;
                            movedpoint2.Y = ep2.Y;

                            // 再検索を行うためここではtrue を返さない。
                            searchAgain = true;
                        }
                        // ここで再検索を行う
                        if (searchAgain)
                        {
                            _dwCyclicCount = 0;
                            CyclicCheck(ref movedpoint1, ref movedpoint2, sp2, pLine);
                        }
                        return true;
                    }
                }
            }
            else if (sp1.Y == ep1.Y && sp2.Y == ep2.Y && sp1.Y == sp2.Y)
            {
                //次３つは同じルールですけど
                //配線が斜めになってしまうので。
                if (sp1.X > ep1.X)
                {
                    // Horizontal overlap with sp1 right of ep1. The moved pair is raised half a
                    // pitch (smaller Y) first and lowered if the canvas rejects it. Example:
                    // sp1=(200,40), ep1=(50,40), sp2=(120,40), ep2=(80,40), half pitch 5 gives
                    // (120,35)-(80,35).
                    if ((sp1.X > sp2.X && sp2.X >= ep1.X) || (sp1.X > ep2.X && ep2.X >= ep1.X))
                    {
                        //上に一つ引いた
                        movedpoint1.X = sp2.X;
                        movedpoint1.Y = sp2.Y - nHalfPitch;
                        movedpoint2.X = ep2.X;
                        movedpoint2.Y = ep2.Y - nHalfPitch;

                        searchAgain = false;

                        //あっちも交点出てこないか？
                        if (_pCanvas.CheckMoveLine(movedpoint1, movedpoint2, pLine._pageNumber) == false)
                        {
                            //下にためす
                            movedpoint1.X = sp2.X;
                            movedpoint1.Y = sp2.Y + nHalfPitch;
                            movedpoint2.X = ep2.X;
                            movedpoint2.Y = ep2.Y + nHalfPitch;

                            // 再検索を行うためここではtrue を返さない。
                            searchAgain = true;
                        }
                        // ここで再検索を行う
                        if (searchAgain)
                        {
                            _dwCyclicCount = 0;
                            CyclicCheck(ref movedpoint1, ref movedpoint2, sp2, pLine);
                        }
                        return true;
                    }
                }
                else
                {
                    //下に一つ引いた
                    if ((sp1.X < sp2.X && sp2.X <= ep1.X) || (sp1.X < ep2.X && ep2.X <= ep1.X))
                    {
                        // Left-to-right case, with the end range included: lowered first, raised
                        // if the canvas rejects it.
                        movedpoint1.X = sp2.X;
                        movedpoint1.Y = sp2.Y + nHalfPitch;
                        movedpoint2.X = ep2.X;
                        movedpoint2.Y = ep2.Y + nHalfPitch;

                        searchAgain = false;

                        //あっちも交点出てこないか？
                        if (_pCanvas.CheckMoveLine(movedpoint1, movedpoint2, pLine._pageNumber) == false)
                        {
                            //上にためす
                            movedpoint1.X = sp2.X;
                            movedpoint1.Y = sp2.Y - nHalfPitch;
                            movedpoint2.X = ep2.X;
                            movedpoint2.Y = ep2.Y - nHalfPitch;

                            // 再検索を行うためここではtrue を返さない。
                            searchAgain = true;
                        }
                        // ここで再検索を行う
                        if (searchAgain)
                        {
                            _dwCyclicCount = 0;
                            CyclicCheck(ref movedpoint1, ref movedpoint2, sp2, pLine);
                        }
                        return true;
                    }
                }
            }

            //少しずらしチェック
            if (sp1.X == ep1.X)
            {
                // Second pass: sp1–ep1 is moved one pixel sideways, right if vertical and down if
                // horizontal, so an sp2–ep2 lying one pixel off sp1–ep1 also counts as an overlap.
                sp1.X++;
                ep1.X++;
            }
            else if (sp1.Y == ep1.Y)
            {
                sp1.Y++;
                ep1.Y++;
            }

            //縦向き？
            if (sp1.X == ep1.X && sp2.X == ep2.X && sp1.X == sp2.X)
            {
                //次３つは同じルールですけど
                //配線が斜めになってしまうので。
                if (sp1.Y > ep1.Y)
                {
                    // The tests in this pass and the next match the first pass exactly; only the
                    // position of sp1–ep1 has changed.
                    if ((sp1.Y > sp2.Y && sp2.Y >= ep1.Y) || (sp1.Y > ep2.Y && ep2.Y >= ep1.Y))
                    {
                        //右に一つ引いた
                        movedpoint1.X = sp2.X + nHalfPitch;
                        movedpoint1.Y = sp2.Y;
                        movedpoint2.X = movedpoint1.X;
                        movedpoint2.Y = ep2.Y;

                        searchAgain = false;

                        //あっちも交点出てこないか？
                        if (_pCanvas.CheckMoveLine(movedpoint1, movedpoint2, pLine._pageNumber) == false)
                        {
                            //左にためす
                            movedpoint1.X = sp2.X - nHalfPitch;
                            movedpoint1.Y = sp2.Y;
                            movedpoint2.X = movedpoint1.X;
                            movedpoint2.Y = ep2.Y;

                            // 再検索を行うためここではtrue を返さない。
                            searchAgain = true;
                        }
                        // ここで再検索を行う
                        if (searchAgain)
                        {
                            _dwCyclicCount = 0;
                            CyclicCheck(ref movedpoint1, ref movedpoint2, sp2, pLine);
                        }
                        return true;
                    }
                }
                else
                {
                    //左に一つ引いた
                    if ((sp1.Y < sp2.Y && sp2.Y <= ep1.Y) || (sp1.Y < ep2.Y && ep2.Y <= ep1.Y))
                    {
                        movedpoint1.X = ep2.X - nHalfPitch;
                        movedpoint1.Y = sp2.Y;
                        movedpoint2.X = ep2.X - nHalfPitch;
                        movedpoint2.Y = ep2.Y;

                        searchAgain = false;

                        //あっちも交点出てこないか？
                        if (_pCanvas.CheckMoveLine(movedpoint1, movedpoint2, pLine._pageNumber) == false)
                        {
                            //右にためす
                            movedpoint1.X = ep2.X + nHalfPitch;
                            movedpoint1.Y = sp2.Y;
                            movedpoint2.X = ep2.X + nHalfPitch;
                            movedpoint2.Y = ep2.Y;

                            // 再検索を行うためここではtrue を返さない。
                            searchAgain = true;
                        }
                        // ここで再検索を行う
                        if (searchAgain)
                        {
                            _dwCyclicCount = 0;
                            CyclicCheck(ref movedpoint1, ref movedpoint2, sp2, pLine);
                        }
                        return true;
                    }
                }
            }
            else if (sp1.Y == ep1.Y && sp2.Y == ep2.Y && sp1.Y == sp2.Y)
            {
                //次３つは同じルールですけど
                //配線が斜めになってしまうので。
                if (sp1.X > ep1.X)
                {
                    if ((sp1.X > sp2.X && sp2.X >= ep1.X) || (sp1.X > ep2.X && ep2.X >= ep1.X))
                    {
                        //上に一つ引いた
                        movedpoint1.X = sp2.X;
                        movedpoint1.Y = sp2.Y - nHalfPitch;
                        movedpoint2.X = ep2.X;
                        movedpoint2.Y = ep2.Y - nHalfPitch;

                        searchAgain = false;

                        //あっちも交点出てこないか？
                        if (_pCanvas.CheckMoveLine(movedpoint1, movedpoint2, pLine._pageNumber) == false)
                        {
                            //下にためす
                            movedpoint1.X = sp2.X;
                            movedpoint1.Y = sp2.Y + nHalfPitch;
                            movedpoint2.X = ep2.X;
                            movedpoint2.Y = ep2.Y + nHalfPitch;

                            // 再検索を行うためここではtrue を返さない。
                            searchAgain = true;
                        }
                        // ここで再検索を行う
                        if (searchAgain)
                        {
                            _dwCyclicCount = 0;
                            CyclicCheck(ref movedpoint1, ref movedpoint2, sp2, pLine);
                        }
                        return true;
                    }
                }
                else
                {
                    //下に一つ引いた
                    if ((sp1.X < sp2.X && sp2.X <= ep1.X) || (sp1.X < ep2.X && ep2.X <= ep1.X))
                    {
                        movedpoint1.X = sp2.X;
                        movedpoint1.Y = sp2.Y + nHalfPitch;
                        movedpoint2.X = ep2.X;
                        movedpoint2.Y = ep2.Y + nHalfPitch;

                        searchAgain = false;

                        //あっちも交点出てこないか？
                        if (_pCanvas.CheckMoveLine(movedpoint1, movedpoint2, pLine._pageNumber) == false)
                        {
                            //上にためす
                            movedpoint1.X = sp2.X;
                            movedpoint1.Y = sp2.Y - nHalfPitch;
                            movedpoint2.X = ep2.X;
                            movedpoint2.Y = ep2.Y - nHalfPitch;

                            // 再検索を行うためここではtrue を返さない。
                            searchAgain = true;
                        }
                        // ここで再検索を行う
                        if (searchAgain)
                        {
                            _dwCyclicCount = 0;
                            CyclicCheck(ref movedpoint1, ref movedpoint2, sp2, pLine);
                        }
                        return true;
                    }
                }
            }

            //もっと少しずらしチェック
            if (sp1.X == ep1.X)
            {
                // Third pass: one pixel back and then one more, a net shift of one pixel left or
                // up from the original, catching a one-pixel offset the other way. Example: a
                // vertical sp1.X of 100 became 101 in the second pass and is 99 here.
                sp1.X--;
                ep1.X--;
            }
            else if (sp1.Y == ep1.Y)
            {
                sp1.Y--;
                ep1.Y--;
            }
            if (sp1.X == ep1.X)
            {
                sp1.X--;
                ep1.X--;
            }
            else if (sp1.Y == ep1.Y)
            {
                sp1.Y--;
                ep1.Y--;
            }

            //縦向き？
            if (sp1.X == ep1.X && sp2.X == ep2.X && sp1.X == sp2.X)
            {
                //次３つは同じルールですけど
                //配線が斜めになってしまうので。
                if (sp1.Y > ep1.Y)
                {
                    if ((sp1.Y > sp2.Y && sp2.Y >= ep1.Y) || (sp1.Y > ep2.Y && ep2.Y >= ep1.Y))
                    {
                        //右に一つ引いた
                        movedpoint1.X = sp2.X + nHalfPitch;
                        movedpoint1.Y = sp2.Y;
                        movedpoint2.X = movedpoint1.X;
                        movedpoint2.Y = ep2.Y;

                        searchAgain = false;

                        //あっちも交点出てこないか？
                        if (_pCanvas.CheckMoveLine(movedpoint1, movedpoint2, pLine._pageNumber) == false)
                        {
                            //左にためす
                            movedpoint1.X = sp2.X - nHalfPitch;
                            movedpoint1.Y = sp2.Y;
                            movedpoint2.X = movedpoint1.X;
                            movedpoint2.Y = ep2.Y;

                            // 再検索を行うためここではtrue を返さない。
                            searchAgain = true;
                        }
                        // ここで再検索を行う
                        if (searchAgain)
                        {
                            _dwCyclicCount = 0;
                            CyclicCheck(ref movedpoint1, ref movedpoint2, sp2, pLine);
                        }
                        return true;
                    }
                }
                else
                {
                    //左に一つ引いた
                    if ((sp1.Y < sp2.Y && sp2.Y <= ep1.Y) || (sp1.Y < ep2.Y && ep2.Y <= ep1.Y))
                    {
                        movedpoint1.X = ep2.X - nHalfPitch;
                        movedpoint1.Y = sp2.Y;
                        movedpoint2.X = ep2.X - nHalfPitch;
                        movedpoint2.Y = ep2.Y;

                        searchAgain = false;

                        //あっちも交点出てこないか？
                        if (_pCanvas.CheckMoveLine(movedpoint1, movedpoint2, pLine._pageNumber) == false)
                        {
                            //右にためす
                            movedpoint1.X = ep2.X + nHalfPitch;
                            movedpoint1.Y = sp2.Y;
                            movedpoint2.X = ep2.X + nHalfPitch;
                            movedpoint2.Y = ep2.Y;

                            // 再検索を行うためここではtrue を返さない。
                            searchAgain = true;
                        }
                        // ここで再検索を行う
                        if (searchAgain)
                        {
                            _dwCyclicCount = 0;
                            CyclicCheck(ref movedpoint1, ref movedpoint2, sp2, pLine);
                        }
                        return true;
                    }
                }
            }
            else if (sp1.Y == ep1.Y && sp2.Y == ep2.Y && sp1.Y == sp2.Y)
            {
                //次３つは同じルールですけど
                //配線が斜めになってしまうので。
                if (sp1.X > ep1.X)
                {
                    if ((sp1.X > sp2.X && sp2.X >= ep1.X) || (sp1.X > ep2.X && ep2.X >= ep1.X))
                    {
                        //上に一つ引いた
                        movedpoint1.X = sp2.X;
                        movedpoint1.Y = sp2.Y - nHalfPitch;
                        movedpoint2.X = ep2.X;
                        movedpoint2.Y = ep2.Y - nHalfPitch;

                        searchAgain = false;

                        //あっちも交点出てこないか？
                        if (_pCanvas.CheckMoveLine(movedpoint1, movedpoint2, pLine._pageNumber) == false)
                        {
                            //下にためす
                            movedpoint1.X = sp2.X;
                            movedpoint1.Y = sp2.Y + nHalfPitch;
                            movedpoint2.X = ep2.X;
                            movedpoint2.Y = ep2.Y + nHalfPitch;

                            // 再検索を行うためここではtrue を返さない。
                            searchAgain = true;
                        }
                        // ここで再検索を行う
                        if (searchAgain)
                        {
                            _dwCyclicCount = 0;
                            CyclicCheck(ref movedpoint1, ref movedpoint2, sp2, pLine);
                        }
                        return true;
                    }
                }
                else
                {
                    //下に一つ引いた
                    if ((sp1.X < sp2.X && sp2.X <= ep1.X) || (sp1.X < ep2.X && ep2.X <= ep1.X))
                    {
                        movedpoint1.X = sp2.X;
                        movedpoint1.Y = sp2.Y + nHalfPitch;
                        movedpoint2.X = ep2.X;
                        movedpoint2.Y = ep2.Y + nHalfPitch;

                        searchAgain = false;

                        //あっちも交点出てこないか？
                        if (_pCanvas.CheckMoveLine(movedpoint1, movedpoint2, pLine._pageNumber) == false)
                        {
                            //上にためす
                            movedpoint1.X = sp2.X;
                            movedpoint1.Y = sp2.Y - nHalfPitch;
                            movedpoint2.X = ep2.X;
                            movedpoint2.Y = ep2.Y - nHalfPitch;

                            // 再検索を行うためここではtrue を返さない。
                            searchAgain = true;
                        }
                        // ここで再検索を行う
                        if (searchAgain)
                        {
                            _dwCyclicCount = 0;
                            CyclicCheck(ref movedpoint1, ref movedpoint2, sp2, pLine);
                        }
                        return true;
                    }
                }
            }
            // No overlap in any of the three positions; the moved points keep whatever the caller
            // passed in.
            return false;
        }

        //--------------------------------------------------------------------------------
        //功能: 折れ線の描画
        //--------------------------------------------------------------------------------
        private void DrawCrookedLine(Graphics g, bool isPrintOut)
        {
            // Draws each segment in turn. A selected line shown on screen also gets a blue square
            // marker at every relay point except the last, unless the start connection point is
            // being monitored. _pStart_MyPoint must be set, which DrawLine ensures.
            Point start,
                end;

            for (int i = 0; i < _RelayPointList.Count - 1; i++)
            {
                start = _RelayPointList[i];

                //折り曲げ点描画
                if (_bSelected && !isPrintOut && !_pStart_MyPoint.IsMonitoring)
                {
                    // Width works out to (x+2)-(x-2) = 4 and height likewise, so the marker is a
                    // 4x4 square starting 2 pixels above and left of the point in screen
                    // coordinates.
                    Rectangle r = new Rectangle(start.X - 2 - _scrollPoint.X, start.Y - 2 - _scrollPoint.Y, start.X + 2 - _scrollPoint.X - (start.X - 2 - _scrollPoint.X), start.Y + 2 - _scrollPoint.Y - (start.Y - 2 - _scrollPoint.Y));
                    g.FillRectangle(Brushes.Blue, r);
                }

                // Each segment is drawn from relay point i to i+1, so a route of n points gives
                // n-1 segments and a single point draws nothing.
                end = _RelayPointList[i + 1];

                //線描画
                DrawStraightLine(g, start, end, isPrintOut);
            }
        }

        //--------------------------------------------------------------------------------
        //功能: 線の描画
        //--------------------------------------------------------------------------------
        private void DrawStraightLine(Graphics g, Point start_point, Point end_point, bool isPrintOut)
        {
            //セレクトボックスの場合とブロックの端が同じor大きい場合があり、
            //ブロックの内側の点を使われる場合がある
            if (_pStart_MyPoint.GetCenterPoint().Equals(start_point))
            {
                // When a segment end sits exactly on a connection point's center, it is replaced
                // by the center from GetCenterPointIncludingInvertRect, so the drawn line reaches
                // that point instead. The start connection point is tested against start_point
                // first and end_point second.
                if (!_pStart_MyPoint.GetCenterPointIncludingInvertRect().Equals(start_point))
                {
                    start_point = _pStart_MyPoint.GetCenterPointIncludingInvertRect();
                }
            }
            else if (_pStart_MyPoint.GetCenterPoint().Equals(end_point))
            {
                if (!_pStart_MyPoint.GetCenterPointIncludingInvertRect().Equals(end_point))
                {
                    end_point = _pStart_MyPoint.GetCenterPointIncludingInvertRect();
                }
            }

            // The end connection point is tested in the opposite order, end_point first, so a
            // segment can have both of its ends adjusted.
            if (_pEnd_MyPoint.GetCenterPoint().Equals(end_point))
            {
                if (!_pEnd_MyPoint.GetCenterPointIncludingInvertRect().Equals(end_point))
                {
                    end_point = _pEnd_MyPoint.GetCenterPointIncludingInvertRect();
                }
            }
            else if (_pEnd_MyPoint.GetCenterPoint().Equals(start_point))
            {
                if (!_pEnd_MyPoint.GetCenterPointIncludingInvertRect().Equals(start_point))
                {
                    start_point = _pEnd_MyPoint.GetCenterPointIncludingInvertRect();
                }
            }

            // Only now do the coordinates become screen-relative; the connection-point comparisons
            // above work in canvas coordinates.
            start_point.X -= _scrollPoint.X;
            start_point.Y -= _scrollPoint.Y;

            end_point.X -= _scrollPoint.X;
            end_point.Y -= _scrollPoint.Y;

            //モニタリング中は別の色で
            if (_pStart_MyPoint.IsMonitoring && !isPrintOut)
            {
                //始点側が FB だった場合
                var siteB = _pStart_MyPoint.GetParent() as IFunctionBlock ?? _pEnd_MyPoint.GetParent() as IFunctionBlock;

                // The colour for a low value depends on the function block at either end. When its
                // description is an IFunctionElementRI and the end pin's type is not Boolean,
                // DodgerBlue is used, otherwise black. Once a description is found, _pEnd_MyPoint
                // must implement IInOutParamter or the cast throws InvalidCastException.
                var description = siteB != null ? siteB.Description as IFunctionElementRI : null;
                var monitorFbInOutValues = description == null || description.GetInOutTypeInfo(((IInOutParamter)_pEnd_MyPoint).Type) == FeTypeInfo.Boolean
                                       ? Color.Black
                                       : Color.DodgerBlue;


                // A high monitored value is drawn twice in the configured high-value colour, first
                // 2 pixels wide and then Scale (1) wide. A low value draws a 2-pixel gray line
                // with the 1-pixel type colour over it.
                if (_pStart_MyPoint.MonitorValueHigh)
                {
                    using (Pen pen = new Pen(GlobalConfiguration.EditorAreaSettings.MonitoringHighValueColor, 2.0f))
                    using (Pen pen2 = new Pen(GlobalConfiguration.EditorAreaSettings.MonitoringHighValueColor, Scale))
                    {
                        g.DrawLine(pen, start_point, end_point);
                        g.DrawLine(pen2, start_point, end_point);
                    }
                }
                else
                {
                    using (Pen pen = new Pen(Color.Gray, 2.0f))
                    using (Pen pen2 = new Pen(monitorFbInOutValues))
                    {
                        g.DrawLine(pen, start_point, end_point);
                        g.DrawLine(pen2, start_point, end_point);
                    }
                }
            }
            else
            {
                //再接続可能ライン
                if (_reRouteLine && !isPrintOut)
                {
                    // Order of precedence when not monitoring: a reroute line is green and a
                    // selected line blue, both only on screen. Otherwise disabled lines are dark
                    // gray and the rest black, which is also all that printing uses.
                    g.DrawLine(Pens.Green, start_point, end_point);
                }
                else if (_bSelected && !isPrintOut)
                {
                    g.DrawLine(Pens.Blue, start_point, end_point);
                }
                else
                {
                    // IsEnabled is evaluated again for every segment drawn, walking the connected
                    // pins each time.
                    if (!IsEnabled)
                    {
                        g.DrawLine(Pens.DarkGray, start_point, end_point);
                    }
                    else
                    {
                        g.DrawLine(Pens.Black, start_point, end_point);
                    }
                }
            }
        }

        //--------------------------------------------------------------------------------
        //功能: 分岐点のみ描画する
        //--------------------------------------------------------------------------------
        private void DrawBranchedPoint(Graphics g)
        {
            // Each queued point becomes a filled circle of diameter 2×BrunchPointSize centered on
            // it. For a size of 3 at screen point (50,40) the rectangle is (47,37,6,6).
            int pointSize = GlobalConfiguration.EditorAreaSettings.BrunchPointSize;
            using (SolidBrush onBrush = new SolidBrush(GlobalConfiguration.EditorAreaSettings.BranchPointColor))
                for (int i = 0; i < _branchPointList.Count; i++)
                {
                    Point point = _branchPointList[i];
                    point.X -= _scrollPoint.X;
                    point.Y -= _scrollPoint.Y;

                    Rectangle r = new Rectangle(point.X - pointSize, point.Y - pointSize, point.X + pointSize - (point.X - pointSize), point.Y + pointSize - (point.Y - pointSize));
                    g.FillEllipse(onBrush, r);
                }
            // The queue is emptied after drawing, so CheckBranchPoint must run again before the
            // next DrawLine for the dots to reappear.
            _branchPointList.Clear();
        }

        //--------------------------------------------------------------------------------
        // 分岐点を追加
        // 追加される分岐点は配列の先頭に格納する。
        //--------------------------------------------------------------------------------
        private void AddBranchPoint(Point point)
        {
            // 今回登録する分が上限値を超えていなければ登録
            if (_branchPointList.Count <= GlobalConfiguration.EditorAreaSettings.MaxPointNumber)
            {
                // The test allows an insert while Count is at most MaxPointNumber, so the list can
                // reach MaxPointNumber + 1 points; the same point can be queued more than once.
                _branchPointList.Insert(0, point);
            }
        }

        #endregion


        //--------------------------------------------------------------------------------
        // ラインを並行移動させる
        // 引数で指定されたピッチ分の座標を持つラインを並行移動させる
        //--------------------------------------------------------------------------------
        #region パブリックのメソッド
        public void PitchLine(int pitchXPos, int pitchX)
        {
            // Shifts every relay point whose X equals pitchXPos exactly by pitchX, either way
            // depending on its sign, and leaves Y alone. Example: PitchLine(100, 5) turns (100,20)
            // and (100,80) into (105,20) and (105,80).
            for (int i = 0; i < _RelayPointList.Count; i++)
            {
                //同じX位置にあったら移動
                if (_RelayPointList[i].X == pitchXPos)
                {
                    _RelayPointList[i] = new Point(_RelayPointList[i].X + pitchX, _RelayPointList[i].Y);
                }
            }
        }

        //--------------------------------------------------------------------------------
        //功能: ポイントリストをセットする
        //戻　: _RelayPointListを初期化
        //--------------------------------------------------------------------------------
        public void SetPointList(IList<Point> pPointList)
        {
            // A null or empty list is ignored and the current route kept.
            if (pPointList == null)
            {
                return;
            }
            if (pPointList.Count == 0)
            {
                return;
            }

            // The route is cleared before the endpoints are checked. With a missing connection
            // point, or when the start center matches neither end of pPointList, the line ends up
            // with no relay points.
            _RelayPointList.Clear();
            Point FirstPoint = pPointList[0];
            Point LastPoint = pPointList[pPointList.Count - 1];
            IConnectionPoint pStart = GetStartPoint();
            IConnectionPoint pEnd = GetEndPoint();
            if (pStart == null || pEnd == null)
            {
                return;
            }

            Point StartPoint = pStart.GetCenterPoint();
            int i;
            int ListCount = pPointList.Count;
            //スタートが左の場合
            if (StartPoint == FirstPoint)
            {
                // Copied as given when the list already begins at the start connection point's
                // center.
                for (i = 0; i < pPointList.Count; i++)
                {
                    _RelayPointList.Add(pPointList[i]);
                }
            }
            //スタートが右の場合
            else if (StartPoint == LastPoint)
            {
                // Copied in reverse when the list ends there, so a filled route always starts at
                // the start connection point.
                int a = ListCount - 1;
                for (i = 0; i < ListCount; i++)
                {
                    _RelayPointList.Add(pPointList[a]);
                    a--;
                }
            }
        }

        //--------------------------------------------------------------------------------
        //功能: 分岐点に配線があったか
        //--------------------------------------------------------------------------------
        public bool CheckBranchPoint(ConnectionLine pLine)
        {
            // Always returns false. Lines sharing a connection point with this one go through
            // CheckBranchedPoint, which queues junction dots for the next draw; the line itself,
            // null and unrelated lines are ignored.
            if (pLine == this)
            {
                return false;
            }
            if (pLine == null)
            {
                return false;
            }
            //スタートとかエンドとかが、括っているＢｏｘに含まれていたら
            if (pLine._pEnd_MyPoint == _pEnd_MyPoint ||
                pLine._pStart_MyPoint == _pStart_MyPoint ||
                pLine._pEnd_MyPoint == _pStart_MyPoint ||
                pLine._pStart_MyPoint == _pEnd_MyPoint)
            {
                CheckBranchedPoint(pLine);
                return false;
            }
            return false;
        }

        //--------------------------------------------------------------------------------
        //功能: 交点を表示する
        //--------------------------------------------------------------------------------
        public List<CheckCrossLineResultObject> CheckCrossingLine(ConnectionLine pLine)
        {
            // Null for the line itself; otherwise the result of CheckOverlappedLine, which can
            // also be null.
            if (pLine == this)
            {
                return null;
            }
            return CheckOverlappedLine(pLine);
        }

        //--------------------------------------------------------------------------------
        //功能: 配線ルートを決定する
        //--------------------------------------------------------------------------------
        public void MakeRoute(byte byType, Canvas pCanvas, Point scrollpoint, IList<ConnectionLine> pLineList)
        {
            // Without both connection points there is nothing to route, and the stored old centers
            // stay unchanged.
            if (_pEnd_MyPoint == null || _pStart_MyPoint == null)
            {
                return;
            }

            Point p1 = _pStart_MyPoint.GetCenterPoint();
            Point p2 = _pEnd_MyPoint.GetCenterPoint();

            // Branch dots from the old route are dropped before rerouting.
            _branchPointList.Clear();

            if (pCanvas != null)
            {
                // DecideLine receives the previous centers in _OldStart/_OldEnd by reference,
                // together with the scroll offset stored by the latest DrawLine. With no canvas
                // only the old centers are updated.
                pCanvas.DecideLine(byType, ref _OldStart, ref _OldEnd, this, _pStart_MyPoint, _pEnd_MyPoint, _scrollPoint, pLineList);
            }
            // Whatever DecideLine wrote to _OldStart/_OldEnd is replaced by the centers read at
            // the top of this call, which become the previous positions for the next call.
            _OldStart = p1;
            _OldEnd = p2;
        }

        //--------------------------------------------------------------------------------
        // 機能 : ラインを描画する
        // 除 : _pStart_MyPointと_pEnd_MyPointがnullの場合は、描画しません
        //--------------------------------------------------------------------------------
        public void DrawLine(Graphics g, Canvas pCanvas, Point scrollpoint, bool isPrintOut)
        {
            // Stored first, so hit testing, dragging and routing after this call use the same
            // offset as the picture.
            _scrollPoint = scrollpoint;


            if (_pEnd_MyPoint != null && _pStart_MyPoint != null)
            {
                Point p1 = _pStart_MyPoint.GetCenterPoint();
                Point p2 = _pEnd_MyPoint.GetCenterPoint();

                //描画範囲に配線は入っているか
                if (_bPrinting == false && !_clientRect.Contains(p1) && !_clientRect.Contains(p2))
                {
                    // On screen, a line is skipped when neither connection-point center lies in
                    // _clientRect. The return also skips DrawBranchedPoint, so queued dots stay
                    // until a later draw. Without connection points only the branch dots are
                    // drawn.
                    return;
                }

                //折れ線の描画
                DrawCrookedLine(g, isPrintOut);
            }

            //ブランチポインタの描画
            DrawBranchedPoint(g);
        }

        //--------------------------------------------------------------------------------
        //功能: 一つ下の階層のものだけ移動できる
        //移動できる部分は 階層 > ページ > 機能ブロック > ピン となっており
        //ある階層に移動するには、その一つ下の階層を移動するテーブルの情報を見なければならない
        //--------------------------------------------------------------------------------
        public void SetMovedPosition(Point point, Canvas pCanvas)
        {
            //移動したい座標の渡された配線
            //検査用のコピー配線
            List<Point> relayPointList = new List<Point>();

            // Moves the segment last found by IsHitOnLine so that it passes through point, given
            // in screen coordinates. The work is done on a copy, relayPointList, which replaces
            // _RelayPointList only at the end, so a canvas rejection leaves the route as it was.
            int count;
            int i;
            Point pLinePoint;

            //検査中の配線の座標
            Point start;
            Point end;
            //移動後の配線の座標
            Point orgstart;
            Point orgend;
            Point firstPoint, lastPoint;

            // _isMoving is also cleared here, so the next MovingLine call starts a new preview.
            count = _RelayPointList.Count;

            //コピー
            for (i = 0; i < count; i++)
            {
                pLinePoint = _RelayPointList[i];
                relayPointList.Add(pLinePoint);
            }

            //あたり検査済みのフラグ
            _isMoving = false;

            //コネクションラインリストの中のアイテム一つずつ調べる
            //このループでの記述は余計だけどね。

            //メインに渡されてきたコネクションを調べる
            //スタートとエンドを見ながら調べる
            firstPoint = relayPointList[0];
            // The first and last points are anchored to the connection points. A hit segment
            // touching either is not moved, and the route is copied back unchanged.
            lastPoint = relayPointList[relayPointList.Count - 1];
            // Segments are compared in screen coordinates, since _hitStart/_hitEnd were stored
            // with the scroll offset removed. Example: with scroll (10,0), relay points
            // (110,20)-(110,80) match a hit segment of (100,20)-(100,80).
            for (int j = 0; j < relayPointList.Count - 1; j++)
            {
                start = relayPointList[j];
                end = relayPointList[j + 1];

                //スクロールポイントをずらして配線のヒントをあてたかどうか
                start.X -= _scrollPoint.X;
                start.Y -= _scrollPoint.Y;
                end.X -= _scrollPoint.X;
                end.Y -= _scrollPoint.Y;
                //渡されてきた点と配線が重なっているか
                if (start == _hitStart && end == _hitEnd)
                {
                    //コメントが被るけど最初の点か、最後の点はずらせない
                    firstPoint.X -= _scrollPoint.X;
                    firstPoint.Y -= _scrollPoint.Y;
                    lastPoint.X -= _scrollPoint.X;
                    lastPoint.Y -= _scrollPoint.Y;
                    if (start == firstPoint || start == lastPoint || end == firstPoint || end == lastPoint)
                    {
                        //配線が横の場合
                        if (start.Y == end.Y)
                        {
                            orgstart = start;
                            orgend = end;
                            orgstart.Y = point.Y;
                            orgend.Y = point.Y;
                        }
                        //配線が縦の場合
                        if (start.X == end.X)
                        {
                            orgstart = start;
                            orgend = end;
                            orgstart.X = point.X;
                            orgend.X = point.X;
                        }
                    }
                    else
                    {
                        //紙の表示位置と配線の位置とスクロールポイントがずれているのを修正する
                        start.X += _scrollPoint.X;
                        // Back to canvas coordinates for the relay points and for point, so the
                        // new X or Y is stored in the same space as the route.
                        start.Y += _scrollPoint.Y;
                        end.X += _scrollPoint.X;
                        end.Y += _scrollPoint.Y;
                        point.X += _scrollPoint.X;
                        point.Y += _scrollPoint.Y;

                        //選択された起点と配線の始点が同じX座標だった場合は配線は縦の線なので横移動する
                        if (start.X == end.X)
                        {
                            // A vertical segment takes point's X at both ends: with point.X=140,
                            // the segment (110,20)-(110,80) becomes (140,20)-(140,80), replacing
                            // entries j and j+1 in order.
                            orgstart = start;
                            orgend = end;
                            orgstart.X = point.X;
                            orgend.X = point.X;

                            //配線の重なり確認をおこなう

                            //配線が上に回るか？
                            if (pCanvas.CheckMoveLine(orgstart, orgend, _pageNumber) == false)
                            {
                                // A canvas rejection of the new segment, or of the whole new route
                                // in CheckMoveCross below, returns before the copy-back and keeps
                                // the old route.
                                return;
                            }

                            relayPointList.RemoveAt(j);
                            relayPointList.RemoveAt(j);
                            relayPointList.Insert(j, orgend);
                            relayPointList.Insert(j, orgstart);

                            //交差領域の変化がないかチェック
                            if (pCanvas.CheckMoveCross(relayPointList, _pageNumber) == false)
                            {
                                relayPointList.Clear();
                                count = relayPointList.Count;
                                for (i = 0; i < count; i++)
                                {
                                    pLinePoint = relayPointList[i];
                                    relayPointList.Add(pLinePoint);
                                }
                                return;
                            }
                        }

                        //このＩｆ文要らない
                        if (start.Y == end.Y)
                        {
                            // A horizontal segment takes point's Y the same way; a vertical
                            // segment skips this block because its ends differ in Y.
                            orgstart = start;
                            orgend = end;
                            orgstart.Y = point.Y;
                            orgend.Y = point.Y;

                            //配線が上に回るか？
                            if (pCanvas.CheckMoveLine(orgstart, orgend, _pageNumber) == false)
                            {
                                return;
                            }

                            relayPointList.RemoveAt(j);
                            relayPointList.RemoveAt(j);
                            relayPointList.Insert(j, orgend);
                            relayPointList.Insert(j, orgstart);

                            //交差領域の変化がないかチェック
                            if (pCanvas.CheckMoveCross(relayPointList, _pageNumber) == false)
                            {
                                relayPointList.Clear();
                                count = relayPointList.Count;
                                for (i = 0; i < count; i++)
                                {
                                    pLinePoint = relayPointList[i];
                                    relayPointList.Add(pLinePoint);
                                }
                                return;
                            }

                            break;
                        }

                        // Only the first segment matching the hit is handled.
                        break;
                    }
                }
            }

            //全部終わったら代入する
            count = relayPointList.Count;
            // Commits the copy, changed or not, by replacing the contents of _RelayPointList; the
            // list object itself is kept.
            _RelayPointList.Clear();
            for (i = 0; i < count; i++)
            {
                pLinePoint = relayPointList[i];
                _RelayPointList.Add(pLinePoint);
            }
        }

        //--------------------------------------------------------------------------------
        //功能: 配線がヒットしているか
        //--------------------------------------------------------------------------------
        public bool IsHitOnLine(Point point)
        {
            // Returns true when point, in screen coordinates, lies strictly between the ends of a
            // segment and within SelectOffset of its line. The last such segment is recorded in
            // _hitStart/_hitEnd for MovingLine and SetMovedPosition; a miss leaves the previous
            // hit segment stored.
            bool isHit = false;
            Point start, end;
            // Vertical segments exactly one grid pitch long are not hit-tested.
            int nPitch = GlobalConfiguration.EditorAreaSettings.LineAlgorithmGrid;  // ピッチ分

            //リレーポインタから直接線を引っ張らないために
            for (int i = 0; i < _RelayPointList.Count - 1; i++)
            {
                start = _RelayPointList[i];
                end = _RelayPointList[i + 1];

                //ラインアルゴリズムのピッチと等しい場合はチェックしない ⇒ 90° のみ
                if (start.X == end.X && (Math.Abs(start.Y - end.Y) == nPitch || Math.Abs(start.X - end.X) == nPitch))
                {
                    continue;
                }

                //スクロールポイントをずらして配線のヒントをあてたかどうか
                start.X -= _scrollPoint.X;
                start.Y -= _scrollPoint.Y;
                end.X -= _scrollPoint.X;
                end.Y -= _scrollPoint.Y;

                //配線が縦線かどうか
                if (start.X == end.X)
                {
                    //線のxと渡されたものが同じで、線の始終点内に入っているかどうか
                    if ((start.Y < point.Y && point.Y < end.Y) || (start.Y > point.Y && point.Y > end.Y))
                    {
                        //線の中なので、同じY軸だが、少しずれてもあたり判定をしないように
                        if (start.X + GlobalConfiguration.EditorAreaSettings.SelectOffset > point.X && point.X > start.X - GlobalConfiguration.EditorAreaSettings.SelectOffset)
                        {
                            // Example with SelectOffset 4: a vertical segment at X=100 from Y=20
                            // to 80 is hit by (103,50), but not by (104,50) or by any point at
                            // Y=20.
                            isHit = true;

                            //判定があったので配線を記憶しておく
                            _hitStart = start;
                            _hitEnd = end;
                        }
                    }
                }

                //配線が横線かどうか
                if (start.Y == end.Y)
                {
                    //線のxと渡されたものが同じで、線の始終点内に入っているかどうか
                    if ((start.X < point.X && point.X < end.X) || (start.X > point.X && point.X > end.X))
                    {
                        //線の中なので、同じY軸だが、少しずれてもあたり判定をしないように
                        if (start.Y + GlobalConfiguration.EditorAreaSettings.SelectOffset > point.Y && point.Y > start.Y - GlobalConfiguration.EditorAreaSettings.SelectOffset)
                        {
                            isHit = true;

                            //判定があったので配線を記憶しておく
                            _hitStart = start;
                            _hitEnd = end;
                        }
                    }
                }
            }
            // Later segments overwrite the recorded hit, so where two segments both match, the one
            // later in the list wins.
            return isHit;
        }

        //--------------------------------------------------------------------------------
        //功能: 配線の移動
        //--------------------------------------------------------------------------------
        public void MovingLine(Point point, Graphics g)
        {
            // Draws a three-piece drag preview for the hit segment, all in black: from its
            // original start to the shifted start, along the shifted segment, and from the shifted
            // end back to the original end. Coordinates are taken as screen positions.
            Point start = new Point(),
                 end = new Point();

            // The first call after SetMovedPosition draws the path at point and sets _isMoving.
            // Every later call draws instead the path recorded in _oldStart/_oldEnd by the
            // previous call, then records point below.
            if (_isMoving)
            {
                //前の線を描く
                start.X = _hitStart.X;
                start.Y = _hitStart.Y;
                end.X = _oldStart.X;
                end.Y = _oldStart.Y;
                g.DrawLine(Pens.Black, start, end);

                start.X = _oldStart.X;
                start.Y = _oldStart.Y;
                end.X = _oldEnd.X;
                end.Y = _oldEnd.Y;
                g.DrawLine(Pens.Black, start, end);

                start.X = _oldEnd.X;
                start.Y = _oldEnd.Y;
                end.X = _hitEnd.X;
                end.Y = _hitEnd.Y;
                g.DrawLine(Pens.Black, start, end);
            }
            else
            {
                //次の線を描く

                //一時座標格納領域
                Point newHitStart = _hitStart;
                Point newHitEnd = _hitEnd;


                _isMoving = true;

                // A vertical hit segment is shifted to point's X and a horizontal one to point's
                // Y; the other coordinate stays.
                if (_hitStart.X == _hitEnd.X)
                {
                    newHitStart.X = point.X;
                    newHitEnd.X = point.X;
                    start.X = _hitStart.X;
                    start.Y = _hitStart.Y;
                    end.X = newHitStart.X;
                    end.Y = newHitStart.Y;
                    g.DrawLine(Pens.Black, start, end);

                    start.X = newHitStart.X;
                    start.Y = newHitStart.Y;
                    end.X = newHitEnd.X;
                    end.Y = newHitEnd.Y;
                    g.DrawLine(Pens.Black, start, end);

                    start.X = newHitEnd.X;
                    start.Y = newHitEnd.Y;
                    end.X = _hitEnd.X;
                    end.Y = _hitEnd.Y;
                    g.DrawLine(Pens.Black, start, end);
                }
                else
                {
                    newHitStart.Y = point.Y;
                    newHitEnd.Y = point.Y;
                    start.X = _hitStart.X;
                    start.Y = _hitStart.Y;
                    end.X = newHitStart.X;
                    end.Y = newHitStart.Y;
                    g.DrawLine(Pens.Black, start, end);

                    start.X = newHitStart.X;
                    start.Y = newHitStart.Y;
                    end.X = newHitEnd.X;
                    end.Y = newHitEnd.Y;
                    g.DrawLine(Pens.Black, start, end);

                    start.X = newHitEnd.X;
                    start.Y = newHitEnd.Y;
                    end.X = _hitEnd.X;
                    end.Y = _hitEnd.Y;
                    g.DrawLine(Pens.Black, start, end);
                }
            }

            //一つ前の配線を記憶しておく
            //そして、次回、消すようにする
            if (_hitStart.X == _hitEnd.X)
            {
                // Recorded the same way: vertical hits keep their Y range at point.X, and
                // horizontal hits keep their X range at point.Y.
                _oldStart.X = point.X;
                _oldStart.Y = _hitStart.Y;
                _oldEnd.X = point.X;
                _oldEnd.Y = _hitEnd.Y;
            }
            else
            {
                _oldStart.Y = point.Y;
                _oldStart.X = _hitStart.X;
                _oldEnd.Y = point.Y;
                _oldEnd.X = _hitEnd.X;
            }
        }

        //--------------------------------------------------------------------------------
        //功能: キャンバスのセット
        //--------------------------------------------------------------------------------
        public void SetCanvas(Canvas pCanvas)
        {
            // The canvas used by the overlap routines; while it is null they move nothing.
            _pCanvas = pCanvas;
        }

        //--------------------------------------------------------------------------------
        //功能:ルート地点のセット
        //--------------------------------------------------------------------------------
        public void SetRouted(bool bRoute)
        {
            // Only stored here; GetRouted returns it.
            _routed = bRoute;
        }

        //--------------------------------------------------------------------------------
        //功能:モニター有効時として線を扱うかどうか
        //--------------------------------------------------------------------------------
        public void SetMonitorOn(bool bMonitorOn)
        {
            // Only stored here; GetMonitoring returns it, while drawing checks the start
            // connection point's IsMonitoring.
            _bMonitorOn = bMonitorOn;
        }

        //--------------------------------------------------------------------------------
        //功能:線の始点のセット
        //--------------------------------------------------------------------------------
        public void SetStartPoint(Point point)
        {
            _startPosition = point;
        }

        //--------------------------------------------------------------------------------
        //功能:線の終点のセット
        //--------------------------------------------------------------------------------
        public void SetEndPoint(Point point)
        {
            _endPosition = point;
        }

        //--------------------------------------------------------------------------------
        //功能:線の始点の取得
        //--------------------------------------------------------------------------------
        public IConnectionPoint GetStartPoint()
        {
            return _pStart_MyPoint;
        }

        //--------------------------------------------------------------------------------
        //功能:線の終点の取得
        //--------------------------------------------------------------------------------
        public IConnectionPoint GetEndPoint()
        {
            return _pEnd_MyPoint;
        }

        //--------------------------------------------------------------------------------
        //功能:入力端子がどっちかの取得
        //--------------------------------------------------------------------------------
        public IConnectionPoint GetInputPoint()
        {
            // The end point is checked first, so if both are inputs the end is returned; returns
            // null when neither is. Both connection points must be set.
            if (_pEnd_MyPoint.ConnectionPointType == GlobalConfiguration.EditorAreaSettings.CLASSIFICATION_INPUT)
            {
                return _pEnd_MyPoint;
            }

            if (_pStart_MyPoint.ConnectionPointType == GlobalConfiguration.EditorAreaSettings.CLASSIFICATION_INPUT)
            {
                return _pStart_MyPoint;
            }
            return null;
        }

        //--------------------------------------------------------------------------------
        //功能:選択中かどうか
        //--------------------------------------------------------------------------------
        public bool IsSelected()
        {
            return _bSelected;
        }

        public bool IsEnabled
        {
            get
            {
                // Picks the side whose parent is a function block, preferring the end point. When
                // the start point's parent is not one either, the line counts as enabled.
                var outPut = _pEnd_MyPoint.GetParent() is IFunctionBlock ? _pEnd_MyPoint : _pStart_MyPoint;
                if (outPut.GetParent() is IFunctionBlock)
                {
                    var receiverPins = FeConnectedHelper.GetAllConnectedFePoints(outPut);
                    // The function-block pin decides: it must be Activated, and when points are
                    // connected to it (as returned by FeConnectedHelper.GetAllConnectedFePoints)
                    // at least one of them must be Activated as well. Both casts to IInOutParamter
                    // throw if a pin does not implement it.
                    if (!receiverPins.Any() || receiverPins.Any(point => ((IInOutParamter)point).Activated))
                    {
                        return ((IInOutParamter)outPut).Activated;
                    }

                    return false;
                }

                return true;
            }
        }

        //--------------------------------------------------------------------------------
        //功能:選択するかどうかのセット
        //--------------------------------------------------------------------------------
        public void SetSelected(bool bSelected)
        {
            _bSelected = bSelected;
        }

        //--------------------------------------------------------------------------------
        //功能:更新中かどうか
        //--------------------------------------------------------------------------------
        public bool GetRouted()
        {
            return _routed;
        }

        //--------------------------------------------------------------------------------
        //功能:モニタ中かどうか
        //--------------------------------------------------------------------------------
        public bool GetMonitoring()
        {
            return _bMonitorOn;
        }

        //--------------------------------------------------------------------------------
        //功能:ズーム率
        //--------------------------------------------------------------------------------
        public float GetOldScale()
        {
            return _oldScale;
        }

        //--------------------------------------------------------------------------------
        //功能: 線の始点と終点のセットします
        //--------------------------------------------------------------------------------
        public void SetPoints(IConnectionPoint pStart, IConnectionPoint pEnd)
        {
            // Both points must be non-null; otherwise the call changes nothing and raises no
            // event.
            if (pStart != null && pEnd != null)
            {
                _pStart_MyPoint = pStart;
                _pEnd_MyPoint = pEnd;

                SetPointsFireEvent.Fire();
            }
        }

        //--------------------------------------------------------------------------------
        //ConnectionLineユーザーで使っていいclone
        //--------------------------------------------------------------------------------
        public object Clone()
        {
            // Copies the print flag, client rectangle, page and a separate list of relay points,
            // and shares the same connection points and canvas. Selection, routing, monitor and
            // reroute flags, the scroll offset and queued branch dots start from the constructor
            // defaults.
            ConnectionLine c = new ConnectionLine();
            List<Point> pp = new List<Point>();
            c._bPrinting = _bPrinting;
            c._clientRect = _clientRect;
            c._pageNumber = _pageNumber;

            foreach (Point p in _RelayPointList)
            {
                pp.Add(new Point(p.X, p.Y));
            }

            c._RelayPointList = pp;

            // SetPoints raises SetPointsFireEvent on the new object, which has no handlers
            // attached by this method.
            c.SetPoints(_pStart_MyPoint, _pEnd_MyPoint);
            c.SetCanvas(_pCanvas);

            return c;
        }

        /// <summary>
        /// Box around both connection-point centers padded by each end's parent SafetyZone; right
        /// and bottom hold the width and height that Rectangle expects. Example: start (100,50),
        /// end (200,80), zones 10×5 and 20×8 give (90,45,130,43), spanning X 90–220 and Y 45–88.
        /// </summary>
        public Rectangle GetClampRectangle()
        {
            int left;
            int right;
            int top;
            int bottom;

            // Both parents must implement IDrawCommon, or the cast throws InvalidCastException.
            var safetyZone1 = ((IDrawCommon)GetStartPoint().GetParent()).SafetyZone;
            var safetyZone2 = ((IDrawCommon)GetEndPoint().GetParent()).SafetyZone;

            var start = GetStartPoint().GetCenterPoint();
            var end = GetEndPoint().GetCenterPoint();

            if (start.X <= end.X)
            {
                left = start.X - safetyZone1.Width;
                right = end.X - start.X + safetyZone1.Width + safetyZone2.Width;
            }
            else
            {
                left = end.X - safetyZone2.Width;
                right = start.X - end.X + safetyZone1.Width + safetyZone2.Width;
            }

            if (start.Y <= end.Y)
            {
                bottom = end.Y - start.Y + safetyZone1.Height + safetyZone2.Height;
                top = start.Y - safetyZone1.Height;
            }
            else
            {
                bottom = start.Y - end.Y + safetyZone1.Height + safetyZone2.Height;
                top = end.Y - safetyZone2.Height;
            }

            return new Rectangle(left, top, right, bottom);
        }

        #endregion

        #region IDrawCommon データ
        /// <summary>
        /// Of the IDrawCommon members, only Selected, PageNumber and HitTest work; every other
        /// property and method throws NotSupportedException on any access.
        /// </summary>
        public Point Position
        {
            get
            {
                throw new NotSupportedException();
            }

            set
            {
                throw new NotSupportedException();
            }
        }

        public Rectangle IconRectangle
        {
            get
            {
                throw new NotSupportedException();
            }

            set
            {
                throw new NotSupportedException();
            }
        }

        public Size SafetyZone
        {
            get
            {
                throw new NotSupportedException();
            }

            set
            {
                throw new NotSupportedException();
            }
        }

        public Image Icon
        {
            get
            {
                throw new NotSupportedException();
            }

            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Shares _bSelected with IsSelected and SetSelected, so all three see the same state.
        /// </summary>
        public bool Selected
        {
            get
            {
                return _bSelected;
            }

            set
            {
                _bSelected = value;
            }
        }

        public bool IsMonitoring
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public bool MonitorValueHigh
        {
            get
            {
                throw new NotSupportedException();
            }

            set
            {
                throw new NotSupportedException();
            }
        }

        public bool IsDragging
        {
            get
            {
                throw new NotSupportedException();
            }

            set
            {
                throw new NotSupportedException();
            }
        }

        public Rectangle BoundingRectangle
        {
            get
            {
                throw new NotSupportedException();
            }

            set
            {
                throw new NotSupportedException();
            }
        }

        public Rectangle BoundingRectangleWithSafetyZone
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Same as IsHitOnLine, so a hit also updates _hitStart/_hitEnd.
        /// </summary>
        public bool HitTest(Point pt)
        {
            return IsHitOnLine(pt);
        }

        public int PageNumber
        {
            get
            {
                return _pageNumber;
            }

            set
            {
                _pageNumber = value;
            }
        }

        public float ScaleFactor
        {
            get
            {
                throw new NotSupportedException();
            }

            set
            {
                throw new NotSupportedException();
            }
        }

        public bool IsItemOnValidPlace
        {
            get { throw new NotSupportedException(); }
        }

        public void CalcScaledDimension()
        {
            throw new NotSupportedException();
        }

        public void CalcScaledPosition()
        {
            throw new NotSupportedException();
        }

        public bool Highlight
        {
            get
            {
                throw new NotSupportedException();
            }

            set
            {
                throw new NotSupportedException();
            }
        }

        public IGridProvider GridProvider
        {
            get
            {
                throw new NotSupportedException();
            }

            set
            {
                throw new NotSupportedException();
            }
        }
        #endregion

        #region 再ルート禁止ラインプロパティ
        /// <summary>
        /// Wraps _reRouteLine, which DrawStraightLine shows as a green line on screen.
        /// </summary>
        public bool ReRouteLine
        {
            get
            {
                return _reRouteLine;
            }

            set
            {
                _reRouteLine = value;
            }
        }
        #endregion
    }
}
