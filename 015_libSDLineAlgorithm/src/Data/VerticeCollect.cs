using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Text;
using lib.SD.Graph.Data;
using lib.SD.LineAlgorithm.HelpLines;

namespace lib.SD.LineAlgorithm.Data
{
    /// <summary>
    /// Zusammenfassendes Objekt zu zwei sich gegenseitig schneidenden Helf-Linien.
    /// Für die X-Y-Helf-Linie existieren je ein Such-Vertex, quasi rechts von der X-Linie (eigentlich aber gleiche Koordinaten) je ein im Vergleich hoher-Differztial-Such-Vertex.
    /// </summary>
    internal class VerticeCollect
    {
        /// <summary>
        /// Kleiner Wert zur Berücksichtigung von Rundungsfehlern. 
        /// </summary>
        private const double Epsilon = 0.0001;


        /// <summary>
        /// Gewichtung der positiven Distanz bei der Betrachtung der parallelen Linien. Muss > 1 sein, sonst ist kein Partner bevorzugt.
        /// </summary>
        private const int ParallelPowerWeight = 2;

        /// <summary>
        /// Wenn die Distanz zum Partner 0 ist, wird durch diesen Divisor korrigiert die Anfangs-Distanz als Referenz genutzt.
        /// </summary>
        private const int ParallelDistancezeroDivisor = 4;

        /// <summary>
        /// Das zugehörige Such-Vertex-Paar.
        /// </summary>
        private SearchVertexPair _searchVertexPair;
 
        /// <summary>
        /// The horizontal help line gives this crossing its Y values; the vertical one gives its X
        /// values.
        /// </summary>
        private readonly IHelpLine _itsHoriHelpLine;

        private readonly IHelpLine _itsVertHelpLine;
 
        private readonly LogicLineAlg _itsLogicLineAlgCommon;

        /// <summary>
        /// Gibt an, aus welchen Richtungen Pfade an diesem HelpLine-Schnittpunkt ankommen.
        /// </summary>
        private int lineDirectionOfMaxRelPos = 0;

        #region DrawingParameter
        
        /// <summary>
        /// Der Streckungsfaktor in X-Richtung.
        /// </summary>
        private double _factorX = 0.0;

        /// <summary>
        /// Der Streckungsfaktor in Y-Richtung.
        /// </summary>
        private double _factorY = 0.0;

        /// <summary>
        /// Die Distanz, um welche die Linien in der X-Richtung bewegt werden sollen (Für den Kleinenabstand zum Block sind evtl mehrere notwendig.)
        /// </summary>
        private double _lineMovingDistanceX = 0.0;

        /// <summary>
        /// Die Distanz, um welche die Linien in der Y-Richtung bewegt werden sollen (Für den Kleinenabstand zum Block sind evtl mehrere notwendig.)
        /// </summary>
        private double _lineMovingDistanceY = 0.0;

        #endregion

        #region SearchpathCalculation

        /// <summary>
        /// Partnerlinien  in X-Richtung (Von links nach rechts)
        /// </summary>
        private VerticeCollect _leftPartner;
        /// <summary>
        /// Partnerlinien  in X-Richtung (Von rechts nach links)
        /// </summary>
        private VerticeCollect _rightPartner;
        /// <summary>
        /// Partnerlinien  in Y-Richtung (Von unten nach oben)
        /// </summary>
        private VerticeCollect _upperPartner;
        /// <summary>
        /// Partnerlinien  in Y-Richtung (Von oben nach unten)
        /// </summary>
        private VerticeCollect _downPartner;

        #endregion

        private int _maxRelYPos = 0;
        private int _maxRelXPos = 0;
        private bool _isXBlocker;
        private bool _isYBlocker;


        /// <summary>
        /// Factors start at zero, which means no drawing parameters are set yet (see
        /// HasDrawingParameter).
        /// </summary>
        public VerticeCollect(IHelpLine itsVertHelpLine, IHelpLine itsHoriHelpLine, LogicLineAlg itsLogicLineAlgCommon)
        {

            _itsHoriHelpLine = itsHoriHelpLine;
            _itsLogicLineAlgCommon = itsLogicLineAlgCommon;
            _itsVertHelpLine = itsVertHelpLine;
            ResetFactors();
        }

        /// <summary>
        /// Liefert null, wenn es keinen Lower-Partner gibt, sonst das VerticeCollect-Objekt mit dem nächst-kleineren Pos-Wert.
        /// 
        /// Der Parameter gibt den Suchstrahl-Richtungswert an.
        /// </summary>
        /// <returns></returns>
        public VerticeCollect GetLowerPartner(bool inXdirection)
        {
            // In X the lower partner is the left one; in Y it is the upper one, because lower Y
            // values lie further up.
            return inXdirection ? _leftPartner : _upperPartner;
        }

        /// <summary>
        /// Liefert null, wenn es keinen Higher-Partner gibt, sonst das VerticeCollect-Objekt mit dem nächst-höheren Pos-Wert.
        /// 
        /// Der Parameter gibt den Suchstrahl-Richtungswert an.
        /// </summary>
        /// <returns></returns>
        public VerticeCollect GetHigherPartner(bool inXdirection)
        {
            return inXdirection ? _rightPartner : _downPartner;
        }

        /// <summary>
        /// Erzeugt das Such-Vertex-Paar, verknüpft die vorhergehenden Partner und fügt die gewichteten Kanten zu diesen ein.
        /// </summary>
        /// <param name="previousX"></param>
        /// <param name="previousY"></param>
        /// <param name="graph"></param>
        /// <param name="blendWeight"></param>
        /// <param name="withBendEdges"></param>
        public void CreateInitialVertexPair(VerticeCollect previousX, VerticeCollect previousY, GraphForAstar<SearchVertex> graph, float blendWeight, bool withBendEdges)
        {
            // The vertex pair is created before partners are linked, so the edges below can reach
            // this object's vertices.
            _searchVertexPair = new SearchVertexPair(this, graph, blendWeight, withBendEdges);

            _leftPartner = previousX;
            previousX?.SetRightPartner(this);

            _upperPartner = previousY;
            previousY?.SetDownPartner(this);

            // The edge weight is the distance between the shifted positions, e.g. 30.5 minus 10.5
            // gives 20; previous crossings are expected to lie lower, so the weight is not
            // negative.
            if (previousX != null)
                graph.AddWeightedEdgeFromTo(_searchVertexPair.GetVertex(true),
                    (float) (GetPosInklDirektionShift(true) - previousX.GetPosInklDirektionShift(true)), 
                    previousX.GetInitialVertex(true),true);
            
            if (previousY != null)
                graph.AddWeightedEdgeFromTo(_searchVertexPair.GetVertex(false), 
                    (float) (GetPosInklDirektionShift(false) - previousY.GetPosInklDirektionShift(false)), 
                    previousY.GetInitialVertex(false),true);

        }

        /// <summary>
        /// Setzt den Partner in der Y-Richtung (nach unten).
        /// </summary>
        /// <param name="verticeCollect"></param>
        private void SetDownPartner(VerticeCollect verticeCollect)
        {
            _downPartner = verticeCollect;
        }

        /// <summary>
        /// Setzt den Partner in der X-Richtung (nach rechts).
        /// </summary>
        /// <param name="verticeCollect"></param>
        private void SetRightPartner(VerticeCollect verticeCollect)
        {
            _rightPartner = verticeCollect;
        }

        public SearchVertex GetInitialVertex(bool isHoriVertex)
        {
            return _searchVertexPair.GetVertex(isHoriVertex);
        }

        public double GetPosInklDirektionShift(bool isXcoordinate)
        {
            return isXcoordinate ? _itsVertHelpLine.GetPosInklDirektionShift() : _itsHoriHelpLine.GetPosInklDirektionShift();
        }

        public int GetItsArrayCoordinate(bool isXcoordinate)
        {
            return isXcoordinate ? _itsVertHelpLine.GetItsArrayCoordinate() : _itsHoriHelpLine.GetItsArrayCoordinate();
        }



        public IHelpLine GetItsHelpLine(bool isHorizontal)
        {
            return isHorizontal ? _itsHoriHelpLine : _itsVertHelpLine;
        }

        #region DebugFunctions


        /// <summary>
        /// Hängt den zu visualisierenden String an.
        /// </summary>
        public void  ForDebugGraphVisualisation(StringBuilder result)
        {
            result.Append("(").Append(_itsVertHelpLine.GetPos()).Append( "/").Append( _itsHoriHelpLine.GetPos()).Append( ") ");
            result.Append("[").Append(_itsVertHelpLine.GetItsArrayCoordinate()).Append("/").Append(_itsHoriHelpLine.GetItsArrayCoordinate()).Append("]    ");
            result.Append("(").Append(GetPosInklDirektionShift(true)).Append("/").Append( GetPosInklDirektionShift(false)).Append( ")");
            result.Append( " maxRelPos: ").Append( GetMaxRelPos(true) ).Append( "/").Append( GetMaxRelPos(false));
            result.Append( " factor: ").Append( GetFaktor(true)).Append( "/").Append( GetFaktor(false));
            result.AppendLine(); 
            var vertexPairCollection = GetItsVertexPairs();
            foreach (var searchVertexPair in vertexPairCollection)
                searchVertexPair.ForDebugGraphVisualisation(result);
        }

        /// <summary>
        /// Für den Debug-Informations-Aufruf dies Graphen: Diese Funktion trägt alle über die vorwärtsgerichteten Zeiger erreichbaren VertexPairs rekursiv zusammen 
        /// und gibt diese als HashSet zurück.
        /// </summary>
        /// <returns></returns>
        public ICollection<SearchVertexPair> GetItsVertexPairs()
        {
            var result = new HashSet<SearchVertexPair>();
            _searchVertexPair.AddForwardlyPointerReachableVertexPair(result);
            return result;
        }

        #endregion

        public void AddMaximalRelPointerReachableVertexPair(HashSet<SearchVertexPair> maxVertexPairs, bool inDirectionX)
        {
            _searchVertexPair.AddMaximalForwardlyPointerReachableVertexPair(maxVertexPairs, inDirectionX);
        }

        /// <summary>
        /// Übergibt alle Drehkanten, so dass sie aktiviert oder deaktiviert sind.
        /// </summary>
        public void BendManipulationOfVertexPairs(GraphForAstar<SearchVertex> graph, float bendWeight, bool activateBends)
        {
            ICollection<SearchVertexPair> vertexPairCollection = GetItsVertexPairs();//Ermittlung aller an diesem Knoten notwendigen  vertices
            foreach (var searchVertexPair in vertexPairCollection)                 // Jeweils für die  SearchVertices- Paare.
                searchVertexPair.BendManipulation(graph, bendWeight, activateBends);
        }

        #region Draw-Coordinaten

        /// <summary>
        /// Liefert die Zeichnungs-Koordinate zur relativen Position der Graph-Line
        /// im Draw-Bereich!!
        /// </summary>
        /// <returns></returns>
        public double GetDrawingCoordinate(bool inXDirection, int relPos)
        {
            if (inXDirection)
                return _itsVertHelpLine.Coordinate + _lineMovingDistanceX + _factorX*relPos;
            else
                return _itsHoriHelpLine.Coordinate + _lineMovingDistanceY + _factorY*relPos;
        }

        public bool HasDownMove()
        {
            // True when the line is moved further down than twice the factor; Epsilon keeps
            // rounding errors from counting as a move.
            return _lineMovingDistanceY +Epsilon < -2*_factorY;
        }

        public double GetXdrawingCoordinateForDiagonal()
        {
            Debug.Assert(_itsVertHelpLine.Direction != EHelpLineDirectionType.both);
            // Multiplying by 2 and then dividing by 2 keeps the value of DirectionAsValue, so the
            // diagonal is placed one factor step in the line's direction.
            return _itsVertHelpLine.Coordinate + _lineMovingDistanceX + _factorX*_itsVertHelpLine.DirectionAsValue*2/2;
        }

        #endregion

        #region Drawing-Hilfsfunktionen

        public void AdaptMaxRelPos(bool inXdirection, int value)
        {
            if (inXdirection)
            {
                // Negative relative positions are only allowed on low lines, positive ones only on
                // non-low lines.
                Debug.Assert(value >= 0 || _itsVertHelpLine.Direction == EHelpLineDirectionType.low);
                Debug.Assert(value <= 0 || _itsVertHelpLine.Direction != EHelpLineDirectionType.low);
                // The value with the largest magnitude is kept: Min for negative values, Max for
                // positive ones, so -3 after -1 gives -3.
                if (value < 0)
                {
                    _maxRelXPos = Math.Min(_maxRelXPos, value);
                }
                else
                {
                    _maxRelXPos = Math.Max(_maxRelXPos, value);
                }
            }
            else
            {
                Debug.Assert(value >= 0 || _itsHoriHelpLine.Direction == EHelpLineDirectionType.low);
                Debug.Assert(value <= 0 || _itsHoriHelpLine.Direction != EHelpLineDirectionType.low);
                // For a horizontal line of type both only the relative positions 2 and 4 are
                // accepted.
                Debug.Assert(_itsHoriHelpLine.Direction != EHelpLineDirectionType.both || value == 2 || value == 4);
                if (value < 0)
                {
                    _maxRelYPos = Math.Min(_maxRelYPos, value);
                }
                else
                {
                    _maxRelYPos = Math.Max(_maxRelYPos, value);
                }
            }
        }


        /// <summary>
        /// BEachtet, dass die Position von 'previous' und dieser Punkt verschieden sind, sonst führt der zugehörige Pfad dann im Kreis und ewig weiter.
        /// </summary>
        /// <param name="isHorizontal"></param>
        /// <param name="previousVertexCollect"></param>
        /// <param name="relPos"></param>
        public void SetPathDirection(bool isHorizontal, VerticeCollect previousVertexCollect, int relPos)
        {
            Debug.Assert(previousVertexCollect.GetItsHelpLine(!isHorizontal).GetItsArrayCoordinate() != GetItsHelpLine(!isHorizontal).GetItsArrayCoordinate());
            // The path comes from the lower side when the previous crossing has the smaller array
            // coordinate across the path.
            PathExists(isHorizontal, previousVertexCollect.GetItsHelpLine(!isHorizontal).GetItsArrayCoordinate() < GetItsHelpLine(!isHorizontal).GetItsArrayCoordinate(), relPos);
        }

        public void SetAsBlockerAndInitialRelPos(bool inXDirection, int initialRelPos)
        {
            if (inXDirection)
                _isXBlocker = true;
            else
                _isYBlocker = true;
            // A blocker keeps no passing lines; AllowsLinePassing returns false for this direction
            // from now on.
            _searchVertexPair.SetInitialRelPos(inXDirection, initialRelPos);
        }

        public bool ForDebugIsBlocker(bool inXDirection)
        {
            return inXDirection ? _isXBlocker : _isYBlocker;
        }

        public bool HasDrawingParameter(bool inXDirection)
        {
            return GetFaktor(inXDirection) > 0;
        }

        public int GetMaxRelPos(bool inXDirection)
        {
            return (inXDirection) ? _maxRelXPos : _maxRelYPos;
        }

        public int GetMaxRelPos(bool inXDirection, int currentMaxRelPos)
        {
            return inXDirection ? DetermineMaximalRelPos(_maxRelXPos, currentMaxRelPos) : DetermineMaximalRelPos(_maxRelYPos, currentMaxRelPos);
        }

        private int DetermineMaximalRelPos(int maxRelPos, int currentMaxRelPos)
        {
            // The sign of currentMaxRelPos chooses the side; with zero the stored value is
            // returned unchanged.
            if (currentMaxRelPos < 0)
            {
                Debug.Assert(maxRelPos <= 0);
                return Math.Min(maxRelPos, currentMaxRelPos);
            }

            if (currentMaxRelPos > 0)
            {
                Debug.Assert(maxRelPos >= 0);
                return Math.Max(maxRelPos, currentMaxRelPos);
            }


            return maxRelPos;
        }

        #region Drawing-Parameter-Calculations

        /// <summary>
        /// Übergibt je Richtung den Streckungsfaktor und die Verschiebung der Linie.
        /// </summary>
        /// <param name="inXdirection"></param>
        /// <param name="stretchFactor"></param>
        /// <param name="lineMovingDistance"></param>
        public void SetFinalDrawParameters(bool inXdirection, double stretchFactor, double lineMovingDistance)
        {
            if (inXdirection)
            {
                _factorX = stretchFactor;
                _lineMovingDistanceX = lineMovingDistance;
            }
            else
            {
                _factorY = stretchFactor;
                _lineMovingDistanceY = lineMovingDistance;
            }
        }

        /// <summary>
        /// Weil der Faktor nun auf einen Wert geendert worden ist, zB, weil eine besser referenzierte Einheit mit demselben Wert gestretch wurde, soll dies hier neu eingetragen
        /// und auch die Zeichnungs-Verschiebung erneuert werden.
        /// </summary>
        public void SetDrawParametersAtUpdate(bool inXdirection, double stretchFactor)
        {
            Debug.Assert(stretchFactor > 0);
            if (inXdirection)
            {
                _factorX =stretchFactor;
            }
            else
            {
                _factorY = stretchFactor;
            }

            DetermineLineMovingDistance(inXdirection);
        }

        /// <summary>
        /// Nimmt für eine Richtung die Parameter eines Referenz-VertexCollect-Objektes ab. So  entstehen Syncronisierte Linien.
        /// </summary>
        public void SetDrawParameters(bool inXdirection, VerticeCollect referenzVertexCollect)
        {
            if (inXdirection)
            {
                _factorX = referenzVertexCollect._factorX;
                _lineMovingDistanceX = referenzVertexCollect._lineMovingDistanceX;
            }
            else
            {
                _factorY = referenzVertexCollect._factorY;
                _lineMovingDistanceY = referenzVertexCollect._lineMovingDistanceY;
            }
        }

        internal bool SetDrawParameters(bool inXdirection, double stretchFactor, double lineMovingDistance)
        {
            Debug.Assert (stretchFactor >0 );
            if (inXdirection)
            {
                Debug.Assert(stretchFactor > 0);
                // In X the factor may be set only once; a second call would fail the debug check.
                Debug.Assert(GetFaktor(inXdirection) == 0);
                _factorX = stretchFactor;
                _lineMovingDistanceX = lineMovingDistance;
                return false;
            }
            // A negative Y factor marks a provisional value from a both-type vertical line; the
            // second call keeps the smaller of the two factors.
            if (_factorY < 0)
            {// Ein vorläufig negierter Stretch-Wert liegt vor: der kleinere der beiden Werte erhält das Übergewicht.
                Debug.Assert(GetItsHelpLine(true).Direction == EHelpLineDirectionType.both);
                // Example: the stored -5 and a new 3 give 3 with the new moving distance; the
                // stored -5 and a new 7 give 5 with the old distance.
                if (-_factorY > stretchFactor)
                {
                    _factorY = stretchFactor;
                    _lineMovingDistanceY = lineMovingDistance;
                }
                else
                {
                    _factorY = -_factorY;
                }
                return false;
            }

            Debug.Assert(_factorY == 0);
            if (GetItsHelpLine(true).Direction == EHelpLineDirectionType.both)
            {// Der neue  Stretch-Faktor wird vorläufig negiert übernommen.
                // Returns true only when a value was stored provisionally and another call has to
                // settle it.
                _factorY = -stretchFactor;
                _lineMovingDistanceY = lineMovingDistance;
                return true;
            }
            else
            {
                _factorY = stretchFactor;
                _lineMovingDistanceY = lineMovingDistance;
                return stretchFactor <0;
            }
            
        }

        /// <summary>
        /// Skaliert den Streckungsfaktor so, dass die maximale relative Position den erreichbaren Rand trifft.
        /// </summary>
        /// <param name="inXdirection"></param>
        /// <param name="reachableBorder"></param>
        internal bool  UpdateDrawParameters(bool inXdirection, double reachableBorder)
        {
            Debug.Assert((inXdirection && _factorX > 0) || (!inXdirection && _factorY >0));
            // Which side to scale to depends on whether the border lies above or below the line's
            // coordinate.
            var possible = GetRelativeMaxPelPos(inXdirection,GetCoordinate(inXdirection)<reachableBorder);
            if (possible != 0)
            {
                // Example: coordinate 100, border 130 and a reachable relative position 3 give a
                // factor of 10.
                SetFactor(inXdirection, (reachableBorder - GetCoordinate(inXdirection))/possible);
                DetermineLineMovingDistance(inXdirection);
                return true;
            }
            return false;
        }

        private void SetFactor(bool inXdirection, double value)
        {
            if (inXdirection)
                _factorX = value;
            else _factorY = value;
        }

        /// <summary>
        /// Liefert die erreichbare relative Position des Elementes in der entsprechenden Richtung.
        /// True für höhere Richtung, False für niedrigere Richtung.
        /// </summary>
        /// <param name="inXdirection"></param>
        /// <param name="inHigherDirection"></param>
        /// <returns></returns>
        internal int GetRelativeMaxPelPos(bool inXdirection, bool inHigherDirection)
        {
            //bei inXDirection: Die in Y-Richtung liegenden Steuer-Information wird für die Bezeichnung genutzt. 
            switch (GetItsHelpLine(!inXdirection).Direction)
            {
                case EHelpLineDirectionType.low:
                    return inHigherDirection ? 0 : GetMaxRelPos(inXdirection);

                case EHelpLineDirectionType.high:
                    return inHigherDirection ? GetMaxRelPos(inXdirection) : 0;

                case EHelpLineDirectionType.both:
                    if (inHigherDirection)
                    {
                        // For type both only 2 and 4 occur; only 4 leaves one spare step on each
                        // side.
                        if (GetMaxRelPos(inXdirection) > 2)
                        {
                            Debug.Assert(GetMaxRelPos(inXdirection) == 4);
                            return 1;
                        }
                        Debug.Assert(GetMaxRelPos(inXdirection) == 2);
                        return 0;
                    }
                    else
                    {
                        if (GetMaxRelPos(inXdirection) > 2)
                        {
                            Debug.Assert(GetMaxRelPos(inXdirection) == 4);
                            return -1;
                        }
                        Debug.Assert(GetMaxRelPos(inXdirection) == 2);
                        return 0;
                    }
            }
            Debug.Assert(false, "Unexpected extension of enum EHelpLineDirectionType.");
            return 0;
        }

        private void DetermineLineMovingDistance(bool isXPos)
        {
            if (isXPos)
                _lineMovingDistanceX = 0;
            else
            {
                if (GetItsHelpLine(true).Direction != EHelpLineDirectionType.both)
                    _lineMovingDistanceY = 0;
                else
                    DetermineLineMovingDistanceForPortLine();
                    
            }
        }

        private void DetermineLineMovingDistanceForPortLine()
        {
            // Port lines are centred: with a maximum of 4 the shift is -3 factors, with 2 it is -2
            // factors, so relative positions spread on both sides of the line.
            Debug.Assert(GetItsHelpLine(true).Direction == EHelpLineDirectionType.both);
            if (GetMaxRelPos(false) > 2)
            {
                Debug.Assert(GetMaxRelPos(false) == 4);
                _lineMovingDistanceY = -3 * _factorY;
            }
            else
            {
                Debug.Assert(GetMaxRelPos(false) == 2);
                _lineMovingDistanceY = -_factorY * 2;
            }
        }



        #endregion
        #endregion

        public double GetFaktor(bool inXDirection)
        {
            return inXDirection ? _factorX : _factorY;
        }

        public double GetLineMovingDistance(bool inXDirection)
        {
            return inXDirection ? _lineMovingDistanceX : _lineMovingDistanceY;
        }


        /// <summary>
        /// Die Array-Position der Hilfslinie in der angegebenen Richtung.
        /// </summary>
        /// <param name="inXdirection"></param>
        /// <returns></returns>
        public int GetArrayPos(bool inXdirection)
        {
            return GetItsHelpLine(!inXdirection).GetItsArrayCoordinate();
        }

        public int GetCoordinate(bool inXdirection)
        {
            return GetItsHelpLine(!inXdirection).Coordinate;
        }

        public bool AllowsLinePassing(bool inXdirection)
        {
            // A crossing lets lines pass only when it is no blocker and no path has taken a
            // relative position there.
            return inXdirection ? !_isXBlocker && _maxRelXPos == 0 : !_isYBlocker && _maxRelYPos == 0;
        }

        public override string ToString()
        {
            return "Pos: (" + GetCoordinate(true) + "/" + GetCoordinate(false) + ")   Array: " + GetArrayPos(true) + "/" +
                   GetArrayPos(false) + " Factor: " + GetFaktor(true) + "/" + GetFaktor(false);
        }

        public bool NeedsNoDrawingParameter(bool inXdirection)
        {
            return AllowsLinePassing(inXdirection);
        }

        public bool HasPathToHigherDirektion(bool inXdirection)
        {
            if (inXdirection)
            {
                // Bit layout: 1/2 for a path from the lower/higher side in X, 4/8 for the same at
                // the maximal position; the Y flags are the same shifted by 4 (16, 32, 64, 128).
                return (2 == (lineDirectionOfMaxRelPos & 2));
            }
            else
            {
                return (32 == (lineDirectionOfMaxRelPos & 32));
            }
        }

        public bool HasPathToLowerDirektion(bool inXdirection)
        {
            if (inXdirection)
            {
                return (1 == (lineDirectionOfMaxRelPos & 1));
            }
            else
            {
                return (16 == (lineDirectionOfMaxRelPos & 16));
            }
        }

        public bool HasNoMaxRelPath(bool inXdirection, bool toHigherDirektion)
        {
            if (inXdirection)
            {
                return toHigherDirektion ? (8 & lineDirectionOfMaxRelPos) != 8 : (4 & lineDirectionOfMaxRelPos) != 4;
            }
            else
            {
                return toHigherDirektion ? (128 & lineDirectionOfMaxRelPos) != 128 : (64 & lineDirectionOfMaxRelPos) != 64;
            }
        }

        private void PathExists(bool horizontal, bool fromLowerPos, int relPos)
        {
            int addValue = 1;
            // A horizontal path is offset in Y and a vertical one in X, so each compares with the
            // maximum of its own offset.
            if (relPos == (horizontal ? _maxRelYPos : _maxRelXPos)) addValue |= 4;
            if (!fromLowerPos) addValue <<=1;
            if (!horizontal) addValue <<=4;
                lineDirectionOfMaxRelPos |= addValue;
        }

        public double  GetDrawPosInclFreeSpace(bool isXPos, bool inHigherDirection)
        {
            switch (GetItsHelpLine(!isXPos).Direction)
            {
                case EHelpLineDirectionType.low:
                    // Gives the drawing coordinate one step beyond the outermost used position, so
                    // a neighbour keeps a free slot.
                    return inHigherDirection ? GetDrawingCoordinate(isXPos, -1) : GetDrawingCoordinate(isXPos, GetMaxRelPos(isXPos) - 1);

                case EHelpLineDirectionType.high:
                    return inHigherDirection ? GetDrawingCoordinate(isXPos, GetMaxRelPos(isXPos) + 1) : GetDrawingCoordinate(isXPos, 1);

                case EHelpLineDirectionType.both:
                    return inHigherDirection ? GetDrawingCoordinate(isXPos, GetMaxRelPos(isXPos) + 1) : GetDrawingCoordinate(isXPos, 1);
            }
            Debug.Assert(false, "Direction type was extended.");
            return 0;
        }

        public double GetAdditionalWeightsForInEdges(bool forHorizontalEdges)
        {
            Debug.Assert(_itsLogicLineAlgCommon.MaxAndInitialDistanceBetweenLines > 0);
            VerticeCollect partner;
            VerticeCollect partnerPartner = null;
            // The weight grows with the number of lines already drawn here; +2 keeps it above zero
            // when none are drawn.
            int maxRel = Math.Abs(GetMaxRelPos(!forHorizontalEdges))+2;
            switch (GetItsHelpLine(forHorizontalEdges).Direction)
            {
                case EHelpLineDirectionType.low:
                    partner = GetLowerPartner(!forHorizontalEdges);
                    if (partner ==  null)
                    {
                        return 0;
                    }
                    else
                    {
                        if (partner.GetItsHelpLine(forHorizontalEdges).Direction != EHelpLineDirectionType.low)
                        {
                            // A partner pointing in the other direction doubles the count, because
                            // both lines spread toward each other.
                            maxRel += Math.Abs(GetMaxRelPos(!forHorizontalEdges));
                        }
                    }
                    break;
                case EHelpLineDirectionType.high:
                    partner = GetHigherPartner(!forHorizontalEdges);
                    if (partner == null)
                    {
                        return 0;
                    }
                    else
                    {
                        if (partner.GetItsHelpLine(forHorizontalEdges).Direction != EHelpLineDirectionType.high)
                        {
                            maxRel += Math.Abs(GetMaxRelPos(!forHorizontalEdges));
                        }
                    }
                    break;
                case EHelpLineDirectionType.both:
                    // Both-type lines get no extra weight.
                    return 0;
                default:
                    Debug.Assert(false);
                    partner = null;
                    break;
             }


            Debug.Assert(partner != null);
            int dist = Math.Abs(GetCoordinate(!forHorizontalEdges) - partner.GetCoordinate( !forHorizontalEdges));
            if ((dist == 0))
            {// Für zwei Elemente darf keine Verbindung hergestellt werden, wenn sie und ihre zugehörigen Maximal-Elemente dieselben Abstandswerte haben.
                Debug.Assert((GetItsHelpLine(forHorizontalEdges).Direction == EHelpLineDirectionType.both && partner.GetItsHelpLine(forHorizontalEdges).Direction != EHelpLineDirectionType.both) || 
                    (partnerPartner != null && partnerPartner.GetItsHelpLine(forHorizontalEdges).Direction != EHelpLineDirectionType.both) ||
                    (partner.GetItsHelpLine(forHorizontalEdges).Direction == EHelpLineDirectionType.both && GetItsHelpLine(forHorizontalEdges).Direction != EHelpLineDirectionType.both));
                // Lines at the same coordinate would divide by zero; a quarter of the base
                // distance plus 1 is used instead.
                dist = 1 + (int)(_itsLogicLineAlgCommon.MaxAndInitialDistanceBetweenLines / ParallelDistancezeroDivisor);  // bei mehreren Paaren mit gleichem Wert ist die Priorität gleich. Es wird der Wert 1 addiert.
            }
            Debug.Assert(dist > 0);
            // Example: weight 1, maxRel 3, base distance 20 and dist 10 give (1*3*20/10)^2 = 36;
            // squaring makes closer partners cost much more.
            var result = Math.Pow(_itsLogicLineAlgCommon.ParallelWeight * maxRel * _itsLogicLineAlgCommon.MaxAndInitialDistanceBetweenLines / dist, ParallelPowerWeight);
            Debug.Assert(result >= 0);
            return result;
        }

        public void ResetFactors()
        {
            // Moving distances are left as they are; factors of zero count as no drawing
            // parameters set.
            _factorX = 0.0;
            _factorY = 0.0;
        }
    }
}
