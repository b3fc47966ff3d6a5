/*
 * Decides whether the editor may draw a line between two connection points, returning false plus a
 * resource message, which is sometimes empty, when the route is refused. CouldInsertLine runs two
 * checks in order: a general one on direction, parent kinds, data types, loops and single-source
 * rules, then one for fast shut-off inputs on function blocks. Data types are resolved by
 * following existing lines through function block groups, their in/out bits and floating jump
 * addresses. Loops are found by walking upstream from a block's inputs through the wired graph. No
 * state is kept between calls; each decision depends only on the two points, their parents and the
 * lines already attached.
 */
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock.FastShuttOff;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.JumpAddress;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Norvatec.Nessy.Misc.Utils;
using System.Linq;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using System.Diagnostics;

namespace Dorreren.AppEditor.LogicEditor.Common.EditorView
{
  public static class LineRoutingRestrictionsHelper
  {
    /// <summary>
    /// Returns true only when both checks pass. CheckInOut runs first because it rejects null
    /// points, while the fast shut-off check dereferences both points without testing them. When
    /// the first check fails, its message is returned and the second check never runs.
    /// </summary>
    public static bool CouldInsertLine(IConnectionPoint startPoint, IConnectionPoint endPoint, out string messageText) 
    {
      if (!CheckInOut(startPoint, endPoint, out messageText)) 
      {
        return false;
      }
      // Reached only after CheckInOut succeeded, so messageText is replaced by this check's
      // message, which is empty when it passes.
      if (!FSOCheckIsBitFSOBit(startPoint, endPoint, out messageText)) 
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Applies rules in a fixed sequence and returns at the first general rejection. Several
    /// rejections leave messageText empty, so callers can receive false with no text. Only the
    /// final block under IsUsable can produce true.
    /// </summary>
    private static bool CheckInOut(IConnectionPoint startPoint, IConnectionPoint endPoint, out string messageText) 
    {
      messageText = "";
      // A null on either side gives false with an empty message.
      if (startPoint == null || endPoint == null) 
      {
        return false;
      }
      // Either type may be null when it cannot be resolved from existing connections; the type
      // comparison below is then skipped rather than failing.
      int? startPointType = GetConnectionPointType(startPoint);
      int? endPointType = GetConnectionPointType(endPoint);

      // The loop check comes before the type comparison, so a loop is reported with its message
      // even when the types also differ.
      if (!CheckLoopConnection(startPoint, endPoint))
      {
        messageText = ResourceHelper.cl0AppGenLeEditorAreaNotAllowedLoopBackConnection;
        return false;
      }
      //Datatype
      if (startPointType.HasValue && endPointType.HasValue) 
      {
        // Both types are known and differ, so the line is rejected with an empty message.
        if (startPointType.Value != endPointType.Value) 
        {
          return false;
        }
      }

      //it is not allowed to connect from input to input resp. output to output.
      if (startPoint.ConnectionPointType == endPoint.ConnectionPointType &&
        (startPoint.GetParent() is IFunctionBlock && endPoint.GetParent() is IFunctionBlock))
      {
        messageText = ResourceHelper.cl0AppGenLeEditorAreaRouteSameConnectionTypesNotAllowed;
        return false;
      }
      
      // The same-classification rule is extended to a route between an image bit and a floating
      // jump address, in either direction.
      if (startPoint.ConnectionPointType == endPoint.ConnectionPointType &&
        ((startPoint.GetParent() is IConfiguredImageBit && endPoint.GetParent() is IFloatingJumpAddress) ||
        (endPoint.GetParent() is IConfiguredImageBit && startPoint.GetParent() is IFloatingJumpAddress)))
      {
        messageText = ResourceHelper.cl0AppGenLeEditorAreaRouteSameConnectionTypesNotAllowed;
        return false;
      }
      // Any pairing of floating jump addresses and group in/out bits is refused, whatever the
      // direction or classification.
      if (startPoint.GetParent() is IFloatingJumpAddress || 
          startPoint.GetParent() is IConfiguredFunctionBlockGroupInOut)
      {
        if (endPoint.GetParent() is IFloatingJumpAddress || 
            endPoint.GetParent() is IConfiguredFunctionBlockGroupInOut)
        {
          messageText = ResourceHelper.cl0AppGenLeEditorAreaRouteInputToOutputDirectlyNotAllowed;
          return false;
        }
      }
      // Reads as (bit, jump address or group in/out → function block) or (function block → one of
      // those). For these pairs the two ends must share the same classification, so an
      // input-classified bit point may only meet an input-classified block point.
      if ((startPoint.GetParent() is IConfiguredImageBit ||
        startPoint.GetParent() is IFloatingJumpAddress ||
          startPoint.GetParent() is IConfiguredFunctionBlockGroupInOut) &&
        (endPoint.GetParent() is IFunctionBlock) ||
        (startPoint.GetParent() is IFunctionBlock &&
        (endPoint.GetParent() is IConfiguredImageBit ||
        endPoint.GetParent() is IFloatingJumpAddress ||
        endPoint.GetParent() is IConfiguredFunctionBlockGroupInOut)))
      {
        if (startPoint.ConnectionPointType != endPoint.ConnectionPointType)
        {
          messageText = ResourceHelper.cl0AppGenLeEditorAreaRouteFunctionBlockInputToOutput;
          return false;
        }
      }
      // Two image bits may never be joined by points of the same classification; this reuses the
      // block input-to-output message.
      if (startPoint.GetParent() is IConfiguredImageBit && endPoint.GetParent() is IConfiguredImageBit &&
        startPoint.ConnectionPointType == endPoint.ConnectionPointType)
      {
        messageText = ResourceHelper.cl0AppGenLeEditorAreaRouteFunctionBlockInputToOutput;
        return false;
      }
      //only one output routing
      if ((startPoint.GetParent() is IConfiguredImageBit && startPoint.ConnectedLines.Count > 0
           && ((IConfiguredImageBit)startPoint.GetParent()).ImageBit.Classification ==
           EditorAreaSettings.CLASSIFICATION_OUTPUT) ||
          (endPoint.GetParent() is IConfiguredImageBit && endPoint.ConnectedLines.Count > 0
           && ((IConfiguredImageBit)endPoint.GetParent()).ImageBit.Classification ==
           EditorAreaSettings.CLASSIFICATION_OUTPUT))
      {        
        // An image bit whose ImageBit is classified as output and already has a line takes no
        // further line; the rejection carries no message.
        return false;
      }
      //only one output source routing
      if ((startPoint.GetParent() is IFloatingJumpAddress && startPoint.ConnectedLines.Count > 0
           && ((IFloatingJumpAddress)startPoint.GetParent()).IsSource) ||
          (endPoint.GetParent() is IFloatingJumpAddress && endPoint.ConnectedLines.Count > 0
           && ((IFloatingJumpAddress)endPoint.GetParent()).IsSource))
      {        
        // Likewise, a source floating jump address accepts only one line; destinations are not
        // limited by this rule.
        return false;
      }

      // Both points are cast to IInOutParamter. If either is not usable, the method falls through
      // to the final false, and messageText is still empty at that point.
      if (((IInOutParamter)startPoint).IsUsable && ((IInOutParamter)endPoint).IsUsable)
      {
        // hasOutputs starts true and is cleared by any of the single-source checks below. Those
        // checks do not return early, so when more than one fails, the last assigned message is
        // the one reported.
        bool hasOutputs = true;
        if ((startPoint.GetParent() is IFunctionBlock))
        {
          // Read once because two branches of the chain below use it.
          IList<IConnectionPoint> startPointGetTargetConnectedPoint = startPoint.GetTargetConnectedPoint();
        // The start is on a block, so the line is refused when the other end is a non-block output
        // that already has a connection, such as an output-classified bit or jump address already
        // fed from elsewhere.
        if (endPoint.GetTargetConnectedPoint().Count > 0 &&
            endPoint.ConnectionPointType == EditorAreaSettings.CLASSIFICATION_OUTPUT &&
            !(endPoint.GetParent() is IFunctionBlock))
        {
          messageText = ResourceHelper.cl0AppGenLeEditorAreaRouteOutputOnlyGetInformationFromOneSource;
          hasOutputs = false;
        }
          else if (startPointGetTargetConnectedPoint.Count > 0 &&
          startPoint.ConnectionPointType == EditorAreaSettings.CLASSIFICATION_INPUT)
        {
          // A block input that already has a connection cannot take a second source.
          messageText = ResourceHelper.cl0AppGenLeEditorAreaRouteInputCouldOnlyConnectedFromOneSource;
          hasOutputs = false;
        }
          else if (startPointGetTargetConnectedPoint.Count > 0 &&
                  startPoint.ConnectionPointType == EditorAreaSettings.CLASSIFICATION_OUTPUT &&
                  endPoint.GetParent() is IConfiguredFunctionBlockGroupInOut)
          {
            // The block output is already wired and the target is a group in/out. It is refused
            // only if an existing target is an image bit or group in/out, so further
            // block-to-block lines from the same output stay allowed.
            foreach (var currentStartPoint in startPointGetTargetConnectedPoint)
            {
              if (currentStartPoint.GetParent() is IConfiguredImageBit ||
                  currentStartPoint.GetParent() is IConfiguredFunctionBlockGroupInOut)
              {
                messageText = ResourceHelper.cl0AppGenLeEditorAreaRouteOnlyOneOutputCanConnect;
                hasOutputs = false;
              }
            }
          }           
        }
        // Mirror of the block above with the roles swapped, for lines drawn towards a block; both
        // blocks run when both ends are function blocks.
        if (endPoint.GetParent() is IFunctionBlock)
        {
          IList<IConnectionPoint> endPointGetTargetConnectedPoint = endPoint.GetTargetConnectedPoint();
          // This if stands apart from the chain below, so its message can be overwritten by the
          // input rule that follows.
          if (startPoint.GetTargetConnectedPoint().Count > 0 &&
              startPoint.ConnectionPointType == EditorAreaSettings.CLASSIFICATION_OUTPUT &&
              !(startPoint.GetParent() is IFunctionBlock))
          {
            messageText = ResourceHelper.cl0AppGenLeEditorAreaRouteOutputOnlyGetInformationFromOneSource;
            hasOutputs = false;
          }
          // The single-source rule for a block input at the end of the line.
          if (endPointGetTargetConnectedPoint.Count > 0 &&
              endPoint.ConnectionPointType == EditorAreaSettings.CLASSIFICATION_INPUT)
          {
            messageText = ResourceHelper.cl0AppGenLeEditorAreaRouteInputCouldOnlyConnectedFromOneSource;
            hasOutputs = false;
          }
          else if (endPointGetTargetConnectedPoint.Count > 0 &&
                  endPoint.ConnectionPointType == EditorAreaSettings.CLASSIFICATION_OUTPUT && startPoint.GetParent() is IConfiguredFunctionBlockGroupInOut) 
          {
            // A block output at the end that is already wired refuses a group in/out start only
            // when it already feeds an image bit or group in/out.
            foreach (var currentEndPoint in endPointGetTargetConnectedPoint)
            {
              if (currentEndPoint.GetParent() is IConfiguredImageBit ||
                  currentEndPoint.GetParent() is IConfiguredFunctionBlockGroupInOut)
              {
                messageText = ResourceHelper.cl0AppGenLeEditorAreaRouteOnlyOneOutputCanConnect;
                hasOutputs = false;
              }
            }
          }
        }

        return hasOutputs;
      }
     

      return false;
    }

    private static bool IsBooleanType(int? typeId)
    {
      return (typeId == 20);
    }

    private static bool IsNonBooleanType(int? typeId)
    {
      return (typeId == 3004 
        || typeId == 4
        || typeId == 3003
        || typeId == 3001
        || typeId == 3002);
    }

    /// <summary>
    /// For debugging
    /// </summary>
    private static void Dump(IConnectionPoint startPoint, IConnectionPoint endPoint)
    {
      // Writes through System.Diagnostics.Trace, so the text appears only where a trace listener
      // is attached.
      Trace.WriteLine(string.Format("{0} => {1}", GetDumpInfo(startPoint), GetDumpInfo(endPoint)));
    }
    
    /// <summary>
    /// For debugging
    /// </summary>
    private static string GetDumpInfo(IConnectionPoint pt)
    {
      string parentInfo = pt.GetParent().ToString();
      // The first field is the resolved data type, which prints as empty when
      // GetConnectionPointType returns null.
      return string.Format("PointType={0}, IoType={1}, Point={2}, Parent={3}", GetConnectionPointType(pt), pt.ConnectionPointType, pt.GetCenterPoint(), parentInfo);
    }
    
    /// <summary>
    /// Concerns only function block points whose parameter carries an IFastShutOffInput. Such an
    /// input may only be wired to an image bit flagged as a fast shut-off bit, with no second line
    /// from a bit of the same id and all bits from one module address. Both points are assumed
    /// non-null, which CouldInsertLine guarantees by running CheckInOut first.
    /// </summary>
    private static bool FSOCheckIsBitFSOBit(IConnectionPoint startPoint, IConnectionPoint endPoint, out string messageText) 
    {
      messageText = "";
      IFunctionBlock startPointFb = startPoint.GetParent() as IFunctionBlock;
      IFunctionBlock endPointFb = endPoint.GetParent() as IFunctionBlock;
      IFastShutOffInput startpointfsoInput = null;
      IFastShutOffInput endpointfsoInput = null;

      // AdditionalInOutParameter is read only for block points, so bit and jump address ends
      // always leave their fast shut-off input null.
      if (startPointFb != null) 
      {
        startpointfsoInput = ((IInOutParamter)startPoint).AdditionalInOutParameter as IFastShutOffInput;
      }
      if (endPointFb != null) 
      {
        endpointfsoInput = ((IInOutParamter)endPoint).AdditionalInOutParameter as IFastShutOffInput;
      }
      //no fso involved
      if (startpointfsoInput == null && endpointfsoInput == null) 
      {
        return true;
      }
      // A fast shut-off block point classed as output is exempt from the rules; an
      // input-classified one falls through to the bit checks.
      if (startpointfsoInput != null && endpointfsoInput == null) 
      {
        if (startPoint.ConnectionPointType == EditorAreaSettings.CLASSIFICATION_OUTPUT) 
        {
          return true;
        }
      } 
      else if (endpointfsoInput != null && startpointfsoInput == null) 
      {
        if (endPoint.ConnectionPointType == EditorAreaSettings.CLASSIFICATION_OUTPUT) 
        {
          return true;
        }
      }
      // From here at least one side is a fast shut-off input. If the start is an image bit it has
      // no block, so the fast shut-off side is the end and endPointFb is non-null in the calls
      // below. The same reasoning holds the other way round.
      IConfiguredImageBit startPointBit = startPoint.GetParent() as IConfiguredImageBit;
      IConfiguredImageBit endPointBit = endPoint.GetParent() as IConfiguredImageBit;
      // A start image bit that is not a fast shut-off bit never reaches the end-bit branch; it
      // falls through to the final rejection.
      if (startPointBit != null) 
      {
        if (startPointBit.ImageBit.IsFastShutOffBit) 
        {
          //only one id routeable;
          if (IsInputIdAlsoRoutetOnBlock(endPointFb, startPointBit.ImageBit.Id)) 
          {
            // Rejects when another fast shut-off input of the target block is already wired to a
            // bit with the same Id.
            messageText = StringHelper.SafeFormat(ResourceHelper.cl0AppGenLeEditorAreaRouteFastShutOffOnlyOneBitWithSameOffsetRoutable, startPointBit.ImageBit.TagName);
            return false;
          }
          //only one module(stbus address routable)
          if (!IsInputOnSameModule(endPointFb, startPointBit.ImageBit.Parent.Address))
          {
            // Rejects when any bit already on the block's fast shut-off inputs has a parent
            // address different from this bit's; a block with none wired yet accepts any module.
            messageText = StringHelper.SafeFormat(ResourceHelper.cl0AppGenLeEditorAreaRouteFastShutOffOnlyBitsFromOneModule, startPointBit.ImageBit.TagName);
            return false;
          }
          return true;
        }
      } 
      else if (endPointBit != null && endPointBit.ImageBit.IsFastShutOffBit) 
      {
        //only one id routeable;
        if (IsInputIdAlsoRoutetOnBlock(startPointFb, endPointBit.ImageBit.Id)) 
        {
          // The same two rules apply with the bit at the end and the block at the start.
          messageText = StringHelper.SafeFormat(ResourceHelper.cl0AppGenLeEditorAreaRouteFastShutOffOnlyOneBitWithSameOffsetRoutable, endPointBit.ImageBit.TagName);
          return false;
        }
        //only one module(stbus address routable)
        if (!IsInputOnSameModule(startPointFb, endPointBit.ImageBit.Parent.Address))
        {
          messageText = StringHelper.SafeFormat(ResourceHelper.cl0AppGenLeEditorAreaRouteFastShutOffOnlyBitsFromOneModule, endPointBit.ImageBit.TagName);
          return false;
        }
        return true;
      }
      // Reached when a fast shut-off input would meet something other than a fast shut-off bit.
      // Examples are another block, a jump address, a plain image bit, or two fast shut-off inputs
      // facing each other.
      messageText = ResourceHelper.cl0AppGenLeEditorAreaRouteFastShutOffOnlyBitRoutable;
      return false;
    }

    /// <summary>
    /// Resolves the data type id of a point, or null if none is found. Plain function blocks and
    /// image bits give their own parameter type directly. Group blocks, group in/out bits and jump
    /// addresses borrow the type from the first point they are already connected to.
    /// </summary>
    private static int? GetConnectionPointType(IConnectionPoint point) 
    {
      if (point == null) 
      {
        return null;
      }
      IFunctionBlock parentFb = point.GetParent() as IFunctionBlock;
      var fbg = parentFb as IFunctionBlockGroup;
      var parentIb = point.GetParent() as IConfiguredImageBit;
      var parentJA = point.GetParent() as IFloatingJumpAddress;
      var fbgInOut = point.GetParent() as IConfiguredFunctionBlockGroupInOut;

      // Parses as (block that is not a group) or (image bit).
      if (parentFb != null && fbg == null || parentIb != null) 
      {
        return ((IInOutParamter)point).Type;
      }
      if (fbg != null) 
      {
        // A point on a group block is mapped by its position and classification to the matching
        // in/out bit inside the group, which is then handled like a group in/out parent.
        int pos = parentFb.GetConnectionPointPosition(point);
        fbgInOut = fbg.InOutManager.GetInputOutputBit(point.ConnectionPointType, pos);
      }
      if (fbgInOut != null)
      {
        // Returns on the first connected point, so the loop body runs at most once.
        foreach (IConnectionPoint connectionPoint in fbgInOut.ConnectionPoint.GetTargetConnectedPoint())
        {
          return ((IInOutParamter) connectionPoint).Type;
        }
        // With nothing wired to the in/out bit, the type is taken from whatever is wired to the
        // grouped block's point at the same offset.
        IConnectionPoint connectionPointOnBlock = null;
        //outputs are not grouped. Add this to make work
        if (fbgInOut.ConnectionPoint.ConnectionPointType == EditorAreaSettings.CLASSIFICATION_INPUT) 
        {
          connectionPointOnBlock = fbgInOut.InOutDescription.GroupedFunctionBlock.GetInputPoint(fbgInOut.InOutDescription.Offset);
        } 
        else if (fbgInOut.ConnectionPoint.ConnectionPointType == EditorAreaSettings.CLASSIFICATION_OUTPUT)
        {
          connectionPointOnBlock = fbgInOut.InOutDescription.GroupedFunctionBlock.GetOutputPoint(fbgInOut.InOutDescription.Offset);
        }
        if (connectionPointOnBlock != null)
        {
          foreach (IConnectionPoint connectionPoint in connectionPointOnBlock.GetTargetConnectedPoint())
          {
            return ((IInOutParamter) connectionPoint).Type;
          }
        }
          
      }
      if (parentJA != null) 
      {
        // A source takes the type from the first of its destinations that has any connection.
        if (parentJA.IsSource && parentJA.DestinationJumpAddress.Count > 0) 
        {
          foreach (IList<IConnectionPoint> targetPointList in parentJA.DestinationJumpAddress
            .Select(floatingJumpAddress => floatingJumpAddress.GetConnectionPoint().GetTargetConnectedPoint())
            .Where(targetPointList => targetPointList.Count > 0)) {
            return ((IInOutParamter) targetPointList.First()).Type;
          }
        }
        if (!parentJA.IsSource) 
        {
          // A destination looks first at what is wired to its source, then at what is wired to the
          // source's destinations.
          if (parentJA.SourceJumpAddress.GetConnectionPoint().GetTargetConnectedPoint().Count > 0) 
          {
            foreach (IConnectionPoint targetConnectionPoint in parentJA.SourceJumpAddress.GetConnectionPoint()
              .GetTargetConnectedPoint())
              return ((IInOutParamter) targetConnectionPoint).Type;
          }
          foreach (IList<IConnectionPoint> targetPointList in parentJA.SourceJumpAddress.DestinationJumpAddress
            .Select(floatingJumpAddress => floatingJumpAddress.GetConnectionPoint().GetTargetConnectedPoint())
            .Where(targetPointList => targetPointList.Count > 0))
            return ((IInOutParamter) targetPointList.First()).Type;
        }
      }
      // Null when nothing connected supplies a type, for example an unwired jump address pair;
      // CheckInOut then skips the type comparison.
      return null;
    }

    /// <summary>
    /// Checks if the selected point are connected to itself
    /// </summary>
    /// <param name="pStartPoint">The start point.</param>
    /// <param name="pEndPoint">The end point.</param>
    /// <returns>True if there would be created no loop.</returns>
    private static bool CheckLoopConnection(IConnectionPoint pStartPoint, IConnectionPoint pEndPoint)
    {
      //if both Points are from the same FB a loop could be created and so the routing is not allowed      
      var pointerStartPointFb = pStartPoint.GetParent();
      var pointerEndPointFb = pEndPoint.GetParent();
      // Compares the two parents with Equals: any line between two points of the same element
      // counts as a loop, even one from a block's input to its own output.
      if (pointerStartPointFb.Equals(pointerEndPointFb)) 
      {
        return false;
      }      
      // The loop search runs only when both ends are blocks or group in/out bits; lines touching
      // image bits or jump addresses are never refused here beyond the same-parent case.
      if (pointerEndPointFb is IFunctionBlock || pointerEndPointFb is IConfiguredFunctionBlockGroupInOut) 
      {
        if (pointerStartPointFb is IFunctionBlock || pointerStartPointFb is IConfiguredFunctionBlockGroupInOut) 
        {
          IList<IConnectionPoint> pobList = new List<IConnectionPoint>();
          // Tracing starts from the driving end and collects the points upstream of it. For
          // example, if A.out feeds B.in, drawing B.out → A.in traces from B.out, collects B's
          // inputs, reaches A.out and A's inputs, finds A.in and refuses.
          if ((pStartPoint.ConnectionPointType == EditorAreaSettings.CLASSIFICATION_OUTPUT && pointerStartPointFb is IFunctionBlock) ||
            (pStartPoint.ConnectionPointType == EditorAreaSettings.CLASSIFICATION_INPUT && pointerStartPointFb is IConfiguredFunctionBlockGroupInOut))
          {
            TraceConnection(pStartPoint, pobList);
            if (pobList.Contains(pEndPoint)) 
            {
              return false;
            }
          }
          else 
          {
            // Otherwise the end is taken as the driving side, and the start point is looked up in
            // its upstream set.
            TraceConnection(pEndPoint, pobList);
            if (pobList.Contains(pStartPoint)) 
            {
              return false;
            }
          }         
        }
      }
      return true;
    }

    /// <summary>
    /// Traverses routes.
    /// </summary>
    /// <param name="connectionPoint">The connection point.</param>
    /// <param name="pobList">The collected points.</param>
    private static void TraceConnection(IConnectionPoint connectionPoint, IList<IConnectionPoint> pobList)
    {
      var pointerFb = connectionPoint.GetParent() as IFunctionBlockGroup;
      var pinOut = connectionPoint.GetParent() as IConfiguredFunctionBlockGroupInOut;
      var pobFb = connectionPoint.GetParent() as IFunctionBlock;
      // Parents other than groups, group in/out bits and blocks, such as image bits and jump
      // addresses, end this branch of the walk.
      if (pointerFb == null && pinOut == null && pobFb == null) 
      {
        return;
      }      
      if (pointerFb != null && pobFb != null) 
      {        
        // A point on a group block is redirected to the group's in/out bit at the point's
        // position; the lookup always uses the output classification.
        pinOut = pointerFb.InOutManager.GetInputOutputBit(EditorAreaSettings.CLASSIFICATION_OUTPUT, pobFb.GetConnectionPointPosition(connectionPoint));         
      }

      if (pinOut != null) 
      {
        // Cleared so the group block's own inputs are not walked; the walk continues only through
        // the in/out bit.
        pobFb = null;
        if (pinOut.ConnectionPoint.ConnectionPointType == EditorAreaSettings.CLASSIFICATION_OUTPUT) 
        {
          IList<IConnectionPoint> targetPoints = pinOut.ConnectionPoint.GetTargetConnectedPoint();
          // An output in/out bit hands over to the block wired to its first target, whose inputs
          // are walked below.
          pobList.Add(pinOut.ConnectionPoint);
          if (targetPoints.Count > 0) 
          {            
            pobFb = targetPoints[0].GetParent() as IFunctionBlock;
          }
        } else if(pinOut.ConnectionPoint.ConnectionPointType == EditorAreaSettings.CLASSIFICATION_INPUT)
        {
          // An input in/out bit continues at the grouped block's input at its offset. Finding that
          // input already collected stops the walk and breaks cycles through the group.
          IConnectionPoint pipCon = pinOut.InOutDescription.GroupedFunctionBlock.GetInputPoint(pinOut.InOutDescription.Offset);
          if (pipCon != null) 
          {
            if (!pobList.Contains(pinOut.ConnectionPoint)) 
            {
              pobList.Add(pinOut.ConnectionPoint);
            }
            if (pobList.Contains(pipCon)) 
            {
              return;
            }
            pobList.Add(pipCon);
            
            IList<IConnectionPoint> targetPoints = pipCon.GetTargetConnectedPoint();
            if (targetPoints.Count > 0)
            {              
              // Only the first target is followed here.
              TraceConnection(targetPoints[0],pobList);
            }            
          }
        }        
      }
      if (pobFb != null) 
      {
        // Every input of the block is recorded, wired or not, so the caller finds the new line's
        // end input even while it is still free.
        for (int i = 0; i < pobFb.InputNumberCount; i++)
        {
          IList<IConnectionPoint> targetPoints = pobFb.GetInputPoint(i).GetTargetConnectedPoint();
          // The visited check is what bounds the recursion: a point already in pobList has already
          // had its sources walked.
          if (pobList.Contains(pobFb.GetInputPoint(i)))
          {
            // Only this input is skipped; the remaining inputs of this block are still traced.
            continue; //skip for avoiding endless loop.
          }
          pobList.Add(pobFb.GetInputPoint(i));
          if (targetPoints.Count != 0) 
          {
            for (int j = 0; j < targetPoints.Count; j++)
            {
              // Recurses into every source of the input, normally outputs of upstream blocks, so
              // the list grows to all block inputs reachable upstream.
              TraceConnection(targetPoints[j],pobList);
            }
          }
        }
      }      
    }

    /// <summary>
    /// Determines whether [is input id also routet on block] [the specified fb].
    /// </summary>
    /// <param name="fb">The fb.</param>
    /// <param name="id">The id.</param>
    private static bool IsInputIdAlsoRoutetOnBlock(IFunctionBlock fb, int id) 
    {
      // Only inputs whose parameter is a fast shut-off input are searched; the method returns true
      // as soon as one is wired to an image bit with the given id.
      for (int i = 0; i < fb.InputNumberCount; i++) 
      {
        IConnectionPoint inputPoint = fb.GetInputPoint(i);
        if (inputPoint != null && ((IInOutParamter)inputPoint).AdditionalInOutParameter is IFastShutOffInput) 
        {
          IList<IConnectionPoint> targetList = inputPoint.GetTargetConnectedPoint();
          if (targetList.Count > 0) 
          {
            foreach (IConnectionPoint connectionPoint in targetList) 
            {
              IConfiguredImageBit imageBit = connectionPoint.GetParent() as IConfiguredImageBit;
              
              if (imageBit != null && imageBit.ImageBit.Id == id) 
              {
                return true;
              }
            }
          }
        }
      }

      return false;
    }

    /// <summary>
    /// Determines whether [is input on same module] [the specified fb].
    /// </summary>
    /// <param name="fb">The fb.</param>
    /// <param name="sbusAddress">The sbus address.</param>
    private static bool IsInputOnSameModule (IFunctionBlock fb, int sbusAddress)
    {
      // Returns false on the first wired image bit whose parent address differs from sbusAddress.
      // With no fast shut-off input wired it returns true, so the first bit on a block fixes the
      // module.
      for (int i = 0; i < fb.InputNumberCount; i++)
      {
        IConnectionPoint inputPoint = fb.GetInputPoint(i);
        if (inputPoint != null && ((IInOutParamter)inputPoint).AdditionalInOutParameter is IFastShutOffInput)
        {
          IList<IConnectionPoint> targetList = inputPoint.GetTargetConnectedPoint();
          if (targetList.Count > 0)
          {
            foreach (IConnectionPoint connectionPoint in targetList)
            {
              IConfiguredImageBit imageBit = connectionPoint.GetParent() as IConfiguredImageBit;
              if (imageBit != null && imageBit.ImageBit.Parent.Address != sbusAddress)
              {
                return false;
              }
            }
          }
        }
      }

      return true;
    }
  }
}
