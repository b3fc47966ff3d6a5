/*
 * Contract for the owner of the diagram's connection lines. It exposes the line list; inserts,
 * creates and deletes lines; hit-tests, drags and draws them per page; and recalculates or
 * reroutes their paths. Paired events let listeners react before and after the configured line
 * list changes.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.Common.ConnectionLine
{
    public interface IConnectionLineListProvider
    {
        event BeforeConfiguredConnectionLineListChangedHandler BeforeConfiguredConnectionLineListChanged;

        event ConfiguredConnectionLineListChangedHandler ConfiguredConnectionLineListChanged;

        IList<ConnectionLine> ConnectionLineList { get; }

        /// <summary>
        /// The two flags let a caller insert a line without recording an undo/redo step and without
        /// running the execution-order pass.
        /// </summary>
        int InsertConnectionLine(IConnectionPoint startPoint, IConnectionPoint stopPoint, bool saveStepInUndoRedo,
            bool performExecutionOrder);


        ConnectionLine CreateLine(IConnectionPoint startPoint, IConnectionPoint stopPoint);

        void DeleteConnectionLine(ConnectionLine connectionLine, bool saveInUndoList);

        void DeleteLinesConnectedWithPoint(IConnectionPoint connectionPoint);

        /// <summary>
        /// The hit test is scoped to one page number, so the same point can hit a line on one page
        /// and miss on another.
        /// </summary>
        bool IsHitOnLine(System.Drawing.Point point, int pageNumber);

        void MovingLine(System.Drawing.Point point, System.Drawing.Graphics g);

        void MoveLine(System.Drawing.Point point, Canvas canvas);

        void DrawLines(System.Drawing.Graphics g, int pageNumber, bool isPrintOut);

        void RecalcLines();

        void RecalcAllLines();

        /// <summary>
        /// Both mute flags are settable, so a caller can suppress messages and SCID event
        /// generation around a batch of changes.
        /// </summary>
        bool MuteMessages { get; set; }

        bool MuteScidEventGenerator { get; set; }

        void ReRouteLines(byte routeType, int pageNumber);

        void CalculateAllInputsTargetInfo();
    }
}
