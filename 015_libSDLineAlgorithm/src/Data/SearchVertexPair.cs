/*
 * Couples a horizontal and a vertical A* search vertex that share one position, given as relative
 * X and Y offsets from the help lines of the owning VerticeCollect. Forward and backward order
 * lists per axis link pairs whose offsets must stay ordered. Moving a pair through MoveRelPosTo or
 * MoveByIncreasingRelPosTo pushes forward-linked pairs outward as far as needed, and every change
 * made through SetRelPos is reported to the collection via AdaptMaxRelPos. The same links drive
 * the ordering queries (IsAbove, Compare, IsRelated), the reachability sets and the removal of
 * side edges. An optional weighted edge between the two vertices can be added or removed at any
 * time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using lib.SD.Graph.Data;
using lib.SD.LineAlgorithm.HelpLines;

namespace lib.SD.LineAlgorithm.Data {
    internal class SearchVertexPair {
        /// <summary>
        /// Extra offset a pair is pushed past the target value in IncreaseRelPosAtMoves when its
        /// perpendicular vertex has a preceding vertex; with no predecessor the shift is 0.
        /// </summary>
        public const int RelPosShiftValue = 2;

        /// <summary>
        /// Owning collection: it supplies the help lines whose direction decides the sign of the
        /// offsets, and it receives every offset change made through SetRelPos.
        /// </summary>
        private readonly VerticeCollect _itsVerticeCollect;

        private SearchVertex _vertexHorizontal;
        private SearchVertex _vertexVertical;

        /// <summary>
        /// Offsets from the help line: on a low line they stay at or below 0, otherwise at or above
        /// 0, as asserted in SetInitialRelPos and IncreaseRelPosAtMoves.
        /// </summary>
        private int _relXPos;
        private int _relYPos;

        internal int RelXPos {
            get { return _relXPos; }
        }

        internal int RelYPos {
            get { return _relYPos; }
        }

        public int GetRelPos(bool forX) {
            return forX ? _relXPos : _relYPos;
        }

        /// <summary>
        /// Writes the offset only when it differs, then lets the collection adapt its maximum. The
        /// returned flag tells callers whether anything changed, so unchanged moves do not
        /// propagate; for example, setting X from 3 to 3 returns false and leaves the collection
        /// untouched.
        /// </summary>
        private bool SetRelPos(bool forX, int value) {
            if (forX) {
                if (_relXPos != value)
                {
                    _relXPos = value;
                    _itsVerticeCollect.AdaptMaxRelPos(forX, _relXPos);
                    return true;
                }

                return false;
            }

            if (_relYPos != value)
            {
                _relYPos = value;
                _itsVerticeCollect.AdaptMaxRelPos(forX, _relYPos);
                return true;
            }

            return false;
        }

        public VerticeCollect ItsVerticeCollect {
            get { return _itsVerticeCollect; }
        }

        /// <summary>
        /// Order links per axis, null until a list is assigned; the Add*PointerTarget methods
        /// assert that the list exists. MoveByIncreasingRelPosTo pushes forward-linked pairs to at
        /// least this pair's offset.
        /// </summary>
        internal List<SearchVertexPair> RelXOrderPointerForward = null;
        internal List<SearchVertexPair> RelXOrderPointerBackward = null;
        internal List<SearchVertexPair> RelYOrderPointerForward = null;
        internal List<SearchVertexPair> RelYOrderPointerBackward = null;

        private EdgeTarget _bendEdge = null;

        /// <summary>
        /// Creates both search vertices in the graph and binds each one to this pair, the
        /// horizontal one with true and the vertical one with false. The bend edge is added only
        /// when withBendEdges is set, and BendManipulation can toggle it later.
        /// </summary>
        public SearchVertexPair(VerticeCollect verticeCollect, GraphForAstar<SearchVertex> graph, float bendWeight, bool withBendEdges) {
            _itsVerticeCollect = verticeCollect;
            _vertexHorizontal = graph.GetNewVertex();
            _vertexHorizontal.SetFixedValue(this, true);
            _vertexVertical = graph.GetNewVertex();
            _vertexVertical.SetFixedValue(this, false);

            if (withBendEdges) {
                BendManipulation(graph, bendWeight, true);
            }
        }

        public SearchVertex GetVertex(bool isHoriVertex) {
            return isHoriVertex ? _vertexHorizontal : _vertexVertical;
        }

        /// <summary>
        /// True when the collection's help line for the given direction points low. Callers pass
        /// the direction perpendicular to the offset they handle, so X offsets are checked with
        /// IsLow(false).
        /// </summary>
        public bool IsLow(bool inXdirection) {
            return _itsVerticeCollect.GetItsHelpLine(inXdirection).Direction == EHelpLineDirectionType.low;
        }

        /// <summary>
        /// The target is the current offset, so the pair moves only by the shift that
        /// IncreaseRelPosAtMoves adds when the perpendicular vertex reports a preceding vertex. The
        /// fake predecessor is set on exactly that vertex for the call and removed afterwards, and
        /// forward-linked pairs follow the move.
        /// </summary>
        public void IncreaseRelPos(bool inXdirection) {
            GetVertex(!inXdirection).SetFakePredecessor();
            MoveByIncreasingRelPosTo(inXdirection, GetRelPos(inXdirection));
            GetVertex(!inXdirection).RemoveFakePredecessor();
        }

        // move monoton
        internal void MoveByIncreasingRelPosTo(bool inXdirection, int value) {
            // Moves only outward. If this pair had to move, each forward-linked pair is asked,
            // recursively, to keep at least this pair's new offset; if it did not move, the
            // cascade stops here.
            if (IncreaseRelPosAtMoves(inXdirection, value)) {
                var relOrderPointers = GetRelOrderPointerForward(inXdirection);
                if (relOrderPointers != null) {
                    foreach (var searchVertexPair in relOrderPointers) {
                        searchVertexPair.MoveByIncreasingRelPosTo(inXdirection, GetRelPos(inXdirection));
                    }
                }
            }
        }

        // move without regard to other elements
        internal void MoveRelPosTo(bool inXdirection, int value) {
            // Unlike MoveByIncreasingRelPosTo, the value is taken as it is, so the offset may also
            // shrink toward the line. Forward-linked pairs are then only pushed outward, never
            // pulled back.
            if (SetRelPos(inXdirection, value))
            {
                List<SearchVertexPair> pointerForward = GetRelOrderPointerForward(inXdirection);
                if (pointerForward != null)
                {
                    foreach (SearchVertexPair searchVertexPair in pointerForward)
                    {
                        searchVertexPair.MoveByIncreasingRelPosTo(inXdirection, GetRelPos(inXdirection));
                    }
                }
            }
        }

        /// <summary>
        /// Computes the outermost allowed offset for value and moves there only if the pair is not
        /// already beyond it, returning whether it moved. Example on a low line with a predecessor:
        /// value -3 gives min -5, so an offset of -4 becomes -5. On a high line, value 3 gives 5,
        /// and an offset of 6 stays.
        /// </summary>
        private bool IncreaseRelPosAtMoves(bool inXDirection, int value) {
            int min;
            int shift;
            SearchVertex vertex = GetVertex(!inXDirection);
            if (vertex.HasPrecedingVertex()) {
                shift = RelPosShiftValue ;
            } else {
                shift = 0;
            }

            if (IsLow(!inXDirection)) {
                Debug.Assert(GetRelPos(inXDirection) <= 0 && value <= 0);

                min = value - shift;
                if (GetRelPos(inXDirection) > min) {
                    SetRelPos(inXDirection, min);
                    return true;
                }

                return false;
            }

            Debug.Assert(GetRelPos(inXDirection) >= 0 && value >= 0);
            min = value + shift;
            if (GetRelPos(inXDirection) < min) {
                SetRelPos(inXDirection, min);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Copies the vertex's X offset straight into the field, so unlike SetRelPos there is no
        /// comparison and no AdaptMaxRelPos call.
        /// </summary>
        public void SetRelXPosIdentical(SearchVertex searchVertex) {
            _relXPos = searchVertex.RelXPos;
        }

        public void SetRelYPosIdentical(SearchVertex searchVertex) {
            _relYPos = searchVertex.RelYPos;
        }

        public void ReplaceXBackwardPointerTargetBy(SearchVertexPair toBeReplaced, SearchVertexPair replacement) {
            replacePointerTargetBy(RelXOrderPointerBackward, toBeReplaced, replacement);
        }

        public void ReplaceYBackwardPointerTargetBy(SearchVertexPair toBeReplaced, SearchVertexPair replacement) {
            replacePointerTargetBy(RelYOrderPointerBackward, toBeReplaced, replacement);
        }

        /// <summary>
        /// Replaces every occurrence, not just the first; a null list is left alone.
        /// </summary>
        private static void replacePointerTargetBy(List<SearchVertexPair> vertexPairList, SearchVertexPair toBeReplaced, SearchVertexPair replacement) {
            if (vertexPairList != null) {
                for (int i = 0; i < vertexPairList.Count; i++) {
                    var vertexPair = vertexPairList[i];
                    if (vertexPair == toBeReplaced) {
                        vertexPairList[i] = replacement;
                    }
                }
            }
        }

        /// <summary>
        /// The list must have been assigned beforehand, and the add does not check for duplicates.
        /// </summary>
        public void AddXForwardPointerTarget(SearchVertexPair adding) {
            Debug.Assert(RelXOrderPointerForward != null);
            RelXOrderPointerForward.Add(adding);
        }

        public void AddXBackwardPointerTarget(SearchVertexPair adding) {
            Debug.Assert(RelXOrderPointerBackward != null);
            RelXOrderPointerBackward.Add(adding);
        }

        public void AddYForwardPointerTarget(SearchVertexPair adding) {
            Debug.Assert(RelYOrderPointerForward != null);
            RelYOrderPointerForward.Add(adding);
        }

        public void AddYBackwardPointerTarget(SearchVertexPair adding) {
            Debug.Assert(RelYOrderPointerBackward != null);
            RelYOrderPointerBackward.Add(adding);
        }

        /// <summary>
        /// The collection turns the relative offset into a drawing coordinate; true selects the X
        /// axis.
        /// </summary>
        public double GetDrawingXPos() {
            return ItsVerticeCollect.GetDrawingCoordinate(true, RelXPos);
        }

        public double GetDrawingYPos() {
            return ItsVerticeCollect.GetDrawingCoordinate(false, RelYPos);
        }

        public bool IsLineCloserThan(bool isHorizontal, SearchVertexPair vertexPair) {
            return !IsCloserToDuplicate(isHorizontal, vertexPair);
        }

        /// <summary>
        /// Uses IsAbove unchanged when compareVertex's perpendicular help line is not low, and its
        /// negation when it is, so the answer is mirrored for the low side.
        /// </summary>
        public bool IsCloserToDuplicate(bool inXdirection, SearchVertexPair compareVertex) {
            if (compareVertex._itsVerticeCollect.GetItsHelpLine(!inXdirection).Direction ==
                EHelpLineDirectionType.low) {
                return !IsAbove(inXdirection, compareVertex);
            }

            return IsAbove(inXdirection, compareVertex);
        }

        /// <summary>
        /// Orders first by the array coordinate of the perpendicular help lines, then by offset,
        /// and for equal offsets falls back to the direct forward list only. Example: on the same
        /// line, offsets 4 and 2 give true. With both at 4, the answer is whether compareVertex's
        /// line is low if it is in this pair's forward list, and whether it is not low otherwise.
        /// </summary>
        public bool IsAbove(bool inXdirection, SearchVertexPair compareVertex) {
            IHelpLine compareHelpLine = compareVertex._itsVerticeCollect.GetItsHelpLine(!inXdirection);
            IHelpLine thisHelpLine = _itsVerticeCollect.GetItsHelpLine(!inXdirection);

            if (thisHelpLine.GetItsArrayCoordinate() == compareHelpLine.GetItsArrayCoordinate()) {
                if (GetRelPos(inXdirection) == compareVertex.GetRelPos(inXdirection)) {
                    if (GetRelOrderPointerForward(inXdirection) != null &&
                        GetRelOrderPointerForward(inXdirection).Contains(compareVertex)) {
                        return compareHelpLine.Direction == EHelpLineDirectionType.low;
                    }

                    return compareHelpLine.Direction != EHelpLineDirectionType.low;
                }

                return GetRelPos(inXdirection) > compareVertex.GetRelPos(inXdirection);
            }

            return thisHelpLine.GetItsArrayCoordinate() > compareHelpLine.GetItsArrayCoordinate();
        }

        /// <summary>
        /// Returns a signed difference, not just -1, 0 or 1. With equal line and offset, 1 means
        /// the backward links reach compareVertex. Otherwise the forward links must reach it, and
        /// -1 is returned in that case.
        /// </summary>
        public int Compare(bool inXdirection, SearchVertexPair compareVertex) {
            IHelpLine compareHelpLine = compareVertex._itsVerticeCollect.GetItsHelpLine(!inXdirection);
            IHelpLine thisHelpLine = _itsVerticeCollect.GetItsHelpLine(!inXdirection);

            if (thisHelpLine.GetItsArrayCoordinate() == compareHelpLine.GetItsArrayCoordinate()) {
                if (GetRelPos(inXdirection) == compareVertex.GetRelPos(inXdirection)) {
                    // Backward reachability is tested first, and the set also holds this pair
                    // itself, since AddAllPointerReachableVertexPair adds its start.
                    var toCompareVertexPointers = new HashSet<SearchVertexPair>();
                    AddAllPointerReachableVertexPair(toCompareVertexPointers, inXdirection, false);
                    if (toCompareVertexPointers.Contains(compareVertex)) {
                        return 1;
                    }

                    if (this == compareVertex) {
                        return 0;
                    }

                    var thisVertexPointers = new HashSet<SearchVertexPair>();
                    AddAllPointerReachableVertexPair(thisVertexPointers, inXdirection, true);
                    // Equal offsets on the same line are expected to be linked one way or the
                    // other; the forward set is built only to check that.
                    Debug.Assert(thisVertexPointers.Contains(compareVertex));
                    return -1;
                }

                // Signed offset difference: 5 against 2 gives 3. The array coordinate difference
                // below works the same way.
                return GetRelPos(inXdirection) - compareVertex.GetRelPos(inXdirection);
            }

            return thisHelpLine.GetItsArrayCoordinate() - compareHelpLine.GetItsArrayCoordinate();
        }

        /// <summary>
        /// Only pairs on the same perpendicular help line can be related. The result is -1 when
        /// compareVertex is reachable through forward links, 1 when it is reachable through
        /// backward links, and 0 when neither holds or the lines differ. Both sets start with this
        /// pair itself, and forward links are checked first.
        /// </summary>
        public int IsRelated(bool inXdirection, SearchVertexPair compareVertex) {
            IHelpLine compareHelpLine = compareVertex._itsVerticeCollect.GetItsHelpLine(!inXdirection);
            IHelpLine thisHelpLine = _itsVerticeCollect.GetItsHelpLine(!inXdirection);

            if (thisHelpLine.GetItsArrayCoordinate() == compareHelpLine.GetItsArrayCoordinate()) {
                var toCompareVertexPointers = new HashSet<SearchVertexPair>();
                AddAllPointerReachableVertexPair(toCompareVertexPointers, inXdirection, true);
                if (toCompareVertexPointers.Contains(compareVertex)) {
                    return -1;
                }

                toCompareVertexPointers.Clear();
                AddAllPointerReachableVertexPair(toCompareVertexPointers, inXdirection, false);
                if (toCompareVertexPointers.Contains(compareVertex)) {
                    return 1;
                }

                return 0;
            }

            return 0;
        }


        private List<SearchVertexPair> GetRelOrderPointerForward(bool inXdirection) {
            return inXdirection ? RelXOrderPointerForward : RelYOrderPointerForward;
        }

        private List<SearchVertexPair> GetRelOrderPointerBackward(bool inXdirection) {
            return inXdirection ? RelXOrderPointerBackward : RelYOrderPointerBackward;
        }

        /// <summary>
        /// Depth-first over the forward links of both axes. The walk does not stop at pairs already
        /// in the set, so a pair reached by several routes is visited once per route, while the set
        /// keeps it only once.
        /// </summary>
        public void AddForwardlyPointerReachableVertexPair(HashSet<SearchVertexPair> itsVertexPairs) {
            itsVertexPairs.Add(this);

            if (RelXOrderPointerForward != null) {
                foreach (var searchVertexPair in RelXOrderPointerForward) {
                    searchVertexPair.AddForwardlyPointerReachableVertexPair(itsVertexPairs);
                }
            }

            if (RelYOrderPointerForward != null) {
                foreach (var searchVertexPair in RelYOrderPointerForward) {
                    searchVertexPair.AddForwardlyPointerReachableVertexPair(itsVertexPairs);
                }
            }
        }

        /// <summary>
        /// Same walk, restricted to one axis and one link direction; the start pair is always
        /// included.
        /// </summary>
        public void AddAllPointerReachableVertexPair(HashSet<SearchVertexPair> itsVertexPairs, bool inDirectionX, bool forwardly) {
            itsVertexPairs.Add(this);
            List<SearchVertexPair> pointer = GetRelOrderPointer(inDirectionX, forwardly);
            if (pointer != null) {
                foreach (SearchVertexPair searchVertexPair in pointer) {
                    searchVertexPair.AddAllPointerReachableVertexPair(itsVertexPairs, inDirectionX, forwardly);
                }
            }
        }

        private List<SearchVertexPair> GetRelOrderPointer(bool inDirectionX, bool forwardly) {
            if (forwardly) {
                return GetRelOrderPointerForward(inDirectionX);
            }

            return GetRelOrderPointerBackward(inDirectionX);
        }

        /// <summary>
        /// Follows the links of the axis perpendicular to the target vertex's orientation. For each
        /// linked pair, it removes the non-bend edge from that pair's same-oriented vertex to
        /// targetVertex, and it continues past a pair only when an edge was actually removed there.
        /// </summary>
        internal void RemoveSideEdgesTo(SearchVertex targetVertex, bool forwardly, GraphForAstar<SearchVertex> graph) {
            List<SearchVertexPair> pointer;
            if (forwardly) {
                pointer = GetRelOrderPointerForward(!targetVertex.IsHorizontal);
            }
            else {
                pointer = GetRelOrderPointerBackward(!targetVertex.IsHorizontal);
            }

            if (pointer != null) {
                foreach (SearchVertexPair searchVertexPair in pointer) {
                    if (searchVertexPair.GetVertex(targetVertex.IsHorizontal).RemoveNonBendEdge(targetVertex, graph)) {
                        searchVertexPair.RemoveSideEdgesTo(targetVertex, forwardly, graph);
                    }
                }
            }
        }

        /// <summary>
        /// Collects the ends of forward chains along inDirectionX. A pair is added only when its
        /// list for that axis is null, while links of the other axis are still followed to find
        /// more ends. Example for X: A links forward to B on X and to C on Y, and neither has X
        /// links, so the set gets B and C but not A. An empty but non-null list adds nothing.
        /// </summary>
        public void AddMaximalForwardlyPointerReachableVertexPair(HashSet<SearchVertexPair> itsVertexPairs, bool inDirectionX) {
            if (inDirectionX) {
                if (RelXOrderPointerForward != null) {
                    foreach (var searchVertexPair in RelXOrderPointerForward) {
                        searchVertexPair.AddMaximalForwardlyPointerReachableVertexPair(itsVertexPairs, inDirectionX);
                    }
                }
                else {
                    itsVertexPairs.Add(this);
                }

                if (RelYOrderPointerForward != null) {
                    foreach (var searchVertexPair in RelYOrderPointerForward) {
                        searchVertexPair.AddMaximalForwardlyPointerReachableVertexPair(itsVertexPairs, inDirectionX);
                    }
                }
            }
            else {
                if (RelYOrderPointerForward != null) {
                    foreach (var searchVertexPair in RelYOrderPointerForward) {
                        searchVertexPair.AddMaximalForwardlyPointerReachableVertexPair(itsVertexPairs, inDirectionX);
                    }
                }
                else {
                    itsVertexPairs.Add(this);
                }

                if (RelXOrderPointerForward != null) {
                    foreach (var searchVertexPair in RelXOrderPointerForward) {
                        searchVertexPair.AddMaximalForwardlyPointerReachableVertexPair(itsVertexPairs, inDirectionX);
                    }
                }
            }
        }

        /// <summary>
        /// Writes one text line per vertex, horizontal first, in the form id : (x/y) : followed by
        /// [weight_targetId] for each neighbour.
        /// </summary>
        public void ForDebugGraphVisualisation(System.Text.StringBuilder result) {
            ForDebugGraphVisualisationVertexPart(result, GetVertex(true));
            ForDebugGraphVisualisationVertexPart(result, GetVertex(false));
        }

        private void ForDebugGraphVisualisationVertexPart(System.Text.StringBuilder result, SearchVertex vertex) {
            result.Append(vertex.DebugId).Append(" : (").Append(this.RelXPos).Append("/").Append(this.RelYPos).Append(") : ");
            foreach (EdgeTarget edgeTarget in vertex.GetWeightedNeighbours()) {
                result.Append("[").Append(edgeTarget.GetWeight()).Append("_").Append(edgeTarget.GetTargetVertex().DebugId).Append("]");
            }

            result.AppendLine();
        }

        /// <summary>
        /// Adds the weighted edge from the horizontal to the vertical vertex, or removes it. The
        /// assertions require alternating calls, and the stored edge is the one removed later.
        /// </summary>
        public void BendManipulation(GraphForAstar<SearchVertex> graph, float bendWeight, bool activateBends) {
            if (activateBends) {
                Debug.Assert(_bendEdge == null);
                _bendEdge = graph.AddWeightedEdgeFromTo(_vertexHorizontal, bendWeight, _vertexVertical, true);
            }
            else {
                Debug.Assert(_bendEdge != null);
                graph.RemoveEdge(_bendEdge);
                _bendEdge = null;
            }
        }

        public bool HasBendEdge() {
            return _bendEdge != null;
        }

        /// <summary>
        /// Hands the collection the offset perpendicular to the path direction, for example the Y
        /// offset for a horizontal path.
        /// </summary>
        public void SetPathDirection(bool isHorizontal, VerticeCollect previousVertexCollect) {
            ItsVerticeCollect.SetPathDirection(isHorizontal, previousVertexCollect, GetRelPos(!isHorizontal));
        }

        /// <summary>
        /// Sets a starting offset without notifying the collection. The offset must still be 0, and
        /// the value must lie on the side given by the perpendicular help line.
        /// </summary>
        public void SetInitialRelPos(bool inXDirection, int initialRelPos) {
            if (inXDirection) {
                Debug.Assert(_relXPos == 0);
                Debug.Assert((IsLow(false) && initialRelPos <= 0) || (!IsLow(false) && initialRelPos >= 0));
                _relXPos = initialRelPos;
            }
            else {
                Debug.Assert(_relYPos == 0);
                Debug.Assert((IsLow(true) && initialRelPos <= 0) || (!IsLow(true) && initialRelPos >= 0));
                _relYPos = initialRelPos;
            }
        }

        public override string ToString() {
            return "VP: " + _vertexHorizontal.DebugId + "/" + _vertexVertical.DebugId + " VC:" + _itsVerticeCollect;
        }
    }
}
