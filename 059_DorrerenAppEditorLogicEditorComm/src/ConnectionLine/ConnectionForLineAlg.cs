/*
 * Wraps a ConnectionLine as a connection for the line-routing algorithm, with its start point as
 * the out port and its end point as the in port. The constructor rewrites the line's relay point
 * list so that it holds only the two end anchors. Bend points reported by the algorithm are then
 * inserted between those anchors.
 */
using System;
using System.Drawing;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using lib.SD.LineAlgorithm.Contracts;
using System.Windows.Media;
using System.Windows.Media.Converters;

namespace Dorreren.AppEditor.LogicEditor.Common.ConnectionLine {
	/// <summary>
	/// The class is used to implements the IConnectionForLineAlg interface
	/// </summary>
	internal sealed class ConnectionForLineAlg : IConnectionForLineAlg {
		#region field & constructors
		private ConnectionLine _connectionLine;
		private BlockPortForLineAlg _outPort;
		private BlockPortForLineAlg _inPort;

		public ConnectionForLineAlg(ConnectionLine connectionLine, Func<Point,BlockForLineAlg> getBlockCallback) {
			this._connectionLine = connectionLine;
            IConnectionPoint startPoint = this._connectionLine.GetStartPoint();
            IConnectionPoint endPoint = this._connectionLine.GetEndPoint();
            this._outPort =new BlockPortForLineAlg(startPoint,getBlockCallback);
			this._inPort =new BlockPortForLineAlg(endPoint, getBlockCallback);

            // Reset _RelayPointList
            connectionLine._RelayPointList.Clear();

            // Directly add the start and end point when the connection is new created
            connectionLine._RelayPointList.Add(new Point(this._outPort.GetItsBlock().GetBounds().Left + this._outPort.GetItsBlock().GetBounds().Width, startPoint.GetCenterPoint().Y));
            // Both anchors use the widened bounds from BlockForLineAlg: the out anchor sits on the
            // right edge of the start block, and the in anchor on the left edge of the end block.
            connectionLine._RelayPointList.Add(new Point(this._inPort.GetItsBlock().GetBounds().Left, endPoint.GetCenterPoint().Y));

        }
        #endregion

        #region Implementation of IConnectionForLineAlg Members

        public IBlockPortForLineAlg GetItsOutPort() {
			return this._outPort;
		}

		public IBlockPortForLineAlg GetItsInPort() {
            return this._inPort;
		}

        public void CreateNewBendPoint(float x1, float y1) {
            // Math.Round rounds midpoints to the even neighbour by default, so 2.5 becomes 2 and
            // 3.5 becomes 4.
            int x = (int)Math.Round(x1);
            int y = (int)Math.Round(y1);
            if(!this._connectionLine._RelayPointList.Any(point => point.X.Equals(x) && point.Y.Equals(y))) {
                // Index 1 places each point right after the start anchor, so later points come
                // before earlier ones: inserting A and then B into [S, E] gives [S, B, A, E].
                this._connectionLine._RelayPointList.Insert(1, new Point(x, y));
            }
        }

        public void CreateNewBendPoint(PointCollection linePoints) {
        }

        public void Dispose() {
            this._outPort.Dispose();
            this._inPort.Dispose();

            this._connectionLine = null;
            this._outPort = null;
            this._inPort = null;
        }
        #endregion
    }
}
