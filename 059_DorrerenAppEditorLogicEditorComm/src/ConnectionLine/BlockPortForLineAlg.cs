/*
 * Wraps one connection point as a port for the line-routing algorithm. It finds the port's block
 * by passing the parent's position to a lookup that the caller supplies. Neither the port nor its
 * block may be used after Dispose.
 */
using System;
using System.Drawing;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using lib.SD.LineAlgorithm.Contracts;

namespace Dorreren.AppEditor.LogicEditor.Common.ConnectionLine {
	/// <summary>
	/// The class is used to implements the IBlockPortForLineAlg interface.
	/// </summary>
    internal sealed class BlockPortForLineAlg : IBlockPortForLineAlg {
        #region field & constructors
        private IConnectionPoint _connectionPoint;
        private BlockForLineAlg _block;

        /// <summary>
        /// The parent must be an IDrawCommon; otherwise the cast yields null and reading Position
        /// throws.
        /// </summary>
        public BlockPortForLineAlg(IConnectionPoint connectionPoint, Func<Point, BlockForLineAlg> getBlockCallback) {
            this._connectionPoint = connectionPoint;
            IDrawCommon parent = this._connectionPoint.GetParent() as IDrawCommon;
            this._block = getBlockCallback(parent.Position);    
        }
        #endregion

        #region IBlockPortForLineAlg Members

        public IBlockForLineAlg GetItsBlock() {
			return this._block;
		}

		/// <summary>
		/// Inputs on function blocks and outputs on any other parent both count as in ports.
		/// </summary>
		public bool IsInPort() {
			return (this._connectionPoint.IsInput && this._connectionPoint.GetParent() is IFunctionBlock ||
                (!this._connectionPoint.IsInput && this._connectionPoint.GetParent() as IFunctionBlock == null));
		}

		/// <summary>
		/// For a centre Y of 130 and a block top of 100, the result is 30.
		/// </summary>
		public int GetYcoordinateRelativeToBlock() {
			return this._connectionPoint.GetCenterPoint().Y - this._block.GetTop();
		}

		public void Dispose() {
			this._connectionPoint = null;
			this._block = null;
		}
		#endregion

	}
}
