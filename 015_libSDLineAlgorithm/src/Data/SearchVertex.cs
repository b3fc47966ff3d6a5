using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using lib.SD.Graph.Data;
using lib.SD.LineAlgorithm.HelpLines;

namespace lib.SD.LineAlgorithm.Data{
	/// <summary>
	/// the searchVertex is the main wrapper for the resp. set of all instances. 
	/// </summary>
	/// <remarks>
	/// it contains not only a single Vertex but pairs that hold identical submitted Vertexes.
	/// E. g. (0,1), (0,-3) are two different SearchVertices that map two two different vertices. But there will
	/// be a horizontal set in which the two instances are held and relate this instances in that the SearchVertexPair is identical.
	/// 
	/// The additional vertices that the two SearchVertexPair hold are necessary to prevent the path finder form duplications, 
	/// (actually they can enforce caller defined duplications, but that should not be used)
	/// </remarks>
	/// <example>
	/// here is an example how two vertex collects that are connected via an edge having a weight of 3 are projected onto a matrix of 
	/// <para>its SearchVertex:</para>
	/// <para>vertexes of the higher collect: A, B, C, D, E = A - B - A' - C - D - D' - E;</para>
	/// <para>vertexes of the lower collect: Z, Y, X, W, V = Z - Y - Z' - X - W - W' - V;</para>
	/// <para>(0,0) is not a pair: so (0,-1): A, Z; (0,1): B, Y; (0,0): C, X; (0,2): A', Z'; (0,3): D,W; (0,5): D', W' </para>
	/// <list type="bullet">
	///     <listheader>It holds: </listheader>
	///     <item>
	///         <description> for both edge vertexes it holds: for all pair vertexes it holds: at leaset one is a horizontal vertex</description> 
	///     </item>
	///     <item>
	///         <description> to show A - B we need the pair: (0,-1) and (0,1);</description> 
	///     </item>
	///     <item>
	///         <description> to show A-B' we need the pair (-1,-1) and (1,1). for the diagonal positions a invisible but existing vertex is used as blocker. 
	///                 always: if a diagonal positioned vertex exists a horizontal and vertical exists as well</description> 
	///     </item>
	///     <item>
	///         <description> for A through E and its positional deviations only horizontal vertexes are used
	///                (-2,-3),(-2,-2),(-2,0),(-2,3),(-2,6),(-1,-1),(-1,0),(-1,1),(-1,2),(0,-1),(0,1),(0,3),(0,4) = 13 vertexes.</description> 
	///     </item>
	///     <item>
	///         <description> A needs an additional bottom row, B no additional row but two pair vertexes, the others none.</description> 
	///     </item>
	///     <item>
	///         <description> the need for additional vertexes exists at most for both sides of an bend.</description> 
	///     </item>
	///     <item>
	///         <description> the same effect will appear at the beginning and end but max for nine cells and at the path start/end the edge that ends at the target
	///                  can make the four corners of the start/end: for 1, 2 or more incoming edges: one for each target and two to activate a need for an additional row.</description> 
	///     </item>
	///     <item>
	///         <description> general statement: there will be at most quadrat(2 * maxEdgeWeight +1) vertexes</description> 
	///     </item>
	/// </list>
	/// </example>
	internal class SearchVertex : VertexForAstar{
		/// <summary>
		/// Passed as the bidirectional flag to every rewired or zero-weight edge this class adds,
		/// so each such edge can be walked both ways.
		/// </summary>
		private const bool MakeZeroCrossingEdgesBidirection = true;

		/// <summary>
		/// Exactly one of this and _itsPortVertex is set, by one of the SetFixedValue overloads;
		/// the other stays null.
		/// </summary>
		private SearchVertexPair _itsSearchVertexPair;
		private PortVertex _itsPortVertex;

		internal bool IsHorizontal;

		/// <summary>
		/// Path predecessor kept after the search has moved on, separate from the A* predecessor
		/// returned by GetPathPredecessor. It stays null until one of the Store methods sets it,
		/// and each of them asserts it is still null, except StorePredecessorForPathReaching, which
		/// may set the same target again.
		/// </summary>
		private SearchVertex	_itsStoredPathProceedingSearchVertex;

		/// <summary>
		/// Reads through the pair, so a port vertex (with no pair) must not be asked for its
		/// position.
		/// </summary>
		internal int RelXPos{
			get { return _itsSearchVertexPair.RelXPos; }
		}

		internal int RelYPos{
			get { return _itsSearchVertexPair.RelYPos; }
		}

		internal bool IsPortVertex{
			get{
				// Checks that exactly one of pair and port is set; a vertex is a port vertex only
				// when it has no pair.
				Debug.Assert((_itsSearchVertexPair != null && _itsPortVertex==null) ||
					(_itsSearchVertexPair == null && _itsPortVertex != null));
				return _itsSearchVertexPair == null;
			}
		}

		public PortVertex ItsPortVertex{
			get{
				// Valid only on port vertices.
				Debug.Assert(! (_itsPortVertex == null));
				return _itsPortVertex;
			}
		}

		public SearchVertexPair ItsSearchVertexPair{
			get{
				// Returns null for a port vertex; callers that dereference the result must rule
				// that out first.
				Debug.Assert(_itsSearchVertexPair != null || _itsPortVertex != null);
				return _itsSearchVertexPair;
			}
		}

		/// <summary>
		/// One-shot initialiser for a grid vertex. The asserts forbid calling either overload twice
		/// or calling both.
		/// </summary>
		internal void SetFixedValue(SearchVertexPair searchVertexPair, bool isHorizontal){
			Debug.Assert(! (searchVertexPair == null));
			Debug.Assert(_itsPortVertex == null);
			Debug.Assert(_itsSearchVertexPair == null);
			_itsPortVertex = null;
			_itsSearchVertexPair = searchVertexPair;
			IsHorizontal = isHorizontal;
		}

		/// <summary>
		/// One-shot initialiser for a port vertex. Port vertices always count as horizontal, so
		/// horizontal-only branches elsewhere apply to them.
		/// </summary>
		internal void SetFixedValue(PortVertex portVertex){
			Debug.Assert(!(portVertex == null));
			Debug.Assert(_itsPortVertex == null);
			Debug.Assert(_itsSearchVertexPair == null);
			_itsPortVertex = portVertex;
			_itsSearchVertexPair = null;
			IsHorizontal = true;
		}

		public bool HasPrecedingVertex(){
			return ! (_itsStoredPathProceedingSearchVertex == null);
		}

		public SearchVertex GetPrecedingVertex(){
			return _itsStoredPathProceedingSearchVertex;
		}

		public bool HasAstarPrecedingVertex(){
			return ! (GetPathPredecessor() == null);
		}

		/// <summary>
		/// Returns the live A* predecessor, not the stored one, so its value depends on the last
		/// search that ran.
		/// </summary>
		public SearchVertex GetUnstoredPrecedingVertex(){
			return (SearchVertex) GetPathPredecessor();
		}

		/// <summary>
		/// Two vertices are a pair when they share the same SearchVertexPair object, that is, the
		/// same grid cell in both orientations. Null never matches.
		/// </summary>
		public bool IsPairOf(SearchVertex nextVertex){
			return nextVertex != null &&
				(_itsSearchVertexPair == nextVertex._itsSearchVertexPair) ;
		}

		/// <summary>
		/// Adds return edges of 0 weight to the vertexes that are part of the path in case there is
		/// a corssing between paths and multiple crossings would be empasized by an edge weight increase
		/// </summary>
		public List<EdgeTarget> AddZeroEdgesToPathVerticesForAvoidingCrosses(
			GraphForAstar<SearchVertex> graph,
			SearchVertex previousVertex,
			SearchVertex nextVertex){
			List<EdgeTarget> returnValues = new List<EdgeTarget>();
			EdgeTarget edge;
			SearchVertex bidirectionalEdgeTarget;

			// Previous and next share an orientation, so this vertex is passed straight through.
			// The zero edges then go on the orthogonal partner, letting a later route cross here
			// at no cost.
			if (previousVertex.IsHorizontal == nextVertex.IsHorizontal){
				SearchVertex currHParallel = GetPairPartner();
				// Only neighbours in the same search collect that lie on the closer line are
				// linked. Others are left alone, since linking them would let a route skip across
				// the line.
				foreach (EdgeTarget edgeBuffer in currHParallel.GetWeightedNeighbours()){
					edge = edgeBuffer;
					bidirectionalEdgeTarget = (SearchVertex) edge.GetTargetVertex();
					// Skips the edge that leads back to this vertex, so the partner gets no zero
					// edge back to the path.
					if (bidirectionalEdgeTarget == this)
						continue;
					if (bidirectionalEdgeTarget.GetItsSearchCollect() == GetItsSearchCollect() &&
						bidirectionalEdgeTarget._itsSearchVertexPair.IsLineCloserThan(!IsHorizontal, _itsSearchVertexPair)){
						Debug.Assert(bidirectionalEdgeTarget.GetItsSearchCollect() == GetItsSearchCollect());
						returnValues.Add(graph.AddWeightedEdgeFromTo(currHParallel, 0, bidirectionalEdgeTarget, MakeZeroCrossingEdgesBidirection));
					} else{
						//nope, cannot cross
					}
				}
			} else{
				// At a bend, zero edges start from this vertex itself, and only to neighbours of
				// the same orientation.
				foreach (EdgeTarget edgeBuffer in GetWeightedNeighbours()){
					edge = edgeBuffer;
					bidirectionalEdgeTarget = (SearchVertex) edge.GetTargetVertex();
					if (bidirectionalEdgeTarget.IsHorizontal == IsHorizontal){
						if (!bidirectionalEdgeTarget.IsPortVertex &&
							bidirectionalEdgeTarget.GetItsSearchCollect() == GetItsSearchCollect() &&
							bidirectionalEdgeTarget._itsSearchVertexPair.IsLineCloserThan(IsHorizontal,_itsSearchVertexPair)){
							returnValues.Add(graph.AddWeightedEdgeFromTo(this, 0, bidirectionalEdgeTarget, MakeZeroCrossingEdgesBidirection));
						} else{
							//nope, cannot cross
						}
					} else{
						//we do not want to be able to cross inside a section that has either no horizontals or no verticals
					}
				}
			}
			return returnValues;
		}

		/// <summary>
		/// Not valid for port vertices, which have no pair.
		/// </summary>
		private VerticeCollect GetItsSearchCollect(){
			return _itsSearchVertexPair.ItsVerticeCollect;
		}

		/// <summary>
		/// if this pair changes their position, it returns the new position of the current vertex
		/// of the path. The vertex may not be split, or the path may not be stored carefully enough.
		/// this method does update the portions of the pair that are not belonging to the path
		/// but still need to update the resp relative positions 
		/// </summary>
		/// <param name="mustHaveSameRelPos">since the two pairs are no longer in a logical relation anymore we
		///  need markers we can use to repair this relation</param>
		/// <returns>the vertex that is equal to the current one</returns>
		public SearchVertex MakePairDuplicationAndAdaptRelIndexWithBend(
			GraphForAstar<SearchVertex> graph,
			SearchVertex previousVertex,
			SearchVertex previousDuplicate,
			float bendWeight,
			float crossWeight,
			List<SearchVertex> pathVertices,
			List<SearchVertex> pathVerticesThatNeedNotBeDuplicatedInFuture,
			SameRelPosSet mustHaveSameRelPos, 
			out SameRelPosSet mustHaveSameRelPosOut){
			Debug.Assert(previousDuplicate == null || previousVertex.IsHorizontal == previousDuplicate.IsHorizontal);
			Debug.Assert(previousDuplicate == null || 
				(previousVertex._itsSearchVertexPair.ItsVerticeCollect == previousDuplicate._itsSearchVertexPair.ItsVerticeCollect));
			Debug.Assert(!(mustHaveSameRelPos == null));

			// All three new pairs copy the original's bend-edge setting, so bend cost is the same
			// on every copy.
			bool hasBendEdge = _itsSearchVertexPair.HasBendEdge();
			SearchVertexPair duplicateHorizontalofPair  = new SearchVertexPair(
				_itsSearchVertexPair.ItsVerticeCollect, graph, bendWeight, hasBendEdge);
			SearchVertexPair diagonalDuplicateOfDuplicateH  = new SearchVertexPair(
				_itsSearchVertexPair.ItsVerticeCollect, graph, bendWeight, hasBendEdge);
			// for a column or line use maximaly two vertexes in case not only a line but also a column can be choosen
			// we need a new duplicate of this vertex here which is similar to the four existing shall be marked doubled
			// since it needs to be changed on its own
			// we also need to mark it as a duplicate of what it is and change the pointers and relative positions accordingly
			SearchVertexPair duplicateVerticalofPair = new SearchVertexPair(
				_itsSearchVertexPair.ItsVerticeCollect, graph, bendWeight, hasBendEdge);
			// usually the two lists pointing to the pair or the duplicate need to be 
			// combined with a proper direction, but at this point we do not haveanymore the vertexes 
			// needed. thats why we have to change no duplication after this point in time

			SearchVertex preTargetVertex = GetPathPredecessor() as SearchVertex;

			// The "Lower" flags decide whether a duplicate is ordered after the original alone or
			// side by side with it. This affects the order pointers below.
			bool duplicateVIsLower, duplicateHIsLower;
			// find the position (old vs new) of the duplicates
			int hDupIsCloser;
			// hDupIsCloser and vDupIsCloser are 0 when there is no previous duplicate, or when it
			// has the other orientation. Otherwise they are +1 or -1, depending on whether the
			// previous duplicate's pair lies on the duplicate side.
			if (previousDuplicate == null){
				hDupIsCloser = 0;
			} else{
				if (previousDuplicate.IsHorizontal){
					if (previousDuplicate._itsSearchVertexPair.IsCloserToDuplicate(true,_itsSearchVertexPair)){
						hDupIsCloser = 1;
					} else{
						hDupIsCloser = -1;
					}
				} else{
					hDupIsCloser = 0;
				}
			}

			int vDupIsCloser;
			if (previousDuplicate == null){
				vDupIsCloser = 0;
			} else{
				if (previousDuplicate.IsHorizontal){
					vDupIsCloser = 0;
				} else{
					if (previousDuplicate._itsSearchVertexPair.IsCloserToDuplicate(false, _itsSearchVertexPair)){
						vDupIsCloser = 1;
					} else{
						vDupIsCloser = -1;
					}
				}
			}



			if (hDupIsCloser == 0){
				// The start edge coming from a port has no pair to compare with.
				if (preTargetVertex.IsPortVertex || previousDuplicate == null){
					duplicateVIsLower = false;
				} else{
					Debug.Assert(preTargetVertex.IsHorizontal);
					if (preTargetVertex._itsSearchVertexPair.IsCloserToDuplicate(true, _itsSearchVertexPair)){
						duplicateVIsLower = true;
					} else{
						duplicateVIsLower = false;
					}
				}
			} else{
				duplicateVIsLower = (hDupIsCloser > 0);
			}

			// preTargetVertex must be a grid vertex here, because it is dereferenced through its
			// pair.
			if (vDupIsCloser == 0 || previousDuplicate == null){
				Debug.Assert(!preTargetVertex.IsPortVertex);
				if (preTargetVertex._itsSearchVertexPair.IsCloserToDuplicate(false, _itsSearchVertexPair)){
					duplicateHIsLower = true;
				} else{
					duplicateHIsLower = false;
				}
			} else{
				duplicateHIsLower = (vDupIsCloser > 0);
			}

			// The horizontal duplicate takes over the original's forward X list, and the forward
			// targets' back pointers are redirected to it. The diagonal duplicate gets its own
			// copy of the list and is added as an extra back pointer. Without the copy, both pairs
			// would share and change one list.
			duplicateHorizontalofPair.RelXOrderPointerForward = _itsSearchVertexPair.RelXOrderPointerForward;
			diagonalDuplicateOfDuplicateH.RelXOrderPointerForward = GetFlatClonedList(
				_itsSearchVertexPair.RelXOrderPointerForward);
			ReplaceXBackwardPointerTargetBy(duplicateHorizontalofPair.RelXOrderPointerForward, _itsSearchVertexPair,
			                                duplicateHorizontalofPair);
			AddXBackwardPointerTarget(diagonalDuplicateOfDuplicateH.RelXOrderPointerForward,
			                          diagonalDuplicateOfDuplicateH);

			duplicateHorizontalofPair.RelYOrderPointerForward = _itsSearchVertexPair.RelYOrderPointerForward;
			duplicateVerticalofPair.RelYOrderPointerForward = GetFlatClonedList(_itsSearchVertexPair.RelYOrderPointerForward);
			ReplaceYBackwardPointerTargetBy(duplicateHorizontalofPair.RelYOrderPointerForward, _itsSearchVertexPair,
			                                duplicateHorizontalofPair);
			AddYBackwardPointerTarget(duplicateVerticalofPair.RelYOrderPointerForward, duplicateVerticalofPair);

			//simple pointers
			diagonalDuplicateOfDuplicateH.RelYOrderPointerForward = new List<SearchVertexPair>{duplicateHorizontalofPair};
			duplicateVerticalofPair.RelXOrderPointerForward = new List<SearchVertexPair>{duplicateHorizontalofPair};
			diagonalDuplicateOfDuplicateH.RelXOrderPointerBackward = new List<SearchVertexPair> {_itsSearchVertexPair};
			duplicateVerticalofPair.RelYOrderPointerBackward = new List<SearchVertexPair>{_itsSearchVertexPair};

			// The original's forward lists are replaced only after the shared copies above are
			// taken. Doing this earlier would make the duplicates copy the new lists.
			if (duplicateVIsLower){
				_itsSearchVertexPair.RelYOrderPointerForward = new List<SearchVertexPair>{duplicateVerticalofPair};
				duplicateHorizontalofPair.RelYOrderPointerBackward = new List<SearchVertexPair>{diagonalDuplicateOfDuplicateH};
				// This vertex now sits on its own row, so it is recorded as never needing another
				// split.
				pathVerticesThatNeedNotBeDuplicatedInFuture.Add(duplicateVerticalofPair.GetVertex(true));
			} else{
				_itsSearchVertexPair.RelYOrderPointerForward = new List<SearchVertexPair>{
					duplicateHorizontalofPair, duplicateVerticalofPair};
				duplicateHorizontalofPair.RelYOrderPointerBackward = new List<SearchVertexPair>{
					_itsSearchVertexPair, diagonalDuplicateOfDuplicateH};
			}

			if (duplicateHIsLower){
				_itsSearchVertexPair.RelXOrderPointerForward = new List<SearchVertexPair>{diagonalDuplicateOfDuplicateH};
				duplicateHorizontalofPair.RelXOrderPointerBackward = new List<SearchVertexPair> {duplicateVerticalofPair};
				pathVerticesThatNeedNotBeDuplicatedInFuture.Add(diagonalDuplicateOfDuplicateH.GetVertex(false));
			} else{
				_itsSearchVertexPair.RelXOrderPointerForward = new List<SearchVertexPair>{
					duplicateHorizontalofPair, diagonalDuplicateOfDuplicateH};
				duplicateHorizontalofPair.RelXOrderPointerBackward = new List<SearchVertexPair>{
					_itsSearchVertexPair, duplicateVerticalofPair};
			}

			// The backward lists are copied from the original after its forward lists were reset.
			// The original's backward lists are not changed in this method, so the order does not
			// matter for them.
			duplicateVerticalofPair.RelXOrderPointerBackward = GetFlatClonedList(
				_itsSearchVertexPair.RelXOrderPointerBackward);
			AddXForwardPointerTarget(duplicateVerticalofPair.RelXOrderPointerBackward, duplicateVerticalofPair);
			diagonalDuplicateOfDuplicateH.RelYOrderPointerBackward = GetFlatClonedList(
				_itsSearchVertexPair.RelYOrderPointerBackward);
			AddYForwardPointerTarget(diagonalDuplicateOfDuplicateH.RelYOrderPointerBackward,
			                         diagonalDuplicateOfDuplicateH);

			//set and increase the relPositions finally
			duplicateHorizontalofPair.SetRelXPosIdentical(this);
			duplicateHorizontalofPair.SetRelYPosIdentical(this);
			duplicateHorizontalofPair.IncreaseRelPos(true);
			duplicateHorizontalofPair.IncreaseRelPos(false);

			diagonalDuplicateOfDuplicateH.SetRelXPosIdentical(this);
			diagonalDuplicateOfDuplicateH.SetRelYPosIdentical(this);
			diagonalDuplicateOfDuplicateH.IncreaseRelPos(true);

			duplicateVerticalofPair.SetRelXPosIdentical(this);
			duplicateVerticalofPair.SetRelYPosIdentical(this);
			duplicateVerticalofPair.IncreaseRelPos(false);

			//prepare the solidation of the neighbour traffic
			mustHaveSameRelPos.Add(duplicateHorizontalofPair.GetVertex(!IsHorizontal));
			if (IsHorizontal){
				mustHaveSameRelPos.Add(diagonalDuplicateOfDuplicateH.GetVertex(false));
			} else{
				mustHaveSameRelPos.Add(duplicateVerticalofPair.GetVertex(true));
			}

			mustHaveSameRelPosOut =
				new SameRelPosSet{duplicateHorizontalofPair.GetVertex(IsHorizontal), };
			if (IsHorizontal){
				mustHaveSameRelPosOut.Add(duplicateVerticalofPair.GetVertex(true));
			} else{
				mustHaveSameRelPosOut.Add(diagonalDuplicateOfDuplicateH.GetVertex(false));
			}

			// clean edges
			// needs to be done here, since we need edges from duplicated vertexes as well
			// just add new edges, the caller will clean the lists

			//we just adopted the duplication pointers and need therefore to manually store the intermediatly duplicated vertex here
			// by creating a match of best fitting controllingEdge-vertex points we may store the other duplicate here as well

			//save currents needed vertexes, also for the four edges that possibly change their startfrom/targeted-vertex
			SearchVertex hMainVertex = _itsSearchVertexPair.GetVertex(true);
			SearchVertex vMainVertex = _itsSearchVertexPair.GetVertex(false);
			SearchVertex hDupVertex = duplicateHorizontalofPair.GetVertex(true);
			SearchVertex vDupVertex = duplicateHorizontalofPair.GetVertex(false);
			SearchVertex hDup2Vertex = diagonalDuplicateOfDuplicateH.GetVertex(true);
			SearchVertex vDup2Vertex = diagonalDuplicateOfDuplicateH.GetVertex(false);
			
			SearchVertex vSuccVertex = duplicateVerticalofPair.GetVertex(true);
			SearchVertex hSuccVertex = duplicateVerticalofPair.GetVertex(false);

			// WARNING: another bend may affect the size of this collection but ont he other hand it does not matter at all since in each
			// case we hold one lower and upper on order to have to cross like this to reach the bend assuming that the bend is in the center -
			// and we update this must 
			int oldSize = hMainVertex.GetWeightedNeighbours().Count();
			// NOTE: THIS IS THE TOP DOWN DIRECTION, LETS SHOW IT IN BOTH BOTTOM-UP AND TOP-DOWN
			// actually we need not to plan for this, since the bottom-up search realize this and that is the
			// only waqy things are searched top-down
			int counterToUpperBundle = 0, counterToLowerBundle = 0;
			// Each edge goes to the horizontal or the diagonal duplicate, depending on which side
			// the neighbour is. When the neighbour is upper and the previous duplicate was upper
			// too, only the copy on the same line keeps the edge, and side edges to the other copy
			// are removed.
			foreach (EdgeTarget edgeBuffer in hMainVertex.GetWeightedNeighbours()){
				SearchVertex neighbour = (SearchVertex) edgeBuffer.GetTargetVertex();
				SearchVertexPair neighBourPair = neighbour._itsSearchVertexPair;
				//was not duplicated, is not duplicated: no special action needed
				if (neighbour.IsPortVertex || neighBourPair == hMainVertex._itsSearchVertexPair){
					//--counter: falls down e.g assume edge comes from above: then it there is an edge to a
					//higher position: we do not need to check this since it will be duplicated: so we have said: if the
					//duplication requires it, the edge will NOT be stored at the predecessor
					--oldSize;
				} else{
					//the following statements are true because projecting a diagonal vertical onto us
					//shifts the difference to the target by one in both dimensions
					if (neighBourPair.IsCloserToDuplicate(true, hMainVertex._itsSearchVertexPair)){
						++counterToUpperBundle;

						//if the duplicate with the same direction(we need not to fix a better match if it does not have the same direction)
						if (hDupIsCloser > 0){
							Debug.Assert(previousDuplicate.IsHorizontal);
							if (neighBourPair.IsLineCloserThan(false, previousDuplicate._itsSearchVertexPair)){
							//is closer to the other duplication -> remove in duplicationall edges
								graph.AddWeightedEdgeFromTo(hDup2Vertex, edgeBuffer.GetWeight(), neighbour, MakeZeroCrossingEdgesBidirection);
								graph.RemoveEdge(edgeBuffer);
								duplicateHorizontalofPair.RemoveSideEdgesTo(neighbour, true, graph);
							} else{
								graph.AddWeightedEdgeFromTo(hDupVertex, edgeBuffer.GetWeight(), neighbour, MakeZeroCrossingEdgesBidirection);
								graph.RemoveEdge(edgeBuffer);
								diagonalDuplicateOfDuplicateH.RemoveSideEdgesTo(neighbour, false, graph);
							}
						} else{
							// The side is still open, so both copies get the edge. The original
							// edge is removed so the neighbour is reached only through the copies.
							graph.AddWeightedEdgeFromTo(hDupVertex, edgeBuffer.GetWeight(), neighbour, MakeZeroCrossingEdgesBidirection);
							graph.AddWeightedEdgeFromTo(hDup2Vertex, edgeBuffer.GetWeight(), neighbour, MakeZeroCrossingEdgesBidirection);
							graph.RemoveEdge(edgeBuffer);
						}
						//we do not store the edges at the neighbour since this will be done at adjusting/searching the former neighbours
					} else{
						++counterToLowerBundle;
						if (hDupIsCloser < 0){
							Debug.Assert(previousDuplicate.IsHorizontal);
							if (neighBourPair.IsLineCloserThan(false,previousDuplicate._itsSearchVertexPair)){
								//in one line
								duplicateVerticalofPair.RemoveSideEdgesTo(neighbour, true, graph);
							} else{
							//is closer to the other duplication -> remove in duplicationall edges
								graph.AddWeightedEdgeFromTo(vSuccVertex, edgeBuffer.GetWeight(), neighbour, MakeZeroCrossingEdgesBidirection);
								graph.RemoveEdge(edgeBuffer);
								_itsSearchVertexPair.RemoveSideEdgesTo(neighbour, false, graph);
							}
						} else{
							// The original edge stays here. It is removed when the loop that
							// handles the neighbour reaches it.
							graph.AddWeightedEdgeFromTo(vSuccVertex, edgeBuffer.GetWeight(), neighbour, MakeZeroCrossingEdgesBidirection);
							//not removed here but in the loop that reaches the neighbour
						}
					}
				} //is not just simple traffic
			} //seach neighbourtraffic

			Debug.Assert(oldSize == counterToLowerBundle + counterToUpperBundle);


			// the case were the count is -1, this equals that a new help line is requested which will break the
			// algorithm lated on since it is not supported by the graph algorithm. an simple but not perfect implementation would be to add a neighbour edge along the direction
			// but here there will exist no neighbours anymore, since the edges are wrongly directed
			// a more sophisticated but imperfect aproach may be to look for a direction orthogonal to the requested direction
			// and chose that, and only if that is not available, drop the help line at all.
			// what remains to be shown |: it may have to be ensured that the pointers match up. but the result should indeed be
			// the result of a failed optimization 
			/////////////////////////
			oldSize = vMainVertex.GetWeightedNeighbours().Count();
			counterToUpperBundle = 0;
			counterToLowerBundle = 0;
			// The same split for the vertical vertex, but with no port test: vertical vertices
			// never lead to ports directly.
			foreach (EdgeTarget edgeBuffer in vMainVertex.GetWeightedNeighbours()){
				SearchVertex neighbour = (SearchVertex) edgeBuffer.GetTargetVertex();
				SearchVertexPair neighBourPair = neighbour._itsSearchVertexPair;
				if (neighBourPair == vMainVertex._itsSearchVertexPair){
					//was not duplicated, is not duplicated: no special action needed
				} else{
					//the following statements are true because projecting a diagonal vertical onto us
					//shifts the difference to the target by one in both dimensions
					if (neighBourPair.IsCloserToDuplicate(false, hMainVertex._itsSearchVertexPair)){
						++counterToUpperBundle;
						if (vDupIsCloser > 0){
							Debug.Assert(! previousDuplicate.IsHorizontal);
							if (neighBourPair.IsLineCloserThan(true, previousDuplicate._itsSearchVertexPair)){
								//is closer to the other duplication -> remove in duplicationall edges
								graph.AddWeightedEdgeFromTo(hSuccVertex, edgeBuffer.GetWeight(), neighbour, MakeZeroCrossingEdgesBidirection);
								graph.RemoveEdge(edgeBuffer);
								duplicateHorizontalofPair.RemoveSideEdgesTo(neighbour, true, graph);
							} else{
								graph.AddWeightedEdgeFromTo(vDupVertex, edgeBuffer.GetWeight(), neighbour, MakeZeroCrossingEdgesBidirection);
								graph.RemoveEdge(edgeBuffer);
								duplicateVerticalofPair.RemoveSideEdgesTo(neighbour, false, graph);
							}
						} else{
							graph.AddWeightedEdgeFromTo(vDupVertex, edgeBuffer.GetWeight(), neighbour, MakeZeroCrossingEdgesBidirection);
							graph.AddWeightedEdgeFromTo(hSuccVertex, edgeBuffer.GetWeight(), neighbour, MakeZeroCrossingEdgesBidirection);
							graph.RemoveEdge(edgeBuffer);
						}
						//we do not store the edges at the neighbour since this will be done at adjusting/searching the former neighbours
					} else{
						++counterToLowerBundle;
						if (vDupIsCloser < 0){
							Debug.Assert(! previousDuplicate.IsHorizontal);
							if (neighBourPair.IsLineCloserThan(true, previousDuplicate._itsSearchVertexPair)){
								//in one line
								diagonalDuplicateOfDuplicateH.RemoveSideEdgesTo(neighbour, true, graph);
							} else{
								//is closer to the other duplication -> remove in duplicationall edges
								graph.AddWeightedEdgeFromTo(vDup2Vertex, edgeBuffer.GetWeight(), neighbour, MakeZeroCrossingEdgesBidirection);
								graph.RemoveEdge(edgeBuffer);
								_itsSearchVertexPair.RemoveSideEdgesTo(neighbour, false, graph);
							}
						} else{
							graph.AddWeightedEdgeFromTo(vDup2Vertex, edgeBuffer.GetWeight(), neighbour, MakeZeroCrossingEdgesBidirection);
							//not removed here but in the loop that reaches the neighbour
						}
					} //is not just simple traffic
				} //not the simply let through the head
			} //search neighbourtraffic
			// The sizes match when the help line runs both ways; otherwise one extra edge is
			// allowed.
			Debug.Assert(! (GetItsSearchCollect().GetItsHelpLine(true).Direction != EHelpLineDirectionType.both ||
				oldSize != counterToLowerBundle + counterToUpperBundle) || 
				(GetItsSearchCollect().GetItsHelpLine(true).Direction != EHelpLineDirectionType.both &&
					oldSize == counterToLowerBundle + counterToUpperBundle + 1));

			//the case were the count is -1, this equals that a new help line is requested which will break the
			//algorithm lated on since it is not supported by the graph algorithm

			///////////////////////////////////////

			//setting newlocation done

			//one of the new is the new predecessor or sibling of the current
			int hWouldBeDup = 10, vWouldBeDup = 10;

			//a duplication at this point is possible since we have nor yet adjusted the values
			//of the pair that must be used for creating the duplicated which lie along the path
			if (previousDuplicate == null){
				Debug.Assert(_itsSearchVertexPair.ItsVerticeCollect.GetItsHelpLine(true).Direction == EHelpLineDirectionType.both &&
					_itsSearchVertexPair.ItsVerticeCollect.GetItsHelpLine(false).Direction == EHelpLineDirectionType.low);
				Debug.Assert(! IsHorizontal);
				Debug.Assert(preTargetVertex != null && ! preTargetVertex.IsHorizontal);
				hWouldBeDup = 0;
			} else{
				Debug.Assert(preTargetVertex == null ||
					(! (previousDuplicate.IsHorizontal == preTargetVertex.IsHorizontal)));
				if (previousDuplicate.IsHorizontal){
					hWouldBeDup = (previousDuplicate._itsSearchVertexPair.IsCloserToDuplicate(true,_itsSearchVertexPair))
						? 1
						: 0;
					//0: entspricht pair: dup: this wird mit wert 0 verrechnet
				} else{
					vWouldBeDup = (previousDuplicate._itsSearchVertexPair.IsCloserToDuplicate(false,_itsSearchVertexPair))
						? 1
						: 0;
				}
			}


			// Debug.Assert(false) marks this branch as unreachable in debug builds. The asserts
			// after it only describe the expected state.
			if (preTargetVertex == null){
				Debug.Assert(false);
				Debug.Assert(_itsSearchVertexPair.ItsVerticeCollect.GetItsHelpLine(true).Direction ==
					EHelpLineDirectionType.both &&
					_itsSearchVertexPair.ItsVerticeCollect.GetItsHelpLine(false).Direction ==
					EHelpLineDirectionType.high);
				Debug.Assert(IsHorizontal);
				Debug.Assert(previousDuplicate != null && (! previousDuplicate.IsHorizontal));
				hWouldBeDup = 0;
			} else{
				Debug.Assert(previousDuplicate == null || (! (previousDuplicate.IsHorizontal == preTargetVertex.IsHorizontal)));
				if (preTargetVertex.IsHorizontal){
					if (preTargetVertex.IsPortVertex){
						//ok, horizontal has same height as start port: so we know its the starting edge
						hWouldBeDup = 0;
					} else{
						hWouldBeDup =
							(preTargetVertex._itsSearchVertexPair.IsCloserToDuplicate(true,_itsSearchVertexPair))
								? 1
								: 0;
					}
				} else{
					vWouldBeDup =
						(preTargetVertex._itsSearchVertexPair.IsCloserToDuplicate(false,_itsSearchVertexPair))
							? 1
							: 0;
				}
			}

			Debug.Assert(vWouldBeDup==0 || vWouldBeDup==1);
			Debug.Assert(hWouldBeDup==0 || hWouldBeDup==1);


			// update crossing values: done here since we have the new vertex values
			graph.AddWeightedEdgeFromTo(hDupVertex,vWouldBeDup*crossWeight,vSuccVertex,true);
			graph.AddWeightedEdgeFromTo(vDupVertex,hWouldBeDup*crossWeight,vDup2Vertex,true);
			//propagate turn information
			graph.AddWeightedEdgeFromTo(hMainVertex,-(vWouldBeDup-1)*crossWeight,hDup2Vertex,true);
			graph.AddWeightedEdgeFromTo(vMainVertex,-(hWouldBeDup-1)*crossWeight,hSuccVertex,true);

			//if can or has to be then split: in the resulting subpath, the pair may only have the current position since
			// the merged is either here (has to be done) or later(in former implementation this depended on condition,
			// now (after simplification - the relative merge effort within the pair is done always, thats no more wrapped within exceptions):
			// merge must be done always when leaving a neighbour or we are at the portals
			pathVertices.Add(duplicateHorizontalofPair.GetVertex(true));
			pathVertices.Add(duplicateHorizontalofPair.GetVertex(false));

			// The copy with this vertex's orientation carries the route on.
			return duplicateHorizontalofPair.GetVertex(IsHorizontal);
		}


		/// <summary>
		/// Splits a straight-through pair into a single duplicate, ordered after the original in
		/// the axis orthogonal to travel. Edges are moved as in the bend case, and a crossWeight
		/// edge links the original and the duplicate on the orthogonal line.
		/// </summary>
		public SearchVertex MakePairDuplicationAndAdaptRelIndexWithoutBend(
			GraphForAstar<SearchVertex> graph, 
			SearchVertex previousVertex, 
			SearchVertex previousDuplicate,
			float bendWeight,
			float crossWeight,
			List<SearchVertex> pathVerticesInklInterlevel, 
			SameRelPosSet mustHaveSameRelPos){
			// With no previous duplicate, the route must start at a port; otherwise it must not.
			Debug.Assert(previousDuplicate != null || previousVertex.IsPortVertex);
			Debug.Assert(previousDuplicate == null || ! previousVertex.IsPortVertex);
			Debug.Assert(previousDuplicate == null || previousVertex.IsHorizontal == previousDuplicate.IsHorizontal);
			Debug.Assert(previousDuplicate == null || 
				(previousVertex._itsSearchVertexPair.ItsVerticeCollect == previousDuplicate._itsSearchVertexPair.ItsVerticeCollect));
		
			SearchVertexPair duplicate = new SearchVertexPair(
				_itsSearchVertexPair.ItsVerticeCollect, graph, bendWeight, _itsSearchVertexPair.HasBendEdge());

			// The duplicate takes over the original's forward list in the axis it is moved along,
			// and a copy of it in the other axis. The original's forward pointer then points only
			// to the duplicate.
			if (IsHorizontal){
				duplicate.RelXOrderPointerForward = GetFlatClonedList(_itsSearchVertexPair.RelXOrderPointerForward);
				AddXBackwardPointerTarget(duplicate.RelXOrderPointerForward, duplicate);
				duplicate.RelYOrderPointerForward = _itsSearchVertexPair.RelYOrderPointerForward;
				ReplaceYBackwardPointerTargetBy(duplicate.RelYOrderPointerForward, _itsSearchVertexPair, duplicate);
				duplicate.RelXOrderPointerBackward = GetFlatClonedList(_itsSearchVertexPair.RelXOrderPointerBackward);
				AddXForwardPointerTarget(duplicate.RelXOrderPointerBackward, duplicate);
				duplicate.RelYOrderPointerBackward = new List<SearchVertexPair>{_itsSearchVertexPair};
				_itsSearchVertexPair.RelYOrderPointerForward = new List<SearchVertexPair>{duplicate};
			} else{
				duplicate.RelXOrderPointerForward = _itsSearchVertexPair.RelXOrderPointerForward;
				ReplaceXBackwardPointerTargetBy(duplicate.RelXOrderPointerForward, _itsSearchVertexPair, duplicate);
				duplicate.RelYOrderPointerForward = GetFlatClonedList(_itsSearchVertexPair.RelYOrderPointerForward);
				AddYBackwardPointerTarget(duplicate.RelYOrderPointerForward, duplicate);
				duplicate.RelXOrderPointerBackward = new List<SearchVertexPair>{_itsSearchVertexPair};
				duplicate.RelYOrderPointerBackward = GetFlatClonedList(_itsSearchVertexPair.RelYOrderPointerBackward);
				AddYForwardPointerTarget(duplicate.RelYOrderPointerBackward, duplicate);
				_itsSearchVertexPair.RelXOrderPointerForward = new List<SearchVertexPair>{duplicate};
			}
			duplicate.SetRelXPosIdentical(this);
			duplicate.SetRelYPosIdentical(this);
			// The shift is orthogonal to travel: a horizontal vertex moves in Y.
			duplicate.IncreaseRelPos(!IsHorizontal);

			// to keep the vertex group connected:
			mustHaveSameRelPos.Add(duplicate.GetVertex(IsHorizontal));


			// clean edges
			// needs to be done here, since we need edges from duplicated vertexes as well
			// just add new edges, the caller will clean the lists

			//save the vertexes first so all needs adjustments can be isolated in a procedural block
			SearchVertex hMainVertex = duplicate.GetVertex(true);
			SearchVertex vMainVertex = duplicate.GetVertex(false);

			SearchVertex hHoldingVertex = _itsSearchVertexPair.GetVertex(true);
			SearchVertex vHoldingVertex = _itsSearchVertexPair.GetVertex(false);

			

			//that vertex the pair that will preceed the previous vertex on path, only used to avoid edge duplication
			//remander: it false(ois not above): edges downwards
			int hDupIsCloser;
			int oldSize;
			int counterToUpperBundle, counterToLowerBundle;
			if (IsHorizontal){
				//this is only useful if we are moving in direction of the vertical -so we are orthogonal to the 
				// pair partner and if we are not at initial stage.

				if (previousDuplicate == null){
					hDupIsCloser = 0;
				} else{
					Debug.Assert(previousDuplicate.IsHorizontal);
					if (previousDuplicate._itsSearchVertexPair.IsCloserToDuplicate(true,_itsSearchVertexPair)){
						hDupIsCloser = 1;
					} else{
						hDupIsCloser = -1;
					}
				}

				oldSize = hHoldingVertex.GetWeightedNeighbours().Count();
				counterToUpperBundle = 0; 
				counterToLowerBundle = 0;

				// if the pair partner has neighbours which are at the other side than us: we are higher: then we now are higher too, a situation that is not wanted
				foreach (EdgeTarget edgeBuffer in hHoldingVertex.GetWeightedNeighbours()){
					SearchVertex neighbour = (SearchVertex) edgeBuffer.GetTargetVertex();
					SearchVertexPair neighBourPair = neighbour._itsSearchVertexPair;
					//was not duplicated, is not duplicated: no special action needed

					if (neighbour.IsPortVertex || neighBourPair == hHoldingVertex._itsSearchVertexPair){
						--oldSize;
					} else{
						//the following statements are true because projecting a diagonal vertical onto us
						//shifts the difference to the target by one in both dimensions
						if (neighBourPair.IsCloserToDuplicate(true,hHoldingVertex._itsSearchVertexPair)){
							++counterToUpperBundle;

							//if we came up
							if (hDupIsCloser > 0){
								Debug.Assert(previousDuplicate.IsHorizontal);
								if (neighBourPair.IsLineCloserThan(false, previousDuplicate._itsSearchVertexPair)){
									//target is in the same tract as the duplicate
									duplicate.RemoveSideEdgesTo(neighbour, true, graph);
								} else{
									//is closer to the other duplication -> remove in duplicationall edges
									graph.AddWeightedEdgeFromTo(hMainVertex, edgeBuffer.GetWeight(), neighbour, MakeZeroCrossingEdgesBidirection);
									graph.RemoveEdge(edgeBuffer);
									_itsSearchVertexPair.RemoveSideEdgesTo(neighbour, false, graph);
								}
							} else{
								graph.AddWeightedEdgeFromTo(hMainVertex, edgeBuffer.GetWeight(), neighbour, MakeZeroCrossingEdgesBidirection);
								//not removed here but in the nested loop below which reaches the neighbour
							}
						} else{
							++counterToLowerBundle;
							if (hDupIsCloser < 0){
								if (neighBourPair.IsLineCloserThan(false,previousDuplicate._itsSearchVertexPair)){
									duplicate.RemoveSideEdgesTo(neighbour, true, graph);
								} else{
									//is closer to the other duplication -> remove in duplicationall edges
									graph.AddWeightedEdgeFromTo(hMainVertex, edgeBuffer.GetWeight(), edgeBuffer.GetTargetVertex(), MakeZeroCrossingEdgesBidirection);
									graph.RemoveEdge(edgeBuffer);
									_itsSearchVertexPair.RemoveSideEdgesTo(neighbour, false, graph);
								}

							} else{
								graph.AddWeightedEdgeFromTo(hMainVertex, edgeBuffer.GetWeight(), edgeBuffer.GetTargetVertex(), MakeZeroCrossingEdgesBidirection);
								//not removed here but in the nested loop below which reaches the neighbour
							}
						}
					} //is not just simple traffic
				} //find total traffic

				Debug.Assert((oldSize == counterToLowerBundle + counterToUpperBundle));

				oldSize = vHoldingVertex.GetWeightedNeighbours().Count();
				counterToUpperBundle = 0; 
				counterToLowerBundle = 0;
				// again: this is for the parallel branch, so our vertexes are separated by one orthogonal
				// plane to us (visualized: the top-down display) 
				// if we are coming from top
				foreach (EdgeTarget edgeBuffer in vHoldingVertex.GetWeightedNeighbours()){
					SearchVertex neighbour = (SearchVertex) edgeBuffer.GetTargetVertex();
					SearchVertexPair neighBourPair = neighbour._itsSearchVertexPair;
					//was not duplicated, is not duplicated: no special action needed
					if (neighBourPair == vHoldingVertex._itsSearchVertexPair){
						//if target is due to duplication located higher, it is originally only upper and we do not
						//decrease the vertical-counter since the was no original edge
						continue;
					}
					//was duplicated, is duplicated:


					//the following statements are true because projecting a diagonal vertical onto us
					//shifts the difference to the target by one in both dimensions
					if (neighBourPair.IsCloserToDuplicate(false,vHoldingVertex._itsSearchVertexPair)){
						++counterToUpperBundle;	
						//to not reach the opposite beam and protect the main beam by a cascading sideEdge:
						graph.AddWeightedEdgeFromTo(vMainVertex, edgeBuffer.GetWeight(), neighbour, MakeZeroCrossingEdgesBidirection);
						graph.RemoveEdge(edgeBuffer);
					} else{
						++counterToLowerBundle;
						//if we came down, check the direction of the edges and say: if our current edge is higher that all edges that do not reach as income edges might be directed to the upper duplicate (sideEdge)
						// if they are located (orthogonal to the drawing) lower
					} //is not just simple traffic
				} //not the simply let through the head

				Debug.Assert((! (GetItsSearchCollect().GetItsHelpLine(true).Direction != EHelpLineDirectionType.both ||
					oldSize != counterToLowerBundle + counterToUpperBundle)) ||
					(GetItsSearchCollect().GetItsHelpLine(true).Direction != EHelpLineDirectionType.both &&
					oldSize == counterToLowerBundle + counterToUpperBundle + 1));

				//what's about the order of the other two lines: we only change the order of the
				//vertical which is not allowed because we could cross the other transition at this point
				// better we raise the prio of the upper line: which will result in an additional 0-weight edge in this vertical direction
				// to keep both lines exactly at the former level and hold all bisections at their place of detection
				//the result checks pointers out so that the changes maintain the same order but just this edge is shifted in horizontal direction
				//but the upper line will come later. which is good since then its much easier to find
				// and the crossing will not appear in the horizontal path but right where it starts.

			} else{ //vertical
				if (previousDuplicate == null){
					hDupIsCloser = 0;
				} else{
					Debug.Assert(! previousDuplicate.IsHorizontal);
					if (previousDuplicate._itsSearchVertexPair.IsCloserToDuplicate(false, _itsSearchVertexPair)){
						hDupIsCloser = 1;
					} else{
						hDupIsCloser = -1;
					}
				}

				oldSize = hHoldingVertex.GetWeightedNeighbours().Count();
				counterToUpperBundle = 0; 
				counterToLowerBundle = 0;

				// if the pair partner has neighbours which are at the other side than us: we are higher: then we now are higher too, a situation that is not wanted
				foreach (EdgeTarget edgeBuffer in hHoldingVertex.GetWeightedNeighbours()){
					SearchVertex neighbour = (SearchVertex) edgeBuffer.GetTargetVertex();
					SearchVertexPair neighBourPair = neighbour._itsSearchVertexPair;
					//was not duplicated, is not duplicated: no special action needed

					if (neighbour.IsPortVertex || neighbour.ItsSearchVertexPair == hHoldingVertex._itsSearchVertexPair){
						--oldSize;
					} else{
						neighBourPair = neighbour._itsSearchVertexPair;
						//the following statements are true because projecting a diagonal vertical onto us
						//shifts the difference to the target by one in both dimensions
						if (neighBourPair.IsCloserToDuplicate(true,hHoldingVertex._itsSearchVertexPair)){
							++counterToUpperBundle;
							graph.AddWeightedEdgeFromTo(hMainVertex, edgeBuffer.GetWeight(), edgeBuffer.GetTargetVertex(), MakeZeroCrossingEdgesBidirection);
							graph.RemoveEdge(edgeBuffer);
						} else{
							++counterToLowerBundle;
						}

					} //is not just simple traffic
				} //find total traffic

				Debug.Assert((oldSize == counterToLowerBundle + counterToUpperBundle));

				oldSize = vHoldingVertex.GetWeightedNeighbours().Count();
				counterToUpperBundle = 0; 
				counterToLowerBundle = 0;
				// For a vertical route, the vertical edges use the previous duplicate to choose
				// the same-line copy, like the horizontal case of the bend method.
				foreach (EdgeTarget edgeBuffer in vHoldingVertex.GetWeightedNeighbours()){
					SearchVertex neighbour = (SearchVertex) edgeBuffer.GetTargetVertex();
					SearchVertexPair neighBourPair = neighbour._itsSearchVertexPair;
					if (neighBourPair == vHoldingVertex._itsSearchVertexPair){
						continue;
					}
					//the following statements are true because projecting a diagonal vertical onto us
					//shifts the difference to the target by one in both dimensions
					if (neighBourPair.IsCloserToDuplicate(false,vHoldingVertex._itsSearchVertexPair)){
						++counterToUpperBundle;	
						//remove side-edge if we did not use it
						if (hDupIsCloser > 0){
							if (neighBourPair.IsLineCloserThan(true, previousDuplicate._itsSearchVertexPair)){
								duplicate.RemoveSideEdgesTo(neighbour, true, graph);
							} else{
								//is closer to the other duplication -> remove in duplicationall edges
								graph.AddWeightedEdgeFromTo(vMainVertex, edgeBuffer.GetWeight(), neighbour, MakeZeroCrossingEdgesBidirection);
								graph.RemoveEdge(edgeBuffer);
								_itsSearchVertexPair.RemoveSideEdgesTo(neighbour, false, graph);
							}
						} else{//nothing to, since the edge is shared (expolits 0-crossing) and will be found by the loop run
							//mark the edge as a duplicator which might cause unwanted cleaning actions, but we require it:
							graph.AddWeightedEdgeFromTo(vMainVertex, edgeBuffer.GetWeight(), neighbour, MakeZeroCrossingEdgesBidirection);
							//not removed here but in the loop that reaches the neighbour
						}
					} else{
						++counterToLowerBundle;
						//mark the edge as duplicator or try to find a better way
						if (hDupIsCloser < 0){
							if (neighBourPair.IsLineCloserThan(true, previousDuplicate._itsSearchVertexPair)){
								duplicate.RemoveSideEdgesTo(neighbour, true, graph);
							} else{
								graph.AddWeightedEdgeFromTo(vMainVertex, edgeBuffer.GetWeight(), neighbour, MakeZeroCrossingEdgesBidirection);
								graph.RemoveEdge(edgeBuffer);
								_itsSearchVertexPair.RemoveSideEdgesTo(neighbour, false, graph);
							}
						} else{
							graph.AddWeightedEdgeFromTo(vMainVertex, edgeBuffer.GetWeight(), neighbour, MakeZeroCrossingEdgesBidirection);

						}
					}
				} //not the simply let through the head

				Debug.Assert((! (GetItsSearchCollect().GetItsHelpLine(true).Direction != EHelpLineDirectionType.both ||
					oldSize != counterToLowerBundle + counterToUpperBundle)) ||
					(oldSize == counterToLowerBundle + counterToUpperBundle + 1));
			} //vertical

			// Links the orthogonal halves of the original and the duplicate at crossWeight, so
			// using both costs one crossing.
			if (IsHorizontal){
				graph.AddWeightedEdgeFromTo(vHoldingVertex,crossWeight,vMainVertex,true);
			} else{
				graph.AddWeightedEdgeFromTo(hHoldingVertex,crossWeight,hMainVertex,true);
			}
			//setting new location done
			pathVerticesInklInterlevel.Add(duplicate.GetVertex(IsHorizontal));
			return duplicate.GetVertex(IsHorizontal);
		}




		/// <summary>
		/// Shallow copy: the list is new, but the pairs in it are shared. Null stays null.
		/// </summary>
		private List<SearchVertexPair> GetFlatClonedList(List<SearchVertexPair> list){
			if (list == null){
				return null;
			}
			return new List<SearchVertexPair>(list);
		}

		/// <summary>
		/// These helpers skip null lists, so a pair without neighbours in that direction needs no
		/// special handling.
		/// </summary>
		private void AddXForwardPointerTarget(List<SearchVertexPair> pointerList, SearchVertexPair adding){
			if (pointerList != null){
				foreach (SearchVertexPair buffer in pointerList){
					buffer.AddXForwardPointerTarget(adding);
				}
			}
		}
		private void AddXBackwardPointerTarget(List<SearchVertexPair> pointerList, SearchVertexPair adding){
			if (pointerList != null){
				foreach (SearchVertexPair buffer in pointerList){
					buffer.AddXBackwardPointerTarget(adding);
				}
			}
		}
		private void AddYForwardPointerTarget(List<SearchVertexPair> pointerList, SearchVertexPair adding){
			if (pointerList != null){
				foreach (SearchVertexPair buffer in pointerList) {
					buffer.AddYForwardPointerTarget(adding);
				}
			}
		}
		private void AddYBackwardPointerTarget(List<SearchVertexPair> pointerList, SearchVertexPair adding){
			if (pointerList != null){
				foreach (SearchVertexPair buffer in pointerList) {
					buffer.AddYBackwardPointerTarget(adding);
				}
			}
		}
		
		private void ReplaceXBackwardPointerTargetBy(List<SearchVertexPair> pointerList, SearchVertexPair toBeReplaced, SearchVertexPair replacement){
			if (pointerList != null){
				foreach (SearchVertexPair buffer in pointerList) {
					buffer.ReplaceXBackwardPointerTargetBy(toBeReplaced, replacement);
				}
			}
		}
		private void ReplaceYBackwardPointerTargetBy(List<SearchVertexPair> pointerList, SearchVertexPair toBeReplaced, SearchVertexPair replacement){
			if (pointerList != null){
				foreach (SearchVertexPair buffer in pointerList) {
					buffer.ReplaceYBackwardPointerTargetBy(toBeReplaced, replacement);
				}
			}
		}
		
		/// <summary>
		/// Records the stored predecessor as the vertex of realSuccessorPair with the orientation
		/// of the A* predecessor of previousVertex. Nothing is stored when that predecessor is
		/// null.
		/// </summary>
		public void StorePredecessor(SearchVertex previousVertex, SearchVertexPair realSuccessorPair, bool comesFromBendAndDoesNotNeedToBeSplit){
			Debug.Assert(_itsStoredPathProceedingSearchVertex == null);
			// der aufgerufenhe muss entscheiden ob er =/= null oder nur noch gesplittet auszufüheren ist
			SearchVertex preSuccessor = previousVertex.GetUnstoredPrecedingVertex();
			if (preSuccessor != null){
				if (comesFromBendAndDoesNotNeedToBeSplit){
					//ok, actually the vertex is no longer split since the successor is still in the same relative position
					// we may  duplicate the pair anyway since the vertex will may get a direction shift but this still will not affect the
					// bend: so no one of the two vertexes won't be changed
					Debug.Assert(false);
					_itsStoredPathProceedingSearchVertex = realSuccessorPair.GetVertex(preSuccessor.IsHorizontal);
					GetPairPartner()._itsStoredPathProceedingSearchVertex = this;
					//also must keep the SAME in pairs! - we changed only the successor-arowdown-stacked additional vertice
				}else{
					_itsStoredPathProceedingSearchVertex = realSuccessorPair.GetVertex(preSuccessor.IsHorizontal);
				}
			}

		}

		public void StorePredecessorForPathReaching(SearchVertex nextVertex, bool comesFromBendAndDoesNotNeedToBeSplit){
			Debug.Assert(_itsStoredPathProceedingSearchVertex == null || _itsStoredPathProceedingSearchVertex == nextVertex);
			// At a bend the chain goes this vertex → its pair partner → nextVertex, so walking
			// back passes through both orientations of the cell.
			if (comesFromBendAndDoesNotNeedToBeSplit){
				//ok, actually the vertex is no longer split since the successor is still in the same relative position
				// we may  duplicate the pair anyway since the vertex will may get a direction shift but this still will not affect the
				// bend: so no one of the two vertexes won't be changed
				_itsStoredPathProceedingSearchVertex = GetPairPartner();
				GetPairPartner()._itsStoredPathProceedingSearchVertex = nextVertex;
				//also must keep the SAME in pairs! - we changed only the successor-arowdown-stacked additional vertice
			}else{
				_itsStoredPathProceedingSearchVertex = nextVertex;
			}

		}
		
		public void StorePredecessorForInPorts(SearchVertexPair realSuccessorPair){
			Debug.Assert(IsPortVertex);
			Debug.Assert(! (realSuccessorPair == null));
			Debug.Assert(_itsStoredPathProceedingSearchVertex == null);
			// An in-port's successor is always the horizontal vertex of the pair.
			_itsStoredPathProceedingSearchVertex = realSuccessorPair.GetVertex(true);
		}

		public void StorePredecessorForOutPortsPrevious(SearchVertex outVertex){
			Debug.Assert(outVertex.IsPortVertex);
			Debug.Assert(_itsStoredPathProceedingSearchVertex == null);
			_itsStoredPathProceedingSearchVertex = outVertex;
		}

		public void StoreBendPredecessorAtPair(){
			SearchVertex pairPartner = GetPairPartner();
			Debug.Assert(pairPartner._itsStoredPathProceedingSearchVertex == null);
			pairPartner._itsStoredPathProceedingSearchVertex = this;
		}

		/// <summary>
		/// The pair partner is the vertex of the same cell with the other orientation. Not valid
		/// for port vertices.
		/// </summary>
		public SearchVertex GetPairPartner(){
			return _itsSearchVertexPair.GetVertex(!IsHorizontal);
		}

		public double GetPosInklDirectionShift(bool isXcoordinate){
			return _itsSearchVertexPair.ItsVerticeCollect.GetPosInklDirektionShift(isXcoordinate);
		}

		public int GetItsArrayCoordinate(bool isXcoordinate){
			return _itsSearchVertexPair.ItsVerticeCollect.GetItsArrayCoordinate(isXcoordinate);
		}

		public double GetDrawingXPos(){
			return _itsSearchVertexPair.GetDrawingXPos();
		}

		public double GetDrawingYPos(){
			return _itsSearchVertexPair.GetDrawingYPos();
		}


		/// <summary>
		/// Removes edges to ports and edges pointing to higher (or lower) array coordinates along
		/// this vertex's own axis. Edges to equal coordinates are kept.
		/// </summary>
		public void RemoveEdges(bool toHigherPos, GraphForAstar<SearchVertex> graph){
			Debug.Assert(! IsPortVertex);
			IEnumerable<EdgeTarget> edges = GetWeightedNeighbours();
			foreach (EdgeTarget edgeBuffer in edges){
				SearchVertex target = (SearchVertex)edgeBuffer.GetTargetVertex();
				// Each removal calls graph.RemoveEdge while the neighbour sequence is still being
				// read. This only works if GetWeightedNeighbours returns a snapshot, which cannot
				// be checked here.
				if (target.IsPortVertex || (toHigherPos && GetItsArrayCoordinate(IsHorizontal) < target.GetItsArrayCoordinate(IsHorizontal)) || 
					(!toHigherPos && GetItsArrayCoordinate(IsHorizontal) > target.GetItsArrayCoordinate(IsHorizontal))){
					graph.RemoveEdge(edgeBuffer);
				}
			}
		}

		public override string ToString(){
			if (IsPortVertex){
				return base.ToString() + " is port-vertex";
			}
			return base.ToString() + 
				"Coordinate: (" + GetDrawingXPos() + "/" + GetDrawingYPos() + ")" +
				"RelPos: " + _itsSearchVertexPair.GetRelPos(!IsHorizontal);
		}

		/// <summary>
		/// Port vertices add no weight to incoming edges; grid vertices take it from their collect,
		/// per orientation.
		/// </summary>
		public override float GetAdditionalWeightsForInEdges(){
			if (IsPortVertex){
				return 0;
			}
			return (float) GetItsSearchCollect().GetAdditionalWeightsForInEdges(IsHorizontal);
		}

		/// <summary>
		/// Distance of the route from its help line: a horizontal vertex is measured by |RelYPos|,
		/// a vertical one by |RelXPos|.
		/// </summary>
		public int AbsolutRelPos(){
			if (IsHorizontal){
				return Math.Abs(RelYPos);
			}
			return Math.Abs(RelXPos);
		}

		public IHelpLine GetHelpLine(){
			Debug.Assert(! IsPortVertex);
			return _itsSearchVertexPair.ItsVerticeCollect.GetItsHelpLine(IsHorizontal);
		}

		public double GetXdrawingCoordinateForDiagonal(){
			Debug.Assert(IsHorizontal);
			return _itsSearchVertexPair.ItsVerticeCollect.GetXdrawingCoordinateForDiagonal();
		}

		private void RemoveItsPortEdges(GraphForAstar<SearchVertex> graph){
			Debug.Assert(IsPortVertex);
			foreach (EdgeTarget edge in GetWeightedNeighbours()){
				graph.RemoveEdge(edge);
			}
		}

		public bool HasDownMove(){
			return _itsSearchVertexPair.ItsVerticeCollect.HasDownMove();
		}

		/// <summary>
		/// will get no neighbours and the sorrounding will be overtaken and saved in the PathPRedecessor -Edges of the pathVertices.
		/// </summary>
		public void RemoveItsPortEdgesAndAddPathVertices(
			GraphForAstar<SearchVertex> graph, 
			List<SearchVertex> pathVerticesInklInterlevel,
			List<SearchVertex> pathVerticesThatNeedNotBeDuplicatedInFuture){
			Debug.Assert(IsPortVertex);

			RemoveItsPortEdges(graph);
			ItsPortVertex.AddPathVertices(graph, pathVerticesInklInterlevel, pathVerticesThatNeedNotBeDuplicatedInFuture);
		}

		/// <summary>
		/// A self-reference marks the vertex as having a predecessor without having a real one.
		/// RemoveFakePredecessor asserts the same self-reference before clearing it.
		/// </summary>
		public void SetFakePredecessor(){
			Debug.Assert(_itsStoredPathProceedingSearchVertex == null);
			_itsStoredPathProceedingSearchVertex = this;
		}
		public void RemoveFakePredecessor(){
			Debug.Assert(_itsStoredPathProceedingSearchVertex == this);
			_itsStoredPathProceedingSearchVertex = null;
		}

		/// <summary>
		/// Removes only the first edge to targetVertex. Returns false when there is none.
		/// </summary>
		public bool RemoveNonBendEdge(SearchVertex targetVertex, GraphForAstar<SearchVertex> graph){
			foreach (EdgeTarget edge in GetWeightedNeighbours()){
				if (edge.GetTargetVertex() == targetVertex){
					graph.RemoveEdge(edge);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Works out from previousDuplicate which side the route came from. Among same-orientation
		/// neighbours on that side, it removes their onward edges when the two ends disagree about
		/// being at or beyond the route's level. Edges whose ends agree are kept.
		/// </summary>
		public void RemoveEdgesToEnsureThatOnlyPointsAboveRespBelowFromDirectionOfPrevious(SearchVertex previousDuplicate, GraphForAstar<SearchVertex> graph){
			SearchVertex previousVertexOfPath = previousDuplicate.ItsSearchVertexPair.GetVertex(IsHorizontal);
			int absolutPosOfActualVertex = AbsolutRelPos();
			int absolutPositionOfPreviousVertex = previousVertexOfPath.AbsolutRelPos();
			// since we know what vertex we came from, we know that all edges that come from the same direction
			// are only allowed to point upwards.

			IEnumerable<EdgeTarget> outEdges = GetWeightedNeighbours();
			List<SearchVertex> neighbours = new List<SearchVertex>();
			SearchVertex buffer, buffer2;

			EdgeTarget edgeBuffer1, edgeBuffer2;

			IEnumerable<EdgeTarget> tempEdges;
			if (previousVertexOfPath.ItsSearchVertexPair.IsAbove(IsHorizontal,ItsSearchVertexPair)){
				bool thatIsAbove, otherNeighbourIsAbove, actualIsAbove, neighbourIsAbove;
				foreach (EdgeTarget outEdge in outEdges){
					edgeBuffer1 = outEdge;
					buffer = (SearchVertex)edgeBuffer1.GetTargetVertex();
					if (buffer.IsHorizontal == IsHorizontal){
						if (buffer.ItsSearchVertexPair.IsAbove(IsHorizontal, ItsSearchVertexPair)){
							neighbours.Add(buffer);
						}
					}
				}
				foreach (SearchVertex buffer1 in neighbours){
					buffer = buffer1;
					tempEdges = buffer.GetWeightedNeighbours();
					foreach (EdgeTarget edge in tempEdges){
						edgeBuffer2 = edge;
						buffer2 = (SearchVertex)edgeBuffer2.GetTargetVertex();
						if (buffer2.IsHorizontal == IsHorizontal){ // edge to an orthogonal vertex
							if (buffer.ItsSearchVertexPair.IsAbove(IsHorizontal,buffer2.ItsSearchVertexPair)){
								//compare both depending on their relativ position to us, wether wether they are above ourself
								thatIsAbove = buffer.ItsSearchVertexPair.IsAbove(! IsHorizontal, previousVertexOfPath.ItsSearchVertexPair);
								otherNeighbourIsAbove = buffer2.ItsSearchVertexPair.IsAbove(! IsHorizontal, ItsSearchVertexPair);
								// The path vertex's level is the comparison point for the first
								// hop, and this vertex's level for the second. Both use >=, so a
								// vertex at exactly the same level counts as above.
								actualIsAbove = buffer.AbsolutRelPos() >= absolutPositionOfPreviousVertex;
								neighbourIsAbove = buffer2.AbsolutRelPos() >= absolutPosOfActualVertex;
								Debug.Assert(buffer.ItsSearchVertexPair.IsAbove(! IsHorizontal, previousVertexOfPath.ItsSearchVertexPair) ==
									buffer2.ItsSearchVertexPair.IsAbove(! IsHorizontal, ItsSearchVertexPair) ==
									(buffer.AbsolutRelPos() >= absolutPositionOfPreviousVertex == buffer2.AbsolutRelPos() >= absolutPosOfActualVertex));
								if (buffer.AbsolutRelPos() >= absolutPositionOfPreviousVertex !=
									buffer2.AbsolutRelPos() >= absolutPosOfActualVertex){
									//only disaccordant edges have to be corrected by action here
									graph.RemoveEdge(edgeBuffer2);
								} else{
									// nothing needed to, both are in agreement
								}
							}
						}
					}
				}
			} else{
				// The mirror case: only neighbours below are checked.
				Debug.Assert(! previousVertexOfPath.ItsSearchVertexPair.IsAbove(IsHorizontal,ItsSearchVertexPair));
				foreach (EdgeTarget outEdge in outEdges){
					edgeBuffer1 = outEdge;
					buffer = (SearchVertex)edgeBuffer1.GetTargetVertex();
					if (buffer.IsHorizontal == IsHorizontal){
						if (! buffer.ItsSearchVertexPair.IsAbove(IsHorizontal, ItsSearchVertexPair)){
							neighbours.Add(buffer);
						}
					}
				}
				//we know now that each one of these our neigbours has an edge below usself
				foreach (SearchVertex buffer1 in neighbours){
					buffer = buffer1;
					tempEdges = buffer.GetWeightedNeighbours();
					foreach (EdgeTarget edge in tempEdges){
						edgeBuffer2 = edge;
						buffer2 = (SearchVertex)edgeBuffer2.GetTargetVertex();
						if (buffer2.IsHorizontal == IsHorizontal){ // edge to an orthogonal vertex
							if (! buffer.ItsSearchVertexPair.IsAbove(IsHorizontal,buffer2.ItsSearchVertexPair)){
								//compare both depending on their relativ position to us, wether wether they are above ourself
								Debug.Assert(buffer.ItsSearchVertexPair.IsAbove(! IsHorizontal, previousVertexOfPath.ItsSearchVertexPair) ==
										buffer2.ItsSearchVertexPair.IsAbove(! IsHorizontal, ItsSearchVertexPair) ==
										(buffer.AbsolutRelPos() >= absolutPositionOfPreviousVertex == buffer2.AbsolutRelPos() >= absolutPosOfActualVertex));
								if (buffer.AbsolutRelPos() >= absolutPositionOfPreviousVertex !=
										buffer2.AbsolutRelPos() >= absolutPosOfActualVertex){
									//only disaccordant edges have to be corrected by action here
									graph.RemoveEdge(edgeBuffer2);
								} else{
									// nothing needed to, both are in agreement
								}
							}
						}
					}
				}
			}
		}
	}
}
