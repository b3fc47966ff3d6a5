/*
 * Builds and refreshes a tree of GenericNode objects for tag-name editing, rooted at _root with
 * segment nodes as its children. Update calls MarkAsDeletedAndNotNew on _root, then walks every
 * process-image bit and every visible FlexiLoop pin. For each one it re-adds the segment, group,
 * optional location, byte or element, and bit nodes, then sorts each child list with
 * GenericNodeComparer. Building and sorting run under _lock. Change events are raised afterwards
 * outside the lock, and only then are nodes that stayed deleted purged, again under the lock. The
 * two context classes carry the current loop position into the node-adding helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FSInterfaces.PrivateInterfaces.Module.TagNameManager;
using FSInterfaces.V1.Element;
using Dorreren.Interfaces.V1.Implementations.Hardware;
using Dorreren.Interfaces.V1.Implementations.Station.Cab;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.Module;
using FSInterfaces.V1.Module.Module;
using FSInterfaces.V1.PI;
using FSInterfaces.V1.Station;
using FSInterfaces.V1.Station.FlexiLink;
using BelteVex.FSTagNameManager.BL.Sorting;
using BelteVex.FSTagNameManager.Interfaces;
using Norvatec.Nessy.Misc.Utils;
using Norvatec.Nessy.Misc.Utils.Misc;

namespace BelteVex.FSTagNameManager.BL
{
    internal sealed class TnmProvider : StationComponent
    {
        private readonly object _lock = new object();
        private readonly GenericNode _root = new GenericNode();
        private readonly PIMarkerGroup _markerGroup = new PIMarkerGroup();

        /// <summary>
        /// Must be set before Update, which enumerates its LoopStrings without a null check.
        /// </summary>
        public ITnmFlexiLoopProvider TnmFlexiLoopProvider { get; set; }

        public IEnumerable<ITnmSegmentItem> SegmentItems
        {
            get
            {
                // Because this is an iterator, the lock is taken when enumeration starts. It is
                // held until the enumeration completes or the enumerator is disposed, which blocks
                // Update on other threads in the meantime.
                lock (_lock)
                {
                    foreach (GenericNode node in _root.Children)
                    {
                        if (node.UIItem != null)
                        {
                            // Root children are created by AddSegmentNode, so their items are
                            // TnmSegmentItem instances and the cast holds.
                            yield return (ITnmSegmentItem) node.UIItem;
                        }
                    }
                }
            }
        }

        public ITnmSegmentItem GetSegmentItem(string segmentId)
        {
            // FirstOrDefault disposes the enumerator, which releases the lock. It returns null
            // when no segment has the id.
            return SegmentItems.FirstOrDefault(item => item.Id == segmentId);
        }

        public void Update()
        {
            lock (_lock)
            {
                // The marker group is refreshed first because the CPU-marker and logic-result
                // group nodes built next use it as their key and item group.
                _markerGroup.Update(PI);
                UpdateNodes();
                SortNodes();
            }

            // Events are raised outside the lock, so handlers run without holding it. Deleted
            // nodes are still in the tree at this point and are purged only afterwards.
            _root.WalkTree(RaiseChangedEvent);

            lock (_lock)
            {
                _root.PurgeDeletedChildrenRecursively();
            }
        }

        private static void RaiseChangedEvent(GenericNode node)
        {
            node.UIItem.OnChanged(EventArgs.Empty);
        }

        private void UpdateNodes()
        {
            // _root is marked deleted and not new before rebuilding. Bit nodes reached below call
            // SetUndeleted, and nodes still marked are removed by PurgeDeletedChildrenRecursively
            // at the end of Update.
            _root.MarkAsDeletedAndNotNew();

            AddNodesFromPI();
            AddNodesFromFlexiLoopProvider();
        }

        private void AddNodesFromPI()
        {
            // One context object is reused and overwritten for each bit. The factory lambdas
            // capture the object, not its values, so they read whatever it holds when they run.
            UpdateNodesContext context = new UpdateNodesContext();
            foreach (IProcessImageGroup piGroup in PI.Groups)
            {
                context.PIGroup = piGroup;

                foreach (IProcessImageByte piByte in piGroup.Bytes)
                {
                    context.PIByte = piByte;

                    foreach (IProcessImageBit piBit in piByte.InformationBits)
                    {
                        context.PIBit = piBit;

                        // A null segment, for example for a hidden bit, skips the bit, so no nodes
                        // are added for it.
                        context.TargetSegment = GetTargetSegmentId(piGroup, piBit);
                        if (context.TargetSegment == null)
                        {
                            continue;
                        }

                        GenericNode segmentNode = AddSegmentNode(_root, context.TargetSegment);
                        GenericNode groupNode = AddGroupNode(segmentNode, context);
                        GenericNode locationNode = AddLocationNode(groupNode, context);
                        // AddByteNode returns null for a bit whose element has a single
                        // sub-element. Such a bit then hangs directly under the location node, or
                        // under the group node when the group has no location for this byte.
                        GenericNode byteNode = AddByteNode(locationNode ?? groupNode, context) ?? locationNode ?? groupNode;
                        AddBitNode(byteNode, context).SetUndeleted();
                    }
                }
            }
        }

        private void AddNodesFromFlexiLoopProvider()
        {
            UpdateFlexiLoopNodesContext context = new UpdateFlexiLoopNodesContext();
            foreach (ITnmFlexiLoopString flLoopString in TnmFlexiLoopProvider.LoopStrings)
            {
                context.LoopString = flLoopString;

                // Only visible loop nodes and visible pins are added. All FlexiLoop entries go to
                // the LocalIO segment, with the loop string as group, the loop node as byte and
                // the pin as bit.
                foreach (ITnmFlexiLoopNode flLoopNode in flLoopString.Nodes.Where(node => node.IsVisible))
                {
                    context.LoopNode = flLoopNode;

                    foreach (ITnmFlexiLoopNodePin flLoopNodePin in flLoopNode.Pins.Where(pin => pin.IsVisible))
                    {
                        context.Pin = flLoopNodePin;
                        context.TargetSegment = "LocalIO";

                        GenericNode segmentNode = AddSegmentNode(_root, context.TargetSegment);
                        GenericNode groupNode = AddFlexiLoopGroupNode(segmentNode, context);
                        GenericNode byteNode = AddFlexiLoopByteNode(groupNode, context);
                        AddFlexiLoopBitNode(byteNode, context).SetUndeleted();
                    }
                }
            }
        }

        private static GenericNode AddSegmentNode(GenericNode parentNode, string targetSegment)
        {
            return parentNode.AddChild(targetSegment, "Seg:" + targetSegment, node => new TnmSegmentItem(node, targetSegment));
        }

        private GenericNode AddGroupNode(GenericNode parentNode, UpdateNodesContext context)
        {
            // Checked in this order: CPU markers, then logic results, then XT modules, then normal
            // groups. The first match decides.
            if (PIMarkerGroup.IsCpuMarker(context.PIGroup))
            {
                return AddCpuMarkerGroupNode(parentNode, context);
            }

            if (PIMarkerGroup.IsLogicResult(context.PIGroup))
            {
                return AddLogicResultGroupNode(parentNode, context);
            }

            if (IsXTModule(context))
            {
                return AddXTModuleGroupNode(parentNode, context);
            }

            return AddNormalGroupNode(parentNode, context);
        }

        private GenericNode AddCpuMarkerGroupNode(GenericNode parentNode, UpdateNodesContext context)
        {
            // Both marker kinds use _markerGroup as the node key and the marker group's PIGroup
            // for the item, while the label still uses the PI group's own title.
            return parentNode.AddChild(_markerGroup, "Group:" + context.PIGroup.Title, node => new TnmGroupItem(node, _markerGroup.PIGroup));
        }

        private GenericNode AddLogicResultGroupNode(GenericNode parentNode, UpdateNodesContext context)
        {
            return parentNode.AddChild(_markerGroup, "Group:" + context.PIGroup.Title, node => new TnmGroupItem(node, _markerGroup.PIGroup));
        }

        private static GenericNode AddXTModuleGroupNode(GenericNode parentNode, UpdateNodesContext context)
        {
            // The cast holds because IsXTModule has already checked that the byte implements
            // IPIByteWithElements.
            return parentNode.AddChild(context.PIGroup, "Group:" + context.PIGroup.Title, node => new XTModuleTnmGroupItem(node, context.PIGroup, (IPIByteWithElements) context.PIByte));
        }

        private static GenericNode AddNormalGroupNode(GenericNode parentNode, UpdateNodesContext context)
        {
            return parentNode.AddChild(context.PIGroup, "Group:" + context.PIGroup.Title, node => new TnmGroupItem(node, context.PIGroup));
        }

        private static GenericNode AddFlexiLoopGroupNode(GenericNode parentNode, UpdateFlexiLoopNodesContext context)
        {
            return parentNode.AddChild(context.LoopString, "Group:" + context.LoopString.FixedName, node => new TnmFlexiLoopGroupItem(node, context.LoopString));
        }

        private static bool IsXTModule(UpdateNodesContext context)
        {
            return context.PIByte is IPIByteWithElements && context.PIGroup.Container is IXTModule;
        }

        private static GenericNode AddLocationNode(GenericNode parentNode, UpdateNodesContext context)
        {
            // Returns null when the group has no locations or none for this byte. The caller then
            // uses the group node as parent.
            IPIGroupWithLocations piGroupWithLocations = context.PIGroup as IPIGroupWithLocations;
            if (piGroupWithLocations == null)
            {
                return null;
            }

            IPILocation piLocation = piGroupWithLocations.GetLocation(context.PIByte);
            if (piLocation == null)
            {
                return null;
            }

            return parentNode.AddChild(piLocation, "Location:" + piLocation.Title, node => new TnmLocationItem(node, piLocation));
        }

        private GenericNode AddByteNode(GenericNode parentNode, UpdateNodesContext context)
        {
            bool isElement, isCombinedElement;
            IsElement(context, out isElement, out isCombinedElement);

            // Combined elements get an element node keyed by the element. Single elements return
            // null, and other bits get a plain byte node.
            if (isCombinedElement)
            {
                return AddCombinedElementNode(parentNode, context);
            }

            if (isElement)
            {
                return null;
            }

            return AddPIByteNode(parentNode, context);
        }

        private static void IsElement(UpdateNodesContext context, out bool isElement, out bool isCombinedElement)
        {
            isElement = false;
            isCombinedElement = false;

            IPIBitWithSubElement piBitWithSubElement = context.PIBit as IPIBitWithSubElement;
            if (piBitWithSubElement != null)
            {
                isElement = true;
                // A bit with a sub-element is an element bit. It is combined when its element has
                // more than one sub-element, so an element with two sub-elements gives true.
                isCombinedElement = piBitWithSubElement.SubElement.Element.SubElements.Count > 1;
            }
        }

        private GenericNode AddCombinedElementNode(GenericNode parentNode, UpdateNodesContext context)
        {
            IPIBitWithSubElement piBitWithSubElement = context.PIBit as IPIBitWithSubElement;
            IElement element = piBitWithSubElement.SubElement.Element;
            return parentNode.AddChild(element, "CombinedElement:" + element.TagName, node => new TnmCombinedElementByteItem(node, element, ElementOperations));
        }

        private static GenericNode AddPIByteNode(GenericNode parentNode, UpdateNodesContext context)
        {
            // The label uses the byte part of the bit's location.
            return parentNode.AddChild(context.PIByte, "Byte:" + context.PIBit.Location.Byte, node => new TnmByteItem(node, context.PIByte));
        }

        private static GenericNode AddFlexiLoopByteNode(GenericNode parentNode, UpdateFlexiLoopNodesContext context)
        {
            return parentNode.AddChild(context.LoopNode, "Byte:" + context.LoopNode.FixedName, node => new TnmFlexiLoopByteItem(node, context.LoopNode));
        }

        private static GenericNode AddBitNode(GenericNode parentNode, UpdateNodesContext context)
        {
            return parentNode.AddChild(context.PIBit, "Bit:" + context.PIBit.Location, node => new TnmBitItem(node, context.PIBit));
        }

        private static GenericNode AddFlexiLoopBitNode(GenericNode parentNode, UpdateFlexiLoopNodesContext context)
        {
            return parentNode.AddChild(context.Pin, "Bit:" + context.Pin.FixedName, node => new TnmFlexiLoopBitItem(node, context.Pin));
        }

        private static string GetTargetSegmentId(IProcessImageGroup piGroup, IProcessImageBit piBit)
        {
            // Bits hidden for the tag-name manager, and bits of groups without a container, are
            // not placed in any segment.
            if (Utils.HideInTnm(piBit))
            {
                return null;
            }

            if (piGroup.Container == null)
            {
                return null;
            }

            byte moduleAddress = piGroup.Container.ModuleAddress;
            // Maps the bit's source type to a segment id. For example, a
            // CmtOutputsExternalSsFlexiLinkDynamic bit on a first-gateway module goes to
            // "Gateway1", while one on a module that passes none of the gateway or XT checks gets
            // null.
            switch (piBit.Location.SourceType)
            {
                case SourceType.CmtInputsCpuMarker:
                    // CPU marker bits are placed only when they are inputs.
                    return piBit.Location.IsInput ? "Marker" : null;
                case SourceType.CmtInputsGwMarker:
                    if (SbusInfo.IsFirstGateway(moduleAddress))
                    {
                        return "Gateway1";
                    }

                    if (SbusInfo.IsSecondGateway(moduleAddress))
                    {
                        return "Gateway2";
                    }

                    return "Marker";
                case SourceType.CmtInputsExternalGateway1:
                    return "Gateway1";
                case SourceType.CmtInputsExternalGateway2:
                    return "Gateway2";
                case SourceType.CmtOutputsExternalSsFlexiLink1:
                case SourceType.CmtOutputsInternalSsFlexiLink1:
                    return "EfiA";
                case SourceType.CmtOutputsExternalSsFlexiLink2:
                case SourceType.CmtOutputsInternalSsFlexiLink2:
                    return "EfiB";
                case SourceType.CmtOutputsExternalSs:
                case SourceType.CmtOutputsInternalSs:
                case SourceType.CmtPseudoOutputsRelayCss:
                    return "LocalIO";
                case SourceType.CmtOutputsExternalSsRs232:
                    return "RS232";
                case SourceType.CmtDynamic:
                    // FlexiLine bits go to EfiA before the FlexiLink mode is checked. Other
                    // dynamic bits need a FlexiLink mode of EfiA or EfiB, or they get no segment.
                    if (FlexiLinePI.IsFlexiLineBit(piBit.Location))
                    {
                        return "EfiA";
                    }

                    IFlexiLinkPIBit flexiLinkPIBit = piBit as IFlexiLinkPIBit;
                    if (flexiLinkPIBit == null)
                    {
                        return null;
                    }

                    if (flexiLinkPIBit.Mode == FlexiLinkMode.EfiA)
                    {
                        return "EfiA";
                    }

                    if (flexiLinkPIBit.Mode == FlexiLinkMode.EfiB)
                    {
                        return "EfiB";
                    }

                    return null;
                case SourceType.CmtOutputsExternalSsFlexiLinkDynamic:
                    if (SbusInfo.IsFirstGateway(moduleAddress))
                    {
                        return "Gateway1";
                    }

                    if (SbusInfo.IsSecondGateway(moduleAddress))
                    {
                        return "Gateway2";
                    }

                    if (SbusInfo.IsXT(moduleAddress, true))
                    {
                        return "LocalIO";
                    }

                    return null;
                default:
                    return null;
            }
        }

        private void SortNodes()
        {
            // One comparer instance sorts the children of every node in the tree, each sibling
            // list separately.
            GenericNodeComparer comparer = new GenericNodeComparer();
            _root.WalkTree(node => node.SortChildren(comparer));
        }

        public override string ToString()
        {
            // A FlexiLink station is shown by its letter; any other station is shown as
            // "Standalone".
            if (StationStatus.IsFlexiLink)
            {
                return StationStatus.Letter.ToString();
            }

            return "Standalone";
        }

        /// <summary>
        /// Holds the current group, byte, bit and segment of the loop in AddNodesFromPI.
        /// </summary>
        private sealed class UpdateNodesContext
        {
            public string TargetSegment { get; set; }
            public IProcessImageGroup PIGroup { get; set; }
            public IProcessImageBit PIBit { get; set; }
            public IProcessImageByte PIByte { get; set; }
        }

        /// <summary>
        /// Plays the same role for AddNodesFromFlexiLoopProvider, holding the current loop string,
        /// node, pin and segment.
        /// </summary>
        private sealed class UpdateFlexiLoopNodesContext
        {
            public string TargetSegment { get; set; }
            public ITnmFlexiLoopNodePin Pin { get; set; }
            public ITnmFlexiLoopNode LoopNode { get; set; }
            public ITnmFlexiLoopString LoopString { get; set; }
        }
    }
}
