/*
 * Answers hit-testing and selection queries for one editor page by walking the page's element
 * collections: configured function blocks, process image bits, floating jump addresses, rough
 * papers and, when the workspace has a grouped function block, that group's inputs and outputs. An
 * element takes part only if its PageNumber matches this page. The point queries stop at the first
 * element that matches, so an element earlier in the walk shadows any overlapping later one. The
 * queries differ in what counts as a hit: the element body, a connection point, or either one.
 * Rectangle marking rewrites the Selected flags of the page's elements and connection lines, and
 * the extent helper combines every page element with its safety zone.
 */
namespace Dorreren.AppEditor.LogicEditor.EditorArea.PO
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using Dorreren.AppEditor.LogicEditor.Common;
    using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
    using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
    using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
    using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
    using Dorreren.AppEditor.LogicEditor.Common.LogicEditor.RoughPaper;
    using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
    using Dorreren.AppEditor.LogicEditor.EditorArea.BL;
    using Dorreren.AppEditor.LogicEditor.EditorArea.Interfaces;

    /// <summary>
    /// Represents a page in the editor area.
    /// </summary>
    internal partial class EditorViewPagePO : Panel, IEditorAreaView, IEditorPageParameter
    {
        #region Public and Private Methods
        /// <summary>
        /// Checks whether the mouse is inside a Drawable element
        /// </summary>
        /// <param name="Location">The Location of the mouse</param>
        /// <returns>True, if the mouse is inside a Drawable element</returns>
        private bool IsMouseInDrawableItem(Point Location)
        {
            // Only a body hit counts here, and a point that lies on one of the element's
            // connection points is excluded, so a press on an element can be told apart from a
            // press on a connection point. The first element on this page that meets the rule
            // makes the result true.
            for (int i = 0; i < _configuredFbList.FunctionBlockList.Count; i++)
            {
                IDrawCommon drawCommon = _configuredFbList.FunctionBlockList[i];

                // Every element of this list is used as IConnectable, so each must implement it
                // for the connection point test to run.
                IConnectable conObj = _configuredFbList.FunctionBlockList[i] as IConnectable;

                // Elements that belong to other pages are ignored, even when their coordinates
                // contain Location.
                if (drawCommon.PageNumber == _pageNumber)
                {
                    if (drawCommon.HitTest(Location) && !conObj.IsHitOnConnectionPoint(Location))
                        return true;
                }
            }

            // Process image bits follow the same rule as function blocks: a body hit counts, a
            // connection point hit does not.
            for (int i = 0; i < _configuredImageBitProvider.ProcessImageBitList.Count; i++)
            {
                IDrawCommon drawCommon = _configuredImageBitProvider.ProcessImageBitList[i];

                IConnectable conObj = _configuredImageBitProvider.ProcessImageBitList[i] as IConnectable;

                if (drawCommon.PageNumber == _pageNumber)
                {
                    if (drawCommon.HitTest(Location) && !conObj.IsHitOnConnectionPoint(Location))
                        return true;
                }
            }

            // Floating jump addresses are tested after process image bits, using the same rule.
            for (int i = 0; i < _configuredFloatingJumpAddressProvider.FloatingJumpAddressList.Count; i++)
            {
                IDrawCommon drawCommon = _configuredFloatingJumpAddressProvider.FloatingJumpAddressList[i];

                IConnectable conObj = _configuredFloatingJumpAddressProvider.FloatingJumpAddressList[i] as IConnectable;

                if (drawCommon.PageNumber == _pageNumber)
                {
                    if (drawCommon.HitTest(Location) && !conObj.IsHitOnConnectionPoint(Location))
                        return true;
                }
            }

            // Rough papers are not tested for connection points, so a plain HitTest decides.
            for (int i = 0; i < _roughPaperProvider.RoughPaperList.Count; i++)
            {
                IDrawCommon drawCommon = _roughPaperProvider.RoughPaperList[i];

                if (drawCommon.PageNumber == _pageNumber)
                {
                    if (drawCommon.HitTest(Location))
                        return true;
                }
            }

            // The grouped function block of the current workspace supplies its own inputs and
            // outputs; when there is none, this part is skipped and the method ends with false.
            IFunctionBlockGroup funcBlockGroup = _configuredFbList.GetGroupedFunctionBlock(_workspaceName);

            if (funcBlockGroup != null)
            {
                for (int i = 0; i < funcBlockGroup.InOutManager.InputList.Count; i++)
                {
                    IDrawCommon drawCommon = funcBlockGroup.InOutManager.InputList[i];

                    IConnectable conObj = funcBlockGroup.InOutManager.InputList[i] as IConnectable;

                    if (drawCommon.PageNumber == _pageNumber)
                    {
                        if (drawCommon.HitTest(Location) && !conObj.IsHitOnConnectionPoint(Location))
                            return true;
                    }
                }

                for (int i = 0; i < funcBlockGroup.InOutManager.OutputList.Count; i++)
                {
                    IDrawCommon drawCommon = funcBlockGroup.InOutManager.OutputList[i];

                    IConnectable conObj = funcBlockGroup.InOutManager.OutputList[i] as IConnectable;

                    if (drawCommon.PageNumber == _pageNumber)
                    {
                        if (drawCommon.HitTest(Location) && !conObj.IsHitOnConnectionPoint(Location))
                            return true;
                    }
                }
            }

            // Reached only when nothing on this page was hit, which includes an empty page.
            return false;
        }

        /// <summary>
        /// Returns the Drawable element into which the mouse is placed
        /// </summary>
        /// <param name="Location">The Location of the mouse</param>
        /// <returns>null if no element hitted, otherwise Hit Drawable element</returns>
        private IDrawable GetDrawableItem(Point Location)
        {
            // Same search order as IsMouseInDrawableItem, but here a hit on a connection point
            // also returns the element, so a point can fall on a connection point and still yield
            // an element.
            for (int i = 0; i < _configuredFbList.FunctionBlockList.Count; i++)
            {
                // Example: a point on a connection point of the first function block on this page
                // returns that block here, while IsMouseInDrawableItem returns false for the same
                // point.
                IDrawCommon drawCommon = _configuredFbList.FunctionBlockList[i];

                IConnectable conObj = _configuredFbList.FunctionBlockList[i] as IConnectable;

                if (drawCommon.PageNumber == _pageNumber)
                {
                    // The function block is returned through an as-conversion to IDrawable, while
                    // the elements of the other lists are returned as they are.
                    if (drawCommon.HitTest(Location) || conObj.IsHitOnConnectionPoint(Location))
                        return _configuredFbList.FunctionBlockList[i] as IDrawable;
                }
            }

            for (int i = 0; i < _configuredImageBitProvider.ProcessImageBitList.Count; i++)
            {
                IDrawCommon drawCommon = _configuredImageBitProvider.ProcessImageBitList[i];

                IConnectable conObj = _configuredImageBitProvider.ProcessImageBitList[i] as IConnectable;

                if (drawCommon.PageNumber == _pageNumber)
                {
                    if (drawCommon.HitTest(Location) || conObj.IsHitOnConnectionPoint(Location))
                        return _configuredImageBitProvider.ProcessImageBitList[i];
                }
            }

            // Jump addresses come after process image bits, so a bit that overlaps a jump address
            // at Location is the one returned.
            for (int i = 0; i < _configuredFloatingJumpAddressProvider.FloatingJumpAddressList.Count; i++)
            {
                IDrawCommon drawCommon = _configuredFloatingJumpAddressProvider.FloatingJumpAddressList[i];

                IConnectable conObj = _configuredFloatingJumpAddressProvider.FloatingJumpAddressList[i] as IConnectable;

                if (drawCommon.PageNumber == _pageNumber)
                {
                    if (drawCommon.HitTest(Location) || conObj.IsHitOnConnectionPoint(Location))
                        return _configuredFloatingJumpAddressProvider.FloatingJumpAddressList[i];
                }
            }

            // Rough papers are matched on their body alone.
            for (int i = 0; i < _roughPaperProvider.RoughPaperList.Count; i++)
            {
                IDrawCommon drawCommon = _roughPaperProvider.RoughPaperList[i];

                if (drawCommon.PageNumber == _pageNumber)
                {
                    if (drawCommon.HitTest(Location))
                        return _roughPaperProvider.RoughPaperList[i];
                }
            }

            // Group inputs are checked before group outputs, so an input that overlaps an output
            // wins.
            IFunctionBlockGroup funcBlockGroup = _configuredFbList.GetGroupedFunctionBlock(_workspaceName);

            if (funcBlockGroup != null)
            {
                for (int i = 0; i < funcBlockGroup.InOutManager.InputList.Count; i++)
                {
                    IDrawCommon drawCommon = funcBlockGroup.InOutManager.InputList[i];

                    IConnectable conObj = funcBlockGroup.InOutManager.InputList[i] as IConnectable;

                    if (drawCommon.PageNumber == _pageNumber)
                    {
                        if (drawCommon.HitTest(Location) || conObj.IsHitOnConnectionPoint(Location))
                            return funcBlockGroup.InOutManager.InputList[i];
                    }
                }

                for (int i = 0; i < funcBlockGroup.InOutManager.OutputList.Count; i++)
                {
                    IDrawCommon drawCommon = funcBlockGroup.InOutManager.OutputList[i];

                    IConnectable conObj = funcBlockGroup.InOutManager.OutputList[i] as IConnectable;

                    if (drawCommon.PageNumber == _pageNumber)
                    {
                        if (drawCommon.HitTest(Location) || conObj.IsHitOnConnectionPoint(Location))
                            return funcBlockGroup.InOutManager.OutputList[i];
                    }
                }
            }
            // null means that no element on this page contains Location, either by its body or by
            // a connection point.
            return null;
        }

        /// <summary>
        /// Checks if the given point within the bounds of a connection point
        /// </summary>
        /// <param name="Location">The Location of the mouse</param>
        /// <param name="MiddlePoint">Out parameter, returns the middle point of the connection point if any.</param>
        /// <returns>True, if the mouse position is within the bounds of a connection point</returns>
        private bool IsMouseInRoutablePoint(Point Location, ref Point? MiddlePoint)
        {
            // Only connection points are tested here, and element bodies and rough papers are
            // ignored. On the first hit, MiddlePoint receives the middle of that connection point
            // as computed by the element, and true is returned.
            for (int i = 0; i < _configuredFbList.FunctionBlockList.Count; i++)
            {
                if (_configuredFbList.FunctionBlockList[i].PageNumber == _pageNumber)
                {
                    IConnectable conObj = _configuredFbList.FunctionBlockList[i] as IConnectable;

                    if (conObj.IsHitOnConnectionPoint(Location))
                    {
                        // MiddlePoint is written only on a hit, so after a false result the
                        // caller's value is left as it was.
                        MiddlePoint = conObj.GetMiddleOfConnectionPoint(Location);
                        return true;
                    }
                }
            }

            for (int i = 0; i < _configuredImageBitProvider.ProcessImageBitList.Count; i++)
            {
                if (_configuredImageBitProvider.ProcessImageBitList[i].PageNumber == _pageNumber)
                {
                    IConnectable conObj = _configuredImageBitProvider.ProcessImageBitList[i] as IConnectable;

                    if (conObj.IsHitOnConnectionPoint(Location))
                    {
                        MiddlePoint = conObj.GetMiddleOfConnectionPoint(Location);
                        return true;
                    }
                }
            }

            for (int i = 0; i < _configuredFloatingJumpAddressProvider.FloatingJumpAddressList.Count; i++)
            {
                if (_configuredFloatingJumpAddressProvider.FloatingJumpAddressList[i].PageNumber == _pageNumber)
                {
                    IConnectable conObj = _configuredFloatingJumpAddressProvider.FloatingJumpAddressList[i] as IConnectable;

                    if (conObj.IsHitOnConnectionPoint(Location))
                    {
                        MiddlePoint = conObj.GetMiddleOfConnectionPoint(Location);
                        return true;
                    }
                }
            }

            // Group inputs and outputs are tested after the page elements, inputs first.
            IFunctionBlockGroup funcBlockGroup = _configuredFbList.GetGroupedFunctionBlock(_workspaceName);

            if (funcBlockGroup != null)
            {
                for (int i = 0; i < funcBlockGroup.InOutManager.InputList.Count; i++)
                {
                    if (funcBlockGroup.InOutManager.InputList[i].PageNumber == _pageNumber)
                    {
                        IConnectable conObj = funcBlockGroup.InOutManager.InputList[i] as IConnectable;

                        if (conObj.IsHitOnConnectionPoint(Location))
                        {
                            MiddlePoint = conObj.GetMiddleOfConnectionPoint(Location);
                            return true;
                        }
                    }
                }

                for (int i = 0; i < funcBlockGroup.InOutManager.OutputList.Count; i++)
                {
                    if (funcBlockGroup.InOutManager.OutputList[i].PageNumber == _pageNumber)
                    {
                        IConnectable conObj = funcBlockGroup.InOutManager.OutputList[i] as IConnectable;
                        if (conObj.IsHitOnConnectionPoint(Location))
                        {
                            MiddlePoint = conObj.GetMiddleOfConnectionPoint(Location);
                            return true;
                        }
                    }
                }
            }
            // false means that no connection point of any element on this page contains Location,
            // and MiddlePoint is untouched.
            return false;
        }

        /// <summary>
        /// Checks whether the drawable item into which the mouse points is selected
        /// </summary>
        /// <param name="Location">The Location of the mouse</param>
        private bool IsDrawableItemSelected(Point Location)
        {
            // Only the body HitTest is used, so a point on a connection point outside the body
            // does not count as a hit. The first element that is hit decides the answer: its
            // Selected flag is returned, and later elements are not looked at.
            for (int i = 0; i < _configuredFbList.FunctionBlockList.Count; i++)
            {
                IDrawCommon drawCommon = _configuredFbList.FunctionBlockList[i];

                if (drawCommon.PageNumber == _pageNumber && drawCommon.HitTest(Location))
                {
                    // Example: if an unselected function block overlaps a selected rough paper at
                    // Location, the result is false, because the block is found first.
                    if (drawCommon.Selected)
                        return true;
                    else
                        return false;
                }
            }

            // Process image bits use the same first-hit rule.
            for (int i = 0; i < _configuredImageBitProvider.ProcessImageBitList.Count; i++)
            {
                IDrawCommon drawCommon = _configuredImageBitProvider.ProcessImageBitList[i];

                if (drawCommon.PageNumber == _pageNumber && drawCommon.HitTest(Location))
                {
                    if (drawCommon.Selected)
                        return true;
                    else
                        return false;
                }
            }

            for (int i = 0; i < _configuredFloatingJumpAddressProvider.FloatingJumpAddressList.Count; i++)
            {
                IDrawCommon drawCommon = _configuredFloatingJumpAddressProvider.FloatingJumpAddressList[i];

                if (drawCommon.PageNumber == _pageNumber && drawCommon.HitTest(Location))
                {
                    if (drawCommon.Selected)
                        return true;
                    else
                        return false;
                }
            }

            for (int i = 0; i < _roughPaperProvider.RoughPaperList.Count; i++)
            {
                IDrawCommon drawCommon = _roughPaperProvider.RoughPaperList[i];

                if (drawCommon.PageNumber == _pageNumber && drawCommon.HitTest(Location))
                {
                    if (drawCommon.Selected)
                        return true;
                    else
                        return false;
                }
            }

            IFunctionBlockGroup funcBlockGroup = _configuredFbList.GetGroupedFunctionBlock(_workspaceName);

            if (funcBlockGroup != null)
            {
                for (int i = 0; i < funcBlockGroup.InOutManager.InputList.Count; i++)
                {
                    IDrawCommon drawCommon = funcBlockGroup.InOutManager.InputList[i];

                    if (drawCommon.PageNumber == _pageNumber && drawCommon.HitTest(Location))
                    {
                        if (drawCommon.Selected)
                            return true;
                        else
                            return false;
                    }
                }

                for (int i = 0; i < funcBlockGroup.InOutManager.OutputList.Count; i++)
                {
                    IDrawCommon drawCommon = funcBlockGroup.InOutManager.OutputList[i];

                    if (drawCommon.PageNumber == _pageNumber && drawCommon.HitTest(Location))
                    {
                        if (drawCommon.Selected)
                            return true;
                        else
                            return false;
                    }
                }
            }

            // false also covers the case where nothing on this page is hit.
            return false;
        }

        /// <summary>
        /// Deals with the selection of all drawable items within the given rectangle
        /// </summary>
        private void ProcessMarkSelectedItemsFromRectangle(Rectangle MarkingRect)
        {
            // Every element on this page is first deselected and then reselected if the rule
            // holds, so the marking replaces the previous selection on this page rather than
            // adding to it. Elements on other pages keep their flags.
            for (int i = 0; i < _configuredFbList.FunctionBlockList.Count; i++)
            {
                if (_configuredFbList.FunctionBlockList[i].PageNumber == _pageNumber)
                {
                    IDrawCommon drawCommon = _configuredFbList.FunctionBlockList[i];
                    if (drawCommon != null)
                    {
                        drawCommon.Selected = false;
                        // An element is selected when the marking rectangle wholly contains its
                        // bounding rectangle, or when its bounding rectangle wholly contains the
                        // marking rectangle. Example: marking (0,0,100,100) selects a block at
                        // (10,10,50,20) but not one at (90,90,30,30), which only overlaps. A small
                        // marking (20,15,5,5) drawn inside the block at (10,10,50,20) also selects
                        // that block.
                        if (MarkingRect.Contains(drawCommon.BoundingRectangle) || drawCommon.BoundingRectangle.Contains(MarkingRect))
                            drawCommon.Selected = true;
                    }
                }
            }
            for (int i = 0; i < _configuredImageBitProvider.ProcessImageBitList.Count; i++)
            {
                if (_configuredImageBitProvider.ProcessImageBitList[i].PageNumber == _pageNumber)
                {
                    IDrawCommon drawCommon = _configuredImageBitProvider.ProcessImageBitList[i];
                    if (drawCommon != null)
                    {
                        drawCommon.Selected = false;
                        if (MarkingRect.Contains(drawCommon.BoundingRectangle) || drawCommon.BoundingRectangle.Contains(MarkingRect))
                            drawCommon.Selected = true;
                    }
                }
            }
            for (int i = 0; i < _configuredFloatingJumpAddressProvider.FloatingJumpAddressList.Count; i++)
            {
                if (_configuredFloatingJumpAddressProvider.FloatingJumpAddressList[i].PageNumber == _pageNumber)
                {
                    IDrawCommon drawCommon = _configuredFloatingJumpAddressProvider.FloatingJumpAddressList[i];
                    if (drawCommon != null)
                    {
                        drawCommon.Selected = false;
                        if (MarkingRect.Contains(drawCommon.BoundingRectangle) || drawCommon.BoundingRectangle.Contains(MarkingRect))
                            drawCommon.Selected = true;
                    }
                }
            }
            // Connection lines are filtered by their _pageNumber field and deselected first too,
            // but their rule differs: the center of the start point and the center of the end
            // point must both lie inside the marking rectangle. A line with only one end inside
            // stays unselected.
            for (int i = 0; i < _connectionLineList.ConnectionLineList.Count; i++)
            {
                if (_connectionLineList.ConnectionLineList[i]._pageNumber == _pageNumber)
                {
                    _connectionLineList.ConnectionLineList[i].SetSelected(false);
                    if (MarkingRect.Contains(_connectionLineList.ConnectionLineList[i].GetStartPoint().GetCenterPoint()) && MarkingRect.Contains(_connectionLineList.ConnectionLineList[i].GetEndPoint().GetCenterPoint()))
                    {
                        _connectionLineList.ConnectionLineList[i].SetSelected(true);
                    }
                }
            }
            // Rough papers follow the same containment rule as the other elements.
            for (int i = 0; i < _roughPaperProvider.RoughPaperList.Count; i++)
            {
                if (_roughPaperProvider.RoughPaperList[i].PageNumber == _pageNumber)
                {
                    IDrawCommon drawCommon = _roughPaperProvider.RoughPaperList[i];
                    if (drawCommon != null)
                    {
                        drawCommon.Selected = false;
                        if (MarkingRect.Contains(drawCommon.BoundingRectangle) || drawCommon.BoundingRectangle.Contains(MarkingRect))
                            drawCommon.Selected = true;
                    }
                }
            }

            // The inputs and outputs of the workspace's grouped function block are marked by the
            // same containment rule.
            IFunctionBlockGroup funcBlockGroup = _configuredFbList.GetGroupedFunctionBlock(_workspaceName);

            if (funcBlockGroup != null)
            {
                for (int i = 0; i < funcBlockGroup.InOutManager.InputList.Count; i++)
                {
                    IDrawCommon drawCommon = funcBlockGroup.InOutManager.InputList[i];
                    if (drawCommon.PageNumber == _pageNumber)
                    {
                        if (drawCommon != null)
                        {
                            drawCommon.Selected = false;
                            if (MarkingRect.Contains(drawCommon.BoundingRectangle) || drawCommon.BoundingRectangle.Contains(MarkingRect))
                                drawCommon.Selected = true;
                        }
                    }
                }

                for (int i = 0; i < funcBlockGroup.InOutManager.OutputList.Count; i++)
                {
                    IDrawCommon drawCommon = funcBlockGroup.InOutManager.OutputList[i];
                    if (drawCommon.PageNumber == _pageNumber)
                    {
                        if (drawCommon != null)
                        {
                            drawCommon.Selected = false;
                            if (MarkingRect.Contains(drawCommon.BoundingRectangle) || drawCommon.BoundingRectangle.Contains(MarkingRect))
                                drawCommon.Selected = true;
                        }
                    }
                }
            }

            // Invalidate(true) requests a repaint of this panel and its child controls, so the
            // changed flags become visible.
            this.Invalidate(true);
        }

        /// <summary>
        /// Returns a rectangle which contains all elements on this page
        /// </summary>
        private Rectangle GetRectIncludeItems()
        {
            // The minimum trackers start at the panel's MaximumSize and the maximum trackers start
            // at 0, and each item then moves them outward.
            int minLeft = this.MaximumSize.Width;
            int minTop = this.MaximumSize.Height;
            int maxRight = 0;
            int maxDown = 0;
            // The safety margins are the largest SafetyZone width and the largest SafetyZone
            // height over all items, not their sum.
            int safetyLeftRight = 0;
            int safetyUpDown = 0;
            // noItemFound is set to true once the loop sees an item. If it stays false, the empty
            // rectangle at the end is returned.
            bool noItemFound = false;

            foreach (IDrawCommon item in GetAllDrawablesOfThisPage())
            {
                noItemFound = true;

                Rectangle itemBoundaries = item.BoundingRectangle;
                // For a function block, the measured drawing rectangle that includes its comment
                // replaces BoundingRectangle, so the comment text counts toward the extent.
                FunctionBlock fb = item as FunctionBlock;
                if (fb != null)
                {
                    itemBoundaries =
                        fb.MeasureDrawingRectIncludingTheFBComment();
                }

                if (itemBoundaries.X < minLeft)
                    minLeft = itemBoundaries.X;
                if (itemBoundaries.Right > maxRight)
                    maxRight = itemBoundaries.Right;
                if (itemBoundaries.Y < minTop)
                    minTop = itemBoundaries.Y;
                if (itemBoundaries.Bottom > maxDown)
                    maxDown = itemBoundaries.Bottom;
                safetyLeftRight = Math.Max(item.SafetyZone.Width, safetyLeftRight);
                safetyUpDown = Math.Max(item.SafetyZone.Height, safetyUpDown);
            }

            // Negative minimum coordinates are clamped to 0 before the margins are applied.
            if (noItemFound)
            {
                if (minTop < 0)
                {
                    minTop = 0;
                }
                if (minLeft < 0)
                {
                    minLeft = 0;
                }

                // The margin is added on both sides of an axis only when subtracting it keeps the
                // start above 0. When the start minus the margin is negative, the start stays and
                // the margin is added once, at the far end. Example: items spanning X 50 to 150
                // and Y 20 to 80 with a 30 by 30 safety zone give 50-30=20>0 and 20-30=-10<0, so
                // the third branch returns (20, 20, 100+60=160, 60+30=90).
                if (minLeft - safetyLeftRight < 0 && minTop - safetyUpDown < 0)
                {
                    return new Rectangle(minLeft, minTop, maxRight - minLeft + safetyLeftRight,
                 maxDown - minTop + safetyUpDown);
                }
                else if (minLeft - safetyLeftRight < 0 && minTop - safetyUpDown > 0)
                {
                    return new Rectangle(minLeft, minTop - safetyUpDown, maxRight - minLeft + safetyLeftRight,
                 maxDown - minTop + 2 * safetyUpDown);
                }
                else if (minLeft - safetyLeftRight > 0 && minTop - safetyUpDown < 0)
                {
                    return new Rectangle(minLeft - safetyLeftRight, minTop, maxRight - minLeft + 2 * safetyLeftRight,
                 maxDown - minTop + safetyUpDown);
                }
                else
                {
                    return new Rectangle(minLeft - safetyLeftRight, minTop - safetyUpDown, maxRight - minLeft + 2 * safetyLeftRight,
                 maxDown - minTop + 2 * safetyUpDown);
                }
            }

            // An empty page yields an empty rectangle at the origin.
            return new Rectangle(0, 0, 0, 0);
        }

        /// <summary>
        /// Get  all drawables on this page.
        /// </summary>
        private IEnumerable<IDrawCommon> GetAllDrawablesOfThisPage()
        {
            // The group lookup happens at call time, but the Concat and Where chain is deferred,
            // so the lists are read only when the caller enumerates the result and show their
            // contents at that moment.
            IFunctionBlockGroup funcBlockGroup = _configuredFbList.GetGroupedFunctionBlock(WorkspaceName);

            IEnumerable<IDrawCommon> groupedInOutManagerItems = Enumerable.Empty<IDrawCommon>();
            if (funcBlockGroup != null)
            {
                // OfType keeps only elements that are IDrawCommon and drops null entries.
                groupedInOutManagerItems = funcBlockGroup.InOutManager.InputList
                    .OfType<IDrawCommon>()
                    .Concat(funcBlockGroup.InOutManager.OutputList.OfType<IDrawCommon>());
            }

            // The order is function blocks, process image bits, floating jump addresses, group
            // inputs and outputs, then rough papers, so rough papers come after the group items
            // here, unlike in the hit tests. The page filter uses the PageNumber property rather
            // than the _pageNumber field.
            return _configuredFbList.FunctionBlockList
                .OfType<IDrawCommon>()
                .Concat(_configuredImageBitProvider.ProcessImageBitList.OfType<IDrawCommon>())
                .Concat(_configuredFloatingJumpAddressProvider.FloatingJumpAddressList.OfType<IDrawCommon>())
                .Concat(groupedInOutManagerItems)
                .Concat(_roughPaperProvider.RoughPaperList.OfType<IDrawCommon>())
                .Where(drawCommon => drawCommon.PageNumber == this.PageNumber);
        }

        /// <summary>
        /// this method searches all elements of configuredFbList and returns an IConnectionPoint
        ///  if the given point is within the area of a connection point
        /// </summary>
        private IConnectionPoint GetConnectionPoint(Point point)
        {
            // Holds the result from the last element asked. It stays null when nothing matches, so
            // returning it at the end yields null.
            IConnectionPoint connectionPointTmp = null;



            // Each element on this page is asked for its connection point at point, and the first
            // non-null answer wins. The cast is direct, so an element that is not IConnectable
            // throws InvalidCastException instead of being skipped.
            for (int i = 0; i < _configuredFbList.FunctionBlockList.Count; i++)
            {
                if (_configuredFbList.FunctionBlockList[i].PageNumber == this.PageNumber)
                {
                    connectionPointTmp = ((IConnectable)_configuredFbList.FunctionBlockList[i]).GetConnectionPoint(point);
                    if (connectionPointTmp != null)
                        return connectionPointTmp;
                }
            }

            for (int i = 0; i < _configuredImageBitProvider.ProcessImageBitList.Count; i++)
            {
                if (_configuredImageBitProvider.ProcessImageBitList[i].PageNumber == this.PageNumber)
                {
                    // Process image bits are asked after all function blocks, so a block's
                    // connection point at the same spot takes precedence.
                    connectionPointTmp = ((IConnectable)_configuredImageBitProvider.ProcessImageBitList[i]).GetConnectionPoint(point);
                    if (connectionPointTmp != null)
                        return connectionPointTmp;
                }
            }

            for (int i = 0; i < _configuredFloatingJumpAddressProvider.FloatingJumpAddressList.Count; i++)
            {
                if (_configuredFloatingJumpAddressProvider.FloatingJumpAddressList[i].PageNumber == this.PageNumber)
                {
                    connectionPointTmp = ((IConnectable)_configuredFloatingJumpAddressProvider.FloatingJumpAddressList[i]).GetConnectionPoint(point);
                    if (connectionPointTmp != null)
                        return connectionPointTmp;
                }
            }

            // Rough papers are not searched. Group inputs and then group outputs follow, filtered
            // with the _pageNumber field.
            IFunctionBlockGroup funcBlockGroup = _configuredFbList.GetGroupedFunctionBlock(_workspaceName);

            if (funcBlockGroup != null)
            {
                for (int i = 0; i < funcBlockGroup.InOutManager.InputList.Count; i++)
                {
                    IDrawCommon drawCommon = funcBlockGroup.InOutManager.InputList[i];

                    if (drawCommon.PageNumber == _pageNumber)
                    {
                        connectionPointTmp = ((IConnectable)drawCommon).GetConnectionPoint(point);
                        if (connectionPointTmp != null)
                            return connectionPointTmp;
                    }
                }

                for (int i = 0; i < funcBlockGroup.InOutManager.OutputList.Count; i++)
                {
                    IDrawCommon drawCommon = funcBlockGroup.InOutManager.OutputList[i];

                    if (drawCommon.PageNumber == _pageNumber)
                    {
                        connectionPointTmp = ((IConnectable)drawCommon).GetConnectionPoint(point);
                        if (connectionPointTmp != null)
                            return connectionPointTmp;
                    }
                }
            }
            // Reached only when no element returned a connection point, so the value here is null.
            return connectionPointTmp;
        }
        #endregion
    }
}
