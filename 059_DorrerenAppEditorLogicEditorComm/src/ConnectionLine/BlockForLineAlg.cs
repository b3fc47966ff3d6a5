/*
 * Adapts a drawn block and an optional connection point into the rectangle that the line-routing
 * algorithm works with. The left edge and the width are widened symmetrically around the block so
 * that the connection point fits inside the box. Top and height stay the block's own, and
 * GetBounds combines all four getters. Avoid distances come from the global NextLineAlgProperties
 * settings, so every instance reports the same margins.
 */
using System;
using System.Drawing;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using lib.SD.LineAlgorithm.Contracts;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;

namespace Dorreren.AppEditor.LogicEditor.Common.ConnectionLine {
    /// <summary>
    /// The class is used to implements the IBlockForLineAlg interface
    /// </summary>
    internal sealed class BlockForLineAlg : IBlockForLineAlg {
        #region field & constructors

        /// <summary>
        /// Dispose clears this field, and every getter except the avoid distances reads it, so none
        /// of them may be called after disposal.
        /// </summary>
        private IDrawCommon _block;
        /// <summary>
        /// May be null, in which case the bounds are exactly the block's own.
        /// </summary>
        private readonly IConnectionPoint _connectionPoint;

        public BlockForLineAlg(IDrawCommon block, IConnectionPoint connectionPoint) {
            this._block = block;
            this._connectionPoint = connectionPoint;
        }

        #endregion

        #region Implementation of IBlockForLineAlg

        public Point PositionWithoutPorts {
            get {
                return this._block.Position;
            }
        }

        /// <summary>
        /// When the point lies left of the block, its X becomes the left edge. Otherwise the block
        /// is extended left by as much as the point's right edge sticks out on the right, mirroring
        /// GetWidth: a block spanning 100..200 with a point right edge of 230 gives a left edge of
        /// 70.
        /// </summary>
        public int GetLeft() {
            IDrawCommon fb = this._connectionPoint;
            if(fb != null) {
                int xPos = fb.Position.X;
                if(xPos < _block.BoundingRectangle.Left) {
                    return xPos;
                } else {
                    int adjustValue = fb.BoundingRectangle.Right - _block.BoundingRectangle.Right;
                    return _block.BoundingRectangle.Left - adjustValue;
                }
            }

            return _block.BoundingRectangle.Left;
        }

        public int GetTop() {
            return this._block.BoundingRectangle.Top;
        }

        /// <summary>
        /// Adds twice the overhang so the block stays centred in the widened box. For a block
        /// spanning 100..200 and a point X of 80, the overhang is 20 and the width is 140, giving a
        /// box of 80..220. If the point's right edge lies inside the block, the overhang is
        /// negative and the box narrows.
        /// </summary>
        public int GetWidth() {
            IDrawCommon fb = this._connectionPoint;
            if(fb != null) {
                int xPos = fb.Position.X;
                if(xPos < _block.BoundingRectangle.Left) {
                    int adjustValue = _block.BoundingRectangle.Left - xPos;
                    return _block.BoundingRectangle.Width + (2 * adjustValue);
                } else {
                    int adjustValue = fb.BoundingRectangle.Right - _block.BoundingRectangle.Right;
                    return _block.BoundingRectangle.Width + (2 * adjustValue);
                }
            }

            return this._block.BoundingRectangle.Width;
        }

        public int GetHeight() {
            return this._block.BoundingRectangle.Height;
        }

        public void Dispose() {
            this._block = null;
        }
        #endregion

        #region Implementation of IBlockCommon

        public int GetLeftAvoidDistance() {
            return NextLineAlgProperties.LeftAvoidDistance;

        }

        public int GetTopAvoidDistance() {
            return NextLineAlgProperties.TopAvoidDistance;
        }

        public int GetRightAvoidDistance() {
            return NextLineAlgProperties.RightAvoidDistance;
        }

        public int GetDownAvoidDistance() {
            return NextLineAlgProperties.DownAvoidDistance;
        }

        public bool Equals(BlockForLineAlg block) {
            if(block.GetLeft().Equals(GetLeft())) {
                if(block.GetTop().Equals(GetTop())) {
                    if(block.GetWidth().Equals(GetWidth())) {
                        return block.GetHeight().Equals(GetHeight());
                    }
                }
            }

            return false;
        }

        public Rectangle GetBounds() {
            return new Rectangle(GetLeft(), GetTop(), GetWidth(), GetHeight());
        }

        public AvoidDistance GetAvoidDistance() {
            return new AvoidDistance(GetTopAvoidDistance(), GetLeftAvoidDistance(), GetDownAvoidDistance(), GetRightAvoidDistance());
        }
        #endregion

    }
}
