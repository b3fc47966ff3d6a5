/*
 * Groups search vertices on one help line that should end up at the same relative position, and
 * links such groups into a graph of sets that must be adapted after one another.
 * PutItIntoItsOrderPosition inserts a set below the fitting parent by comparing it with the
 * existing successors, and keeps each child's parent count up to date. DecreaseConsideredParent
 * lets a walk over that graph process a set only once all its parents have been handled. MakeEqual
 * moves every vertex of a set to one shared relative position, and RemoveAllOrderInformation
 * dissolves the links again.
 */
using lib.SD.LineAlgorithm.HelpLines;
using System;
using System.Collections.Generic;
using lib.SD.LineAlgorithm.HelperCommon;
using lib.SD.LineAlgorithm.Helper;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace lib.SD.LineAlgorithm.Data
{
    class SameRelPosSet: IEnumerable<SearchVertex>
    {
        /// <summary>
        /// Kept ordered by OrderSearchVertexForSameRelPosSet, so for a given content Get(0) and
        /// First() name the same vertex; MakeEqual takes its orientation and its low or high side
        /// from that vertex.
        /// </summary>
        private readonly OrderedCollection<SearchVertex> _itsSearchVertex = new OrderedCollection<SearchVertex>(OrderSearchVertexForSameRelPosSet.GetInstance());
        /// <summary>
        /// Child sets; a HashSet links each child only once, so a child's parent count rises only
        /// on a real insertion.
        /// </summary>
        private readonly HashSet<SameRelPosSet> _sameRelPosSetThatMustBeAdaptedAfterwards = new HashSet<SameRelPosSet>();
        /// <summary>
        /// Number of sets that list this one as a child; kept by PutItIntoItsOrderPosition and
        /// reset by RemoveAllOrderInformation.
        /// </summary>
        private int numberOfParents = 0;
        /// <summary>
        /// Countdown for the current walk over parents; zero means no walk is in progress.
        /// </summary>
        private int notConsideredParent = 0;

        public int GetNumberOfParents()
        {
            return numberOfParents;
        }

        /// <returns> if all parents are considered</returns>
        public bool DecreaseConsideredParent()
        {
            // Zero starts a new countdown from the parent count. With three parents the calls
            // return false, false, true, and the counter is then back at zero for the next walk.
            if (notConsideredParent == 0)
            {
                notConsideredParent = numberOfParents;
            }
            notConsideredParent--;
            return notConsideredParent == 0;
        }

        public IEnumerable<SameRelPosSet> GetChildren()
        {
            return _sameRelPosSetThatMustBeAdaptedAfterwards;
        }

        public int Count {  get {return _itsSearchVertex.Count;} }

        public IEnumerator<SearchVertex> GetEnumerator()
        {
            return _itsSearchVertex.GetEnumerator();
        }

        System.Collections.IEnumerator  System.Collections.IEnumerable.GetEnumerator()
       {
            return this.GetEnumerator();
        }

        public void Add(SearchVertex vertex)
        {
            Debug.Assert(!(vertex == null));
            _itsSearchVertex.Add(vertex);
        }

        public void Clear()
        {
            // Empties only the vertices; child links and parent counts stay as they were.
            _itsSearchVertex.Clear();
        }
        
        /// <returns> -1 other smaller than this, +1 other larger this, 0 not ralated </returns>
        private int IsCloserToHelpLineAs(SameRelPosSet compareSameRelPosSet)
        {
            Debug.Assert(_itsSearchVertex.Count >0 && compareSameRelPosSet._itsSearchVertex.Count>0);


            // Pairs are compared across the help line, hence the negated orientation passed to
            // IsRelated.
            var isHorizontal = _itsSearchVertex.First().IsHorizontal;
            // Every vertex pair is tried and the first related pair decides; sets with no related
            // pair count as unrelated (0).
            foreach (var vertexA in _itsSearchVertex)
            {
                foreach (var vertexB in compareSameRelPosSet)
                {
                    var result = vertexA.ItsSearchVertexPair.IsRelated(!isHorizontal, vertexB.ItsSearchVertexPair);
                    if (result!=0)
                    {
                        return result;
                    }
                }
            }
            return 0;
        }



        public IHelpLine GetItsHelpLine()
        {
            Debug.Assert(_itsSearchVertex.FirstOrDefault()!=null);
            return _itsSearchVertex.FirstOrDefault().GetHelpLine();
        }

        public bool PutItIntoItsOrderPosition(HashSet<SameRelPosSet> successorsOfLowerParent, bool isAboveParent)
        {
            Debug.Assert(successorsOfLowerParent!=null);
            List<SameRelPosSet> overtakenSameRelPos = null;
            var isAboveSameRelPosSet = false ;
            // For each successor: one that compares smaller becomes a child of this set, a larger
            // one makes this set go below it, and for an unrelated one the search for a place
            // continues deeper without linking it.
            foreach (var behindOfLowerParent in successorsOfLowerParent)
            {
                if (IsCloserToHelpLineAs(behindOfLowerParent)<0)
                {
                    if (isAboveParent)  //if behindOfLowerParent was adapted from parent because of overlapping. Then isAbove ignored because mistake no error.
                    {
                        // Successors passed while above the parent are collected here and removed
                        // after the loop, because a HashSet cannot be changed while it is being
                        // enumerated.
                        if (overtakenSameRelPos == null) { overtakenSameRelPos = new List<SameRelPosSet>(); }
                        overtakenSameRelPos.Add(behindOfLowerParent);
                    }
                    // Only a newly added link raises the child's parent count.
                    if (_sameRelPosSetThatMustBeAdaptedAfterwards.Add(behindOfLowerParent))
                    {
                        behindOfLowerParent.numberOfParents++;
                    }
                }
                else if (IsCloserToHelpLineAs(behindOfLowerParent)>0)
                {
                    // The recursive call comes before the || so it runs even when
                    // isAboveSameRelPosSet is already true.
                    isAboveSameRelPosSet = PutItIntoItsOrderPosition(behindOfLowerParent._sameRelPosSetThatMustBeAdaptedAfterwards, true) || isAboveSameRelPosSet;
                }
                else
                {
                isAboveSameRelPosSet = PutItIntoItsOrderPosition(behindOfLowerParent._sameRelPosSetThatMustBeAdaptedAfterwards, false) || isAboveSameRelPosSet;
                }
            }
            if (overtakenSameRelPos != null)
            {
                foreach (var behindOfLowerParent in overtakenSameRelPos)
                {
                    // An overtaken set now hangs below this set instead of directly below the
                    // parent, so it loses that parent link.
                    if(successorsOfLowerParent.Remove(behindOfLowerParent))
                    {
                        Debug.Assert(behindOfLowerParent.numberOfParents>0);
                        behindOfLowerParent.numberOfParents--;
                    }
                }
            }
            // When this set lies above the parent but found no deeper place, it becomes a direct
            // successor here. Example: A compares larger than B, which has no children; the
            // recursive call over B's empty children adds A to them, raises A's parent count to
            // one and returns true.
            if (isAboveParent && ! isAboveSameRelPosSet)
            {
                if (successorsOfLowerParent.Add(this))
                {
                    numberOfParents++;
                }
                return true;
            }
            else{
                // Tells the caller whether this set was placed somewhere below.
                return isAboveSameRelPosSet;
            }
       }

        public bool IsHorizontal()
        {
            return _itsSearchVertex.First().IsHorizontal;
        }

        public void MakeEqual()
        {
            Debug.Assert(Count >1 );
            // The relative position is read across the help line, so the orientation is negated;
            // whether the low or the high side applies is taken from the first vertex only.
            var isHorizontal = ! _itsSearchVertex.Get(0).IsHorizontal;
            var relPos = _itsSearchVertex.Get(0).ItsSearchVertexPair.GetRelPos(isHorizontal);
            var isChanged = false;
            if (_itsSearchVertex.Get(0).ItsSearchVertexPair.IsLow(!isHorizontal))
            {
                // On the low side the smallest value wins; for example, relative positions -1, -3,
                // -2 all become -3.
                for (int i = 1; i < _itsSearchVertex.Count; i++)
                {
                    Debug.Assert(_itsSearchVertex.Get(i).IsHorizontal == !isHorizontal);
                    Debug.Assert(ReferenceEquals(_itsSearchVertex.Get(i).GetHelpLine(), _itsSearchVertex.Get(0).GetHelpLine()));
                    if (!(_itsSearchVertex.Get(i).ItsSearchVertexPair.GetRelPos(isHorizontal) == relPos))
                    {
                        isChanged = true;
                        relPos = Math.Min(relPos, _itsSearchVertex.Get(i).ItsSearchVertexPair.GetRelPos(isHorizontal));
                    }
                }
                Debug.Assert(relPos<=0);
            }
            else
            {
                // On the high side the largest value wins; for example, relative positions 1, 2
                // both become 2.
                for (int i = 1; i < _itsSearchVertex.Count; i++)
                {
                    Debug.Assert(_itsSearchVertex.Get(i).IsHorizontal == !isHorizontal);
                    Debug.Assert(ReferenceEquals(_itsSearchVertex.Get(i).GetHelpLine(), _itsSearchVertex.Get(0).GetHelpLine()));
                    if (!(_itsSearchVertex.Get(i).ItsSearchVertexPair.GetRelPos(isHorizontal) == relPos))
                    {
                        isChanged = true;
                        relPos = Math.Max(relPos, _itsSearchVertex.Get(i).ItsSearchVertexPair.GetRelPos(isHorizontal));
                    }
                }
                Debug.Assert(relPos >= 0);
            }
            // Pairs are moved only when at least one value differed.
            if (isChanged)
            {
                foreach (var vertex in _itsSearchVertex)
                {
                    vertex.ItsSearchVertexPair.MoveRelPosTo(isHorizontal, relPos);
                }
            }
            // Debug builds confirm that every vertex now shares the value.
            ForDebugCheckEquality();
        }


        [Conditional("DEBUG")]
        public void ForDebugCheckEquality()
        {
             var isHorizontal = !_itsSearchVertex.Get(0).IsHorizontal;
            var relPos = _itsSearchVertex.Get(0).ItsSearchVertexPair.GetRelPos(isHorizontal);
            for (int i = 1; i < _itsSearchVertex.Count; i++)
            {
               Debug.Assert(_itsSearchVertex.Get(i).ItsSearchVertexPair.GetRelPos(isHorizontal) == relPos);
            }
        }

        public override string ToString()
        {
            var result = new StringBuilder("{");
            foreach (var vertex in _itsSearchVertex)
            {
                result.Append(vertex.DebugId).Append(",");
            }
            result.Append("} [");
            foreach (var behindOfLowerParent in _sameRelPosSetThatMustBeAdaptedAfterwards)
            {
                // Children print recursively, so a set reachable through several parents appears
                // more than once.
                result.Append(behindOfLowerParent);
            }
            result.Append("] ");
            return result.ToString();
        }

        public SameRelPosSet GetSetBorderContaining(SearchVertex borderVertex)
        {
            // Depth-first search: this set first, then each child subtree; returns the first
            // match, or null when none contains the vertex.
            if (_itsSearchVertex.Contains(borderVertex))
            {
                return this;
            }
            SameRelPosSet result;
            foreach (var sameRelPosSet in _sameRelPosSetThatMustBeAdaptedAfterwards)
            {
                result = sameRelPosSet.GetSetBorderContaining(borderVertex);
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }



        /// <summary>
        /// Collects this set and all its descendants into containingSameRelSet, resets their parent
        /// counts and drops every child link. It expects no parent count walk to be in progress.
        /// </summary>
        public void RemoveAllOrderInformation(HashSet<SameRelPosSet> containingSameRelSet)
        {
            containingSameRelSet.Add(this);
            numberOfParents = 0;
            Debug.Assert(notConsideredParent == 0);
            // A descendant reached through several parents is visited again, but the HashSet keeps
            // one entry and that descendant's children are already cleared by then.
            foreach (var sameRelPosSet in _sameRelPosSetThatMustBeAdaptedAfterwards)
            {
                sameRelPosSet.RemoveAllOrderInformation(containingSameRelSet);
            }
            // Cleared after the loop because a HashSet cannot change while it is being enumerated.
            _sameRelPosSetThatMustBeAdaptedAfterwards.Clear();
        }

        public void CombineSetWithoutOrderHandling(SameRelPosSet mustHaveSameRelPos)
        {
            // Only vertices are copied; children and parent counts of both sets stay as they were,
            // and mustHaveSameRelPos keeps its vertices.
            foreach (var vertex in mustHaveSameRelPos)
            {
                Add(vertex);
            }
        }
    }
}
