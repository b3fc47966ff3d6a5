/*
 * Provides an extension method that follows the connections of one point and yields the connected
 * points belonging to function blocks, passing through floating jump addresses. A source jump
 * address leads to each of its destinations, from whose connection points the search recurses; a
 * destination jump address leads back to its source, whose connected points are yielded directly
 * without filtering or further recursion.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using System.Collections.Generic;
using System.Linq;

namespace Dorreren.AppEditor.LogicEditor.EditorArea.BL
{
    internal static class FeConnectedHelper
    {
        /// <summary>
        /// Runs lazily: nothing is followed until the result is enumerated, and each enumeration
        /// repeats the walk.
        /// </summary>
        public static IEnumerable<IConnectionPoint> GetAllConnectedFePoints(this IConnectionPoint connectionPoint)
        {
            var allFoundConnections = connectionPoint.GetTargetConnectedPoint();
            foreach (var targetConnectionPoint in allFoundConnections)
            {
                var parent = targetConnectionPoint.GetParent();
                if (parent is IFunctionBlock)
                {
                    yield return targetConnectionPoint;
                }

                var targetJumpAddress = parent as FloatingJumpAddress;

                if (targetJumpAddress != null)
                {
                    if (targetJumpAddress.IsSource)
                    {
                        foreach (var point in targetJumpAddress.DestinationJumpAddress.SelectMany(destAddress => GetAllConnectedFePoints(destAddress.GetConnectionPoint())))
                        {
                            yield return point;
                        }

                        // A source address is fully handled by the recursion, so the destination
                        // branch below is skipped.
                        continue;
                    }

                    var valueAtDestination = targetJumpAddress.SourceJumpAddress.GetConnectionPoint().GetTargetConnectedPoint();
                    foreach (var iConnectionPoint in valueAtDestination)
                    {
                        yield return iConnectionPoint;
                    }
                }
            }
        }
    }
}
