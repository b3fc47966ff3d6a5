using System;
using System.Collections.Generic;
using System.Drawing;


namespace Norvatec.Nessy.Misc.Utils.Misc
{
    /// <summary>
    /// Container for manipulating points.
    /// </summary>
    public static class Arithmetic
    {
        /// <summary>
        /// Retrieve a Rectangle positioned with its center in the argument's measures.
        /// </summary>
        /// <param name="center">Specify the rectangles center.</param>
        /// <param name="width">Specify the rectangles width.</param>
        /// <param name="height">Specify the rectangles height.</param>
        /// <returns>Returns a rectangle whose' center is set to the passed values.</returns>
        public static Rectangle GetRectangle(Point center, int width, int height)
        {
            return GetRectangle(center, new Size(width, height));
        }

        /// <summary>
        /// Retrieve a Rectangle positioned with its center in the argument's measures.
        /// </summary>
        /// <param name="center">Specify the rectangles center</param>
        /// <param name="size">Specify the rectangles width and height.</param>
        /// <returns>Returns a rectangle whose' center is set to the passed values.</returns>
        public static Rectangle GetRectangle(Point center, Size size)
        {
            Rectangle rc = new Rectangle(center, size);
            // Integer division rounds odd sizes down: center (10,10) with size 5x5 gives a
            // rectangle at (8,8).
            rc.Offset(-size.Width / 2, -size.Height / 2);
            return rc;
        }

        /// <summary>Retrieves the circle point coordinates of specified parameters, e.g. if both are (0,0), then
        /// the specified point lies on a circle having its center at zero point and its radius set to the amount
        /// of vector((0,0; rad)).</summary>
        /// <param name="center">Specify a circle center.</param>
        /// <param name="radius">Specify a circle radius</param>
        /// <param name="beta">Specify an angle in degrees.</param>
        /// <returns>A Point that is lying on the circumference of a circle rotated by beta degrees.</returns>
        /// <remarks>
        /// The radius is a vector axis such that any angle beta always returns a point regarding to the specified radius.
        /// A beta equals to 0 (degrees) returns a point relative to the center at the vector (0; radius). A beta of 90
        /// returns (radius; 0). A beta of 180 returns (0; -radius) and beta equals to 270 returns (-radius; 0).
        /// Beta is expected to be in [0; 360]. A value outside will be treated modulo 360.
        /// </remarks>
        public static Point GetCirclePoint(Point center, double radius, double beta)
        {
            // We want to rotate the radius to the amount beta in degrees, so that we can calculate the triangle relationships.
            double alpha = 90.0 - beta;

            // Convert the degrees to radians, since the C# math functions only work with degree radians.
            double alpharad = ToRadian(alpha);
            // Because sin(90 degrees) is 1, x is radius*sin(beta) and y is radius*cos(beta), so
            // beta 0 gives (0, radius) and beta 90 gives (radius, 0).
            double betarad = ToRadian(beta);
            double gammarad = ToRadian(90);

            // Now determine the x and y coordinates of interest.
            double x = (radius * Math.Sin(betarad)) / Math.Sin(gammarad);
            double y = (radius * Math.Sin(alpharad)) / Math.Sin(gammarad);

            // Casting to int cuts off the fraction, rounding toward zero rather than to the
            // nearest pixel.
            Point p = new Point((int)x, (int)y);
            p.Offset(center);
            return p;
        }

        /// <summary>Transforms the passed radian to a degree measured value.</summary>
        /// <param name="radianValue">Radian value to be converted.</param>
        /// <returns>Value representing a degree measurement.</returns>
        public static double ToDegree(double radianValue)
        {
            // 180 Degrees / PI
            return radianValue * 57.29577951308232;
        }

        /// <summary>Transforms the passed degree to a radian measured value.</summary>
        /// <param name="degreeValue">Degree value to be converted.</param>
        /// <returns>Value representing a radian measurement.</returns>
        public static double ToRadian(double degreeValue)
        {
            // PI / 180 Degrees
            return degreeValue * 0.017453292519943295;
        }

        /// <summary>Returns true if the specified point lies within the triangle consisting of the specified three points ptA, ptB and ptC.</summary>
        /// <param name="pointToTest">Specifies the point to be tested, whether it is residing within the specified triangle.</param>
        /// <param name="a">Specifies a triangle point.</param>
        /// <param name="b">Specifies a triangle point.</param>
        /// <param name="c">Specifies a triangle point.</param>
        /// <returns>True if a specified point pointToTest lies within the 2D triangle built with a, b and c.</returns>
        /// <remarks>
        /// See: https://secure.gamedev.net/resources/_/technical/game-programming/2d-triangle-collision-detection-r3535
        /// </remarks>
        /// <code>
        /// // in 2D
        /// ///calculate if a point p is inside of the triangle defined by a, b, c
        /// //a, b, c are Points, p is the center of the object
        /// public static bool IsInside(a, b, c p){
        ///      if(IsOnLeftSide(a, b, p) == IsOnLeftSide(a, b, c) &amp;&amp;
        ///         IsOnLeftSide(b, c, p) == IsOnLeftSide(b, c, a) &amp;&amp;
        ///         IsOnLeftSide(c, a, p) == IsOnLeftSide(c, a, b))
        ///         {
        ///             // Triangle Collision
        ///         }
        /// }
        /// </code>
        /// <code>
        /// // in 3D
        /// //calculate if a point p is in a triangle
        /// //a, b, c are Points, p is the center of the object
        /// public static bool IsInside(a, b, c, p)
        /// {
        ///    return IsOnLeftSide(a, b, p, n) == IsOnLeftSide(b, c, p, n)
        ///           IsOnLeftSide(b, c, p, n) == IsOnLeftSide(c, a, p, n)
        ///}
        ///
        /// //same as above, but n is triangles normal
        /// public static bool IsOnLeftSide(a, b, p, n)
        /// {
        ///     return Cross(b - a, p - b).Sign(Cross(b -a, c - b)) &gt;= 0
        /// }
        /// </code>
        public static bool IsPointWithinTriangle(Point pointToTest, Point a, Point b, Point c)
        {
            // The point is inside when it lies on the same side of each edge as the third corner;
            // a point exactly on an edge counts as outside on one side, depending on the winding.
            bool result = (IsOnLeftSide(a, b, pointToTest) == IsOnLeftSide(a, b, c)) &&
                     (IsOnLeftSide(b, c, pointToTest) == IsOnLeftSide(b, c, a)) &&
                     (IsOnLeftSide(c, a, pointToTest) == IsOnLeftSide(c, a, b));

            return result;
        }

        /// <summary>
        /// Determines whether the specified point is on the left side of the line.
        /// </summary>
        /// <param name="start">The line start.</param>
        /// <param name="end">The line end.</param>
        /// <param name="pos">The position.</param>
        /// <returns>
        /// true if the specified position is to the left of the line.
        /// </returns>
        /// <code>
        /// //signed 2D cross product
        /// //returns true if vectors are in ccw order (i.e. p is right of a-b), otherwise false (if cw order, p is left). This function is only used by above function
        /// public static bool IsOnLeftSide(a, b, p) {
        ///     return ((b.x - a.x)*(p.y - a.y) - (p.x - a.x)*(b.y - a.y))
        /// }
        /// </code>
        private static bool IsOnLeftSide(PointF start, PointF end, PointF pos)
        {
            // This is the 2D cross product; for a=(0,0), b=(1,0) and p=(0,1) it gives 1, so the
            // result is false.
            float value = (end.X - start.X) * (pos.Y - start.Y) - (pos.X - start.X) * (end.Y - start.Y);
            return value < 0;
        }

        /// <summary>
        /// Creates a hex value based on the passed bit offsets.
        /// </summary>
        /// <param name="setBitOffsets">IEnumerable containing the bit offsets that are set for the hex function.</param>
        /// <returns>Hex value with specified offsets set.</returns>
        /// <example>
        /// offsets 0, 1, 4
        /// function returns 0x13
        /// offsets (4, 5)
        /// function returns 0x30.
        /// </example>
        public static int GetHexValue(IEnumerable<int> setBitOffsets)
        {
            int result = 0;
            foreach (int setBitOffset in setBitOffsets)
            {
                // b is an int, so offsets 0 to 31 each set their bit in the result.
                int b = 0x01;
                b <<= setBitOffset;
                result |= b;
            }
            return result;
        }

        /// <summary>
        /// Combines the two passed low and high dwords to one qword.
        /// </summary>
        /// <param name="highDWord">Upper part of the qword</param>
        /// <param name="lowDWord">Lower part of the qword.</param>
        /// <returns>qword.</returns>
        public static ulong CombineDWords(uint highDWord, uint lowDWord)
        {
            unchecked
            {
                // The high word is widened before shifting; shifting the uint by 32 would do
                // nothing, because C# masks the shift count to 5 bits.
                return ((ulong)highDWord << 32) | lowDWord;
            }
        }

        /// <summary>
        /// Extracts the high and low dword from the passed qword value.
        /// </summary>
        /// <param name="value">QWord value that shall be splitted into high and low part.</param>
        /// <param name="highDWord">Upper part of the qword</param>
        /// <param name="lowDWord">Lower part of the qword.</param>
        public static void SplitQWord(ulong value, out uint highDWord, out uint lowDWord)
        {
            unchecked
            {
                // 0x0000000100000002 splits into 1 and 2.
                ulong highPart = value & 0xFFFFFFFF00000000;
                highDWord = (uint) (highPart >> 32);
                ulong lowPart = value & 0x00000000FFFFFFFF;
                lowDWord = (uint) lowPart;
            }
        }
    }
}
