/*
 * Describes where a connection point is wired, as display strings for the report tables. An input
 * lists what drives it, and an output lists what it drives. A null point, or one of the wrong
 * direction, gives an empty list. A point with nothing attached gives a single not-connected text.
 * Floating jump addresses are followed so the list names the block or image bit behind them. Block
 * entries read Name [Number], then .O or .I, the position, a dot and a description; image bits
 * give their tag name; other parents are left out.
 */
using System.Collections.Generic;
using System.Linq;
using Norvatec.Nessy.Misc.Utils;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using static Dorreren.FE.Common.FeResourcePackage;


namespace Dorreren.FE.Common.Report
{
    static class FeConnectionPointExtensions
    {
        public static List<string> GetInputConnectedList(this IConnectionPoint connectionPoint)
        {
            var list = new List<string>();
            if (connectionPoint == null || !connectionPoint.IsInput)
                return list;

            var targetConnectedPoints = connectionPoint.GetTargetConnectedPoint();
            if (targetConnectedPoints == null || targetConnectedPoints.Count == 0)
            {
                list.Add(FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralReportNotConnected);
                return list;
            }

            foreach (var targetPoint in targetConnectedPoints)
            {
                var targetConnectedPoint = targetPoint;
                var io = targetConnectedPoint as IInOutParamter;
                var parentObj = targetConnectedPoint.GetParent();
                // On the input side, a jump address is resolved through its source jump address
                // only when that leads to exactly one point. Otherwise the parent stays the jump
                // address and no entry is added.
                if (parentObj is IFloatingJumpAddress)
                {
                    var connectedGoTo = ((IFloatingJumpAddress)parentObj).SourceJumpAddress.GetConnectionPoint().GetTargetConnectedPoint();
                    if (connectedGoTo.Count == 1)
                    {
                        parentObj = connectedGoTo[0].GetParent();
                        targetConnectedPoint = connectedGoTo[0];
                    }
                }
                if (parentObj is IFunctionBlock)
                {
                    var usedFb = parentObj as IFunctionBlock;
                    // The description comes from the directly connected point, taken before any
                    // jump is followed, while the position comes from the resolved point.
                    var ioText = io != null ? io.InOutDescription : string.Empty;
                    // Example: block AND, number 5, resolved point at position 2, description Q
                    // gives "AND [5].O2.Q".
                    var address = usedFb.Description.FunctionBlockInfo.Name + " [" + usedFb.Number + "].O" + usedFb.GetConnectionPointPosition(targetConnectedPoint) + "." + ioText;
                    list.Add(address);
                }
                else if (parentObj is IConfiguredImageBit)
                {
                    var ibfb = parentObj as IConfiguredImageBit;
                    list.Add(ibfb.ImageBit.TagName);
                }
            }

            return list;
        }

        public static List<string> GetOutputConnectedList(this IConnectionPoint connectionPoint)
        {
            var list = new List<string>();
            if (connectionPoint == null || connectionPoint.IsInput)
                return list;

            var targetConnectedPoints = connectionPoint.GetTargetConnectedPoint();
            if (targetConnectedPoints == null || targetConnectedPoints.Count == 0)
            {
                list.Add(FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralReportNotConnected);
                return list;
            }

            foreach (var targetConnectedPoint in targetConnectedPoints)
            {
                var parentObj = targetConnectedPoint.GetParent();
                var io = targetConnectedPoint as IInOutParamter;
                // This dictionary is rebuilt for each directly connected point, so duplicates are
                // removed only within one point's jump targets.
                var targetObjectList = new Dictionary<IConnectionPoint, object>();

                // The Where filter runs lazily while Add fills the dictionary, so a target reached
                // through two destination addresses is added only once. Example: a jump whose two
                // destinations feed AND [5] input 1 and OR [7] input 2 gives two entries.
                if (parentObj is IFloatingJumpAddress)
                {
                    //we need to iterate through all connection points (if multiples jumpaddress are linked)
                    foreach (var connectedPoints in ((IFloatingJumpAddress)parentObj).DestinationJumpAddress.SelectMany(address => address.GetConnectionPoint().GetTargetConnectedPoint(), (address, pointTarget) => new { address, pointTarget }).Where(b => !targetObjectList.ContainsKey(b.pointTarget)).Select(b => b.pointTarget))
                    {
                        targetObjectList.Add(connectedPoints, connectedPoints.GetParent());
                    }
                }
                else if (parentObj is IFunctionBlock || parentObj is IConfiguredImageBit)
                {
                    if (!targetObjectList.ContainsKey(targetConnectedPoint))
                        targetObjectList.Add(targetConnectedPoint, parentObj);
                }

                foreach (var item in targetObjectList)
                {
                    if (item.Value is IFunctionBlock)
                    {
                        var fb = item.Value as IFunctionBlock;
                        var fe = io != null ? io.InOutDescription : string.Empty;
                        // Position is taken for the destination point itself, so jumped targets
                        // use the position on their own block.
                        var address = fb.Description.FunctionBlockInfo.Name + " [" + fb.Number + "].I" + fb.GetConnectionPointPosition(item.Key) + "." + fe;
                        list.Add(address);
                    }
                    else if (item.Value is IConfiguredImageBit)
                    {
                        var ibfb = item.Value as IConfiguredImageBit;
                        list.Add(ibfb.ImageBit.TagName);
                    }
                }
            }

            return list;
        }
    }
}
