/*
 * Walks outward from a connection point to the function blocks it feeds, looking through floating
 * jump addresses. The result is a lazy iterator, so no connection is read until the caller
 * enumerates it.
 */
namespace Dorreren.AppEditor.LogicEditor.Common.Helper
{
    using System.Collections.Generic;
    using System.Linq;

    using FunctionBlock;
    using Interfaces;
    using JumpAddress;

    /// <summary>
    /// The fe connected helper.
    /// </summary>
    internal static class FeConnectedHelper
    {
        /// <summary>
        /// The get all connected points.
        /// </summary>
        /// <param name="connectionPoint">
        /// The connection point.
        /// </param>
        /// <returns>
        /// all connected points
        /// </returns>
        public static IEnumerable<IConnectionPoint> GetAllConnectedFePoints(this IConnectionPoint connectionPoint)
        {
            var allTargetConnectedPoints = connectionPoint.GetTargetConnectedPoint();

            foreach (var connectedPoint in allTargetConnectedPoints)
            {
                var targetParent = connectedPoint.GetParent();

                // A target on a function block is yielded, and execution still falls through to
                // the jump address check below.
                if (targetParent is IFunctionBlock)
                {
                    yield return connectedPoint;
                }

                var floatingJumpAddressTarget = targetParent as IFloatingJumpAddress;

                if (floatingJumpAddressTarget == null)
                {
                    continue;
                }

                // A source jump address leads on to each of its destination addresses. The walk
                // recurses from each destination's connection point, so chains of jump addresses
                // are followed to their end.
                if (floatingJumpAddressTarget.IsSource)
                {
                    foreach (var conPoint in from destAddress in floatingJumpAddressTarget.DestinationJumpAddress
                                             from conPoint in GetAllConnectedFePoints(destAddress.GetConnectionPoint())
                                             select conPoint)
                    {
                        yield return conPoint;
                    }
                }
                else
                {
                    // A destination jump address yields the points connected to its source address
                    // directly, with neither the function block filter nor recursion.
                    var fpin = floatingJumpAddressTarget.SourceJumpAddress.GetConnectionPoint().GetTargetConnectedPoint();

                    foreach (var conn in fpin)
                    {
                        yield return conn;
                    }
                }
            }
        }
    }
}
