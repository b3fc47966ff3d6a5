/*
 * Orders FlexiLoop pin nodes by pin type: data inputs, then data outputs, then safety pins. If
 * either PIObject is not a pin, the pair is equal.
 */
using System.Collections.Generic;
using FSInterfaces.PrivateInterfaces.Module.TagNameManager;
using FSInterfaces.V1_6_1.Module.FlexiLoop;

namespace BelteVex.FSTagNameManager.BL.Sorting
{
    internal sealed class FlexiLoopPinComparer : IComparer<GenericNode>
    {
        public int Compare(GenericNode x, GenericNode y)
        {
            //Before comparison, check if both nodes are FlexiLoop nodes to avoid conflict with FlexiLoopStringComparer and FlexiLoopNodeComparer

            ITnmFlexiLoopNodePin xLoopPin = x.PIObject as ITnmFlexiLoopNodePin;
            ITnmFlexiLoopNodePin yLoopPin = y.PIObject as ITnmFlexiLoopNodePin;

            if (xLoopPin == null || yLoopPin == null)
            {
                return 0;
            }

            // Lower values sort first, so a data output pin (1) sorts before a safety pin (2). Any
            // other pin type has no entry and makes the indexer throw KeyNotFoundException.
            Dictionary<FlexiLoopPinType, int> priority = new Dictionary<FlexiLoopPinType, int>
            {
                { FlexiLoopPinType.DataInputPin, 0 },
                { FlexiLoopPinType.DataOutputPin, 1 },
                { FlexiLoopPinType.SafetyPin, 2 }
            };

            int xPriority = priority[xLoopPin.Type];
            int yPriority = priority[yLoopPin.Type];

            return xPriority.CompareTo(yPriority);
        }
    }
}
