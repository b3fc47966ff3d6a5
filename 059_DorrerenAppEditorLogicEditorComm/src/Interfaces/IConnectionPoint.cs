using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.ConnectionLine;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using static Dorreren.AppEditor.LogicEditor.Common.LogicEditor.LogicEditorTypes;
using System.Drawing;
using Dorreren.FE.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces
{
    /// <summary>
    /// Encapsulates the connection points of each FBs e.g. for drawing connection lines
    /// </summary>
    public interface IConnectionPoint : IDrawCommon, IDrawable, IItemCloneable
    {        
        /// <summary>
        /// Delete flag to set
        /// deleted connection point
        /// </summary>
        bool DeleteFlag { get; set; }

        /// <summary>
        /// Gets the center point of the connection point.
        /// </summary>
        /// <returns>center point</returns>
        Point GetCenterPoint();

        /// <summary>
        /// Gets the connection point of the connection point if inverted.
        /// </summary>
        /// <returns>center point</returns>
        Point GetCenterPointIncludingInvertRect();

        /// <summary>
        /// Gets the parent FBs 
        /// </summary>
        /// <returns>parent FB</returns>
        object GetParent();

        /// <summary>
        /// Whether the pin is in use (its IInOutParamter value).
        /// </summary>
        bool Activated { get; set; }

        /// <summary>
        /// Kind of the pin (its IInOutParamter value).
        /// </summary>
        int Type { get; set; }

        /// <summary>
        /// Gets the parent FB, taking also the FEs of groups into account.
        /// </summary>
        /// <returns>parent FB</returns>
        IFEBase TryGetParentFE();

        /// <summary>
        /// Gets the FE-Input or Output of an open connection point,
        /// so the CP can provide the needed information to the FE.
        /// </summary>
        object TryGetFEInputOrOutput();

        /// <summary>
        /// Gets the FE-Inputs or Outputs which are connected with the routing items of a great connection line.
        /// </summary>
        IEnumerable<object> ResolveConnectedFEInputOrOutputs();


        /// <summary>
        /// Gets the link connection point type.
        /// <para>If this property has more than one value, only the first is to take in account</para>
        /// </summary>
        /// <returns>connection point type</returns>
        int ConnectionPointType { get; }

        /// <summary>
        /// Tells whether a mandatory connection must be made 
        /// at this conection point
        /// </summary>
        /// <returns>mandatory connection selector</returns>
        bool GetRequired();

        /// <summary>
        /// Highlights this CP that it's recognizable as a valid connection point.
        /// </summary>
        bool HighlightPoint { get; set; }

        /// <summary>
        /// Highlights this CP that it's recognizable as a valid connection point.
        /// </summary>
        bool HighlightAsRoutablePoint { get; set; }

        /// <summary>
        /// Sets a custom color for this CP.
        /// </summary>
        Color? CustomColor { set; }

        /// <summary>
        /// Gets a list of all connection points which are connected with this connection point and the attached lines 
        /// </summary>
        IList<IConnectionPoint> GetTargetConnectedPoint();

        /// <summary>
        /// Sets the command connection line.
        /// </summary>
        /// <param name="line">connection line</param>
        void SetConnectionLine(ConnectionLine.ConnectionLine line);

        /// <summary>
        /// Removes the given connection line
        /// </summary>
        void RemoveConnectionLine(ConnectionLine.ConnectionLine line);

        /// <summary>
        /// Returns all connection lines connected to this Connection Point.
        /// For register & flag connection points this should always contain 
        /// 0 or 1 connection lines. BinaryConnectionPoints can have multiple
        /// connection lines.
        /// </summary>
        IList<ConnectionLine.ConnectionLine> ConnectedLines { get; }

        ///<summary>
        /// Tells whether this connection point is an input
        ///<para>(if this property has more than one value, only the first is to take in account)</para>
        /// </summary>
        bool IsInput { get; }

        /// <summary>
        /// Returns an object which is useful to provide information about targets from routable lines,
        /// which means about the connected FB and her sourroundings.
        /// Only used by RoutablePoints.
        /// </summary>
        object GetTargetData(RoutingInfoType routingType);

        /// <summary>
        /// Resolves a list of all FBs that are connected with the parent of this CPs in the right order
        /// used by the cross-reference liste.
        /// </summary>
        /// <returns>List of FBs that are connected</returns>
        void GetAllConnectedPobsInExecutionOrder(ref IList<IFunctionBlock> fbList );
    }
}
