/*
 * Gives tree nodes a single order by running a fixed chain of comparers and returning the first
 * non-zero result. Earlier stages therefore take precedence, and a pair that a stage can order
 * never reaches later ones. The mixed-pair stages put PI bits before elements, PI groups before
 * FlexiLoop strings, and PI locations before PI bytes. The hash-code comparer breaks any tie that
 * remains.
 */
using System.Collections.Generic;

namespace BelteVex.FSTagNameManager.BL.Sorting
{
    internal sealed class GenericNodeComparer : IComparer<GenericNode>
    {
        /// <summary>
        /// Stage instances are static, created once and shared by every GenericNodeComparer.
        /// </summary>
        private static readonly PIBitComparer PIBitComparer = new PIBitComparer();
        private static readonly FlexiLoopPinComparer FlexiLoopPinComparer = new FlexiLoopPinComparer();
        private static readonly PIByteComparer PIByteComparer = new PIByteComparer();
        private static readonly FlexiLoopNodeComparer FlexiLoopNodeComparer = new FlexiLoopNodeComparer();
        private static readonly PILocationComparer PILocationComparer = new PILocationComparer();
        private static readonly PIGroupComparer PIGroupComparer = new PIGroupComparer();
        private static readonly FlexiLoopStringComparer FlexiLoopStringComparer = new FlexiLoopStringComparer();
        private static readonly PIGroupAndFlexiLoopStringComparer PIGroupAndFlexiLoopStringComparer = new PIGroupAndFlexiLoopStringComparer();
        private static readonly PIBitAndElementComparer PIBitAndElementComparer = new PIBitAndElementComparer();
        private static readonly PILocationAndPIByteComparer PILocationAndPIByteComparer = new PILocationAndPIByteComparer();
        private static readonly CompareByHashCodeNodeComparer HashCodeComparer = new CompareByHashCodeNodeComparer();

        public int Compare(GenericNode x, GenericNode y)
        {
            // A node compared with itself must give 0, and this returns 0 without running any
            // stage.
            if (ReferenceEquals(x, y))
            {
                return 0;
            }

            // A stage that returns 0 passes the pair on to the next one, so reordering these calls
            // changes the resulting sort order.
            int result = PIBitComparer.Compare(x, y);
            if (result != 0)
            {
                return result;
            }

            result = FlexiLoopPinComparer.Compare(x, y);
            if (result != 0)
            {
                return result;
            }

            result = PIByteComparer.Compare(x, y);
            if (result != 0)
            {
                return result;
            }

            result = FlexiLoopNodeComparer.Compare(x, y);
            if (result != 0)
            {
                return result;
            }

            result = PILocationComparer.Compare(x, y);
            if (result != 0)
            {
                return result;
            }

            result = PIGroupComparer.Compare(x, y);
            if (result != 0)
            {
                return result;
            }

            result = FlexiLoopStringComparer.Compare(x, y);
            if (result != 0)
            {
                return result;
            }

            result = PIGroupAndFlexiLoopStringComparer.Compare(x, y);
            if (result != 0)
            {
                return result;
            }

            result = PIBitAndElementComparer.Compare(x, y);
            if (result != 0)
            {
                return result;
            }

            result = PILocationAndPIByteComparer.Compare(x, y);
            if (result != 0)
            {
                return result;
            }

            // As a last resort, nodes still tied are ordered by PIObject hash code. Two distinct
            // nodes therefore compare equal only when their hash codes match or both lack a
            // PIObject.
            return HashCodeComparer.Compare(x, y);
        }
    }
}
