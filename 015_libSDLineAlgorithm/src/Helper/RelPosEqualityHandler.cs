/*
 * Gathers SameRelPosSet groups per help line, keeping sets of horizontal search vertices and sets
 * of vertical ones in separate dictionaries. Later it makes each group's positions equal, in an
 * order driven by parent-child links between sets. Add and CombineWithExistingOne fill the
 * dictionaries. MakeEqual then starts from every registered set, each expected to have one parent,
 * and walks a growing queue, releasing a child once DecreaseConsideredParent returns true.
 * CombineWithExistingOne merges a new set into the one already bordering a given vertex, then
 * rebuilds the ordering of that help line's sets.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using lib.SD.LineAlgorithm.Data;
using lib.SD.LineAlgorithm.HelpLines;


namespace lib.SD.LineAlgorithm.Helper
{
  class RelPosEqualityHandler
  {
    /// <summary>
    /// Maps each help line to its sets whose vertices are horizontal; the Y dictionary holds the
    /// vertical ones.
    /// </summary>
    private readonly Dictionary<IHelpLine, HashSet<SameRelPosSet>> _independentSetsPerHelpLineX;
    private readonly Dictionary<IHelpLine, HashSet<SameRelPosSet>> _independentSetsPerHelpLineY;

    public RelPosEqualityHandler()
    {
      _independentSetsPerHelpLineX = new Dictionary<IHelpLine, HashSet<SameRelPosSet>>();
      _independentSetsPerHelpLineY = new Dictionary<IHelpLine, HashSet<SameRelPosSet>>();
    }

    /// <summary>
    /// Adds an RelPosSet with initial one parent to independent sets, which are handled at MakeEqual(). If there is only one BorderVertex this method does nothing.
    /// Never Add an obsolete RelPosSet.
    /// </summary>
    public void Add(SameRelPosSet sameRelPosSet)
    {
      Debug.Assert(sameRelPosSet != null);
      // A set with only one vertex has nothing to equalize and is not recorded; this also drops
      // such sets when CombineWithExistingOne re-adds them.
      if (sameRelPosSet.Count > 1)
      {
        HashSet<SameRelPosSet> independentSets;
        if (sameRelPosSet.IsHorizontal())
        {
          if (!_independentSetsPerHelpLineX.TryGetValue(sameRelPosSet.GetItsHelpLine(), out independentSets))
          {
            independentSets = new HashSet<SameRelPosSet>();
            _independentSetsPerHelpLineX.Add(sameRelPosSet.GetItsHelpLine(), independentSets);
          }
        }
        else
        {
          if (!_independentSetsPerHelpLineY.TryGetValue(sameRelPosSet.GetItsHelpLine(), out independentSets))
          {
            independentSets = new HashSet<SameRelPosSet>();
            _independentSetsPerHelpLineY.Add(sameRelPosSet.GetItsHelpLine(), independentSets);
          }
        }
        // The set places itself into its help line's bucket through PutItIntoItsOrderPosition; Add
        // never inserts into the bucket directly.
        sameRelPosSet.PutItIntoItsOrderPosition(independentSets, true);
      }
    }

    /// <summary>
    /// Checks, if exist obsolete RelPosSet with more than one parent, which means there are more parents which haven't decreased the ConsideredSearchVertices-counter until this time. (Growing idea.)
    /// </summary>
    public void MakeEqual()
    {      
      // The queue is a list read by index, so children appended during the loop are still visited;
      // index marks the next set to process.
      List<SameRelPosSet> queueOfSets = new List<SameRelPosSet>();
      int index = 0;

      // Collects every distinct set reached, whether registered or child; the closing assertion
      // compares its size with the queue length.
      HashSet<SameRelPosSet> independentSets = new HashSet<SameRelPosSet>();
      foreach (KeyValuePair<IHelpLine, HashSet<SameRelPosSet>> relPosSetPerHelpLine in _independentSetsPerHelpLineX)
      {
        foreach (SameRelPosSet relPosSets in relPosSetPerHelpLine.Value)
        {
          Debug.Assert(relPosSets.GetNumberOfParents() == 1, "More than the initial parent is contained.");
          independentSets.Add(relPosSets);
          queueOfSets.Add(relPosSets);
        }
      }
      foreach (KeyValuePair<IHelpLine, HashSet<SameRelPosSet>> relPosSetPerHelpLine in _independentSetsPerHelpLineY)
      {
        foreach (SameRelPosSet relPosSets in relPosSetPerHelpLine.Value)
        {
          Debug.Assert(relPosSets.GetNumberOfParents() == 1, "More than the initial parent is contained.");
          independentSets.Add(relPosSets);
          queueOfSets.Add(relPosSets);
        }
      }
      for (; index < queueOfSets.Count; index++)
      { // Queue can grow while running.
        queueOfSets[index].MakeEqual();        
        // Repeats the check over every set handled so far, not just the current one, which costs
        // quadratic work in the number of sets.
        for (int i = 0; i <= index; i++)
        {
          queueOfSets[i].ForDebugCheckEquality();
        }
        foreach (SameRelPosSet childOfCurrentSet in queueOfSets[index].GetChildren())
        { // Children of current relPosSet which may call MakeEqual() now.
          independentSets.Add(childOfCurrentSet);
          // A child reached from several parents is added to the HashSet each time, which keeps
          // one copy, but it is queued only on the call where DecreaseConsideredParent returns
          // true.
          if (childOfCurrentSet.DecreaseConsideredParent())
          {
            queueOfSets.Add(childOfCurrentSet);
          }
        }
      }
      // Holds only if every reached child was queued exactly once; a child that was never
      // released, or was released twice, makes the counts differ in debug builds.
      Debug.Assert(independentSets.Count == queueOfSets.Count);
      foreach (SameRelPosSet independentSet in independentSets)
      {
        independentSet.ForDebugCheckEquality();
      }
    }

    private void ToStringInternal(Dictionary<IHelpLine, HashSet<SameRelPosSet>> independentSetsPerHelpLine, StringBuilder result)
    {
      if (independentSetsPerHelpLine != null) {
        foreach (KeyValuePair<IHelpLine, HashSet<SameRelPosSet>> relPosSetPerHelpLine in independentSetsPerHelpLine)
        {
          // Enumerable.First throws on an empty sequence, so every bucket and its first set are
          // expected to be non-empty here.
          bool isHorizontal = relPosSetPerHelpLine.Value.First().First().IsHorizontal;
          result.Append("HL: ").Append(isHorizontal).Append(relPosSetPerHelpLine.Key.Coordinate);  
          foreach (SameRelPosSet relPosSets in relPosSetPerHelpLine.Value)
          {
            result.Append(relPosSets);
          }
        }
      } else {
        result.Append("Empty");
      }
    }

    /// <summary>
    /// Returns equal vertices RelPosSets from both sets as String.
    /// </summary>
    public override string ToString()
    {
      StringBuilder result = new StringBuilder("RelPosEqualityHandler X: ");
      ToStringInternal(_independentSetsPerHelpLineX, result);
      result.Append("Y: ");
      ToStringInternal(_independentSetsPerHelpLineY, result);      
      return result.ToString();
    }

    /// <summary>
    /// This method is called, if a rel pos set that conatins the new vertex and at least one other one is added.
    /// </summary>
    public void CombineWithExistingOne(SameRelPosSet mustHaveSameRelPos, SearchVertex previousVertex)
    {
      SameRelPosSet existingSet = GetSetBorderContaining(previousVertex);
      // No set borders previousVertex yet, so the new set is registered on its own, subject to
      // Add's more-than-one-vertex rule.
      if (existingSet == null) {
        Add(mustHaveSameRelPos);
      }
      else
      {
        // Merging bypasses ordering, so every set on this help line is stripped of order
        // information and re-added below to rebuild it.
        existingSet.CombineSetWithoutOrderHandling(mustHaveSameRelPos);
        HashSet<SameRelPosSet> setsOfHelpLine;
        if (previousVertex.IsHorizontal)
        {
          _independentSetsPerHelpLineX.TryGetValue(previousVertex.GetHelpLine(), out setsOfHelpLine);
        }
        else
        {
          _independentSetsPerHelpLineY.TryGetValue(previousVertex.GetHelpLine(), out setsOfHelpLine);
        }
        Debug.Assert(setsOfHelpLine != null);
        HashSet<SameRelPosSet> setsToAddAgain = new HashSet<SameRelPosSet>();
        foreach (SameRelPosSet setOfHelpLine in setsOfHelpLine)
        {
          setOfHelpLine.RemoveAllOrderInformation(setsToAddAgain);
        }
        // The bucket is emptied before re-adding so that Add rebuilds it from scratch; collected
        // sets with a single vertex are not put back.
        setsOfHelpLine.Clear();
        foreach (SameRelPosSet setToAddAgain in setsToAddAgain)
        {
          Add(setToAddAgain);
        }
      }
    }

    /// <summary>
    /// Gets the set that contains the searchVertex as a border or null, if the set does not exist.
    /// </summary>
    private SameRelPosSet GetSetBorderContaining(SearchVertex borderVertex)
    {
      SameRelPosSet result = null;
      Dictionary<IHelpLine,HashSet<SameRelPosSet>> whereToLook;
      if (borderVertex.IsHorizontal)
      {
        whereToLook = _independentSetsPerHelpLineX;
      }
      else
      {
        whereToLook = _independentSetsPerHelpLineY;
      }
      foreach (KeyValuePair<IHelpLine, HashSet<SameRelPosSet>> investigatedHelpLine in whereToLook)
      {
        // == on interface-typed values compares references, so only the exact help line instance
        // matches.
        if (borderVertex.GetHelpLine() == investigatedHelpLine.Key)
        {
          foreach (SameRelPosSet setPerHelpLine in investigatedHelpLine.Value)
          {
            result = setPerHelpLine.GetSetBorderContaining(borderVertex);
            if (result != null)
            {
              // break leaves only the inner loop; the outer loop goes on, but no other key is the
              // same instance, so result is kept.
              break;
            }
          }
        }
      }
      return result;
    }
  }
}
