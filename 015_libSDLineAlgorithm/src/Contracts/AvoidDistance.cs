using System;
using System.Drawing;

namespace lib.SD.LineAlgorithm.Contracts
{
    /// <summary>
    /// For the ease part of retrieving its top, etc. value.
    /// </summary>
    public struct AvoidDistance
    {
        /// <summary>
        /// The fields are readonly, so a value never changes after it is built. The struct is
        /// copied by value.
        /// </summary>
        private readonly int _left;
        private readonly int _right;
        private readonly int _bottom;
        private readonly int _top;

        #region Constructo(s)

        /// <summary>
        /// The standard constructor.
        /// </summary>
        /// <param name="top"></param>
        /// <param name="left"></param>
        /// <param name="bottom"></param>
        /// <param name="right"></param>
        public AvoidDistance(int top, int left, int bottom, int right)
        {
            _top = top;
            _left = left;
            _bottom = bottom;
            _right = right;
        }

        /// <summary>
        /// Construc based on a <see cref="Rectangle"/>.
        /// </summary>
        /// <param name="rc"></param>
        public AvoidDistance(Rectangle rc)
        {
            // Rectangle.Bottom and Right are Top+Height and Left+Width. A rectangle at (10,20)
            // sized 5x8 gives right 15 and bottom 28.
            _top = rc.Top;
            _left = rc.Left;
            _bottom = rc.Bottom;
            _right = rc.Right;
        }

        #endregion Constructo(s)

        #region Properties

        /// <summary>
        /// This is the default struct value, with all four edges at zero.
        /// </summary>
        public static AvoidDistance Empty
        {
            get { return new AvoidDistance(); }
        }

        public int Left
        {
            get { return _left; }
        }

        public int Right
        {
            get { return _right; }
        }

        public int Bottom
        {
            get { return _bottom; }
        }

        public int Top
        {
            get { return _top; }
        }

        #endregion Properties

        public override string ToString()
        {
            // The output order is L, R, T, B, which is not the constructor's top, left, bottom,
            // right order.
            return String.Format("Avoid: L={0};R={1};T={2};B={3}", Left, Right, Top, Bottom);
        }
    }
}
