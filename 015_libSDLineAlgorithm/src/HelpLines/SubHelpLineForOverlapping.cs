using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace lib.SD.LineAlgorithm.HelpLines
{
    /// <summary>
    /// Ein hilfsweise definierter Gatter-Teilabschnitt für den 'LineProvider'.
    /// Es ist entweder ein 'Stay' Gatter, die Funktion bleibt im Extrembereich stehen, ggf nur mit ein paar Werten - oder es ist ein Kurz-Umkehr-Gitter 'wird zu 'Stay', wenn es wiederholt verwendet wird.
    /// 
    /// Diese Kind-Klasse nimmt Line-Source mit unterschiedlicher Richtungsermächtigung an.
    /// </summary>
    internal class SubHelpLineForOverlapping : SubHelpLineCommon
    {
        /// <summary>
        /// Pairs a lower and an upper help line as one source; both fields hold the same line when
        /// the source points in only one direction.
        /// </summary>
        private struct SimpleLine
        {
            public IHelpLine LowerHelpLine;
            public IHelpLine UpperHelpLine;
        }

        /// <summary>
        /// Die zusammengetragenen Liniensource-Paare.
        /// </summary>
        private List<SimpleLine> _sourceCoordinates;

        /// <summary>
        /// The public constructor starts with exactly one source; further sources are appended
        /// through AddSource.
        /// </summary>
        internal SubHelpLineForOverlapping(IHelpLine lowerLineSource, IHelpLine upperLineSource)
        {
            _sourceCoordinates=new List <SimpleLine >();
            AddSource (lowerLineSource,upperLineSource );
        }

        /// <summary>
        /// Für den Split-Operator ergibt sich als neue Source hier eine Liste der SimpleLines, die dem Objekt zur Verfügung steht: 
        /// $ Meine bisherigen Quellkoordinaten! $ 
        /// </summary>
        /// <param name="lowerArrayRange"></param>
        /// <param name="higherArrayRange"></param>
        /// <param name="sourceCoordinates"></param>
        private SubHelpLineForOverlapping(int lowerArrayRange, int higherArrayRange, List<SimpleLine> sourceCoordinates)
        {
            // The split constructor takes over the ranges as given and checks in debug builds that
            // every source still touches them.
            Debug.Assert(lowerArrayRange <= higherArrayRange); 
            LowerArrayRange = lowerArrayRange;
            UpperArrayRange = higherArrayRange;
            _sourceCoordinates = sourceCoordinates;
            DebugAssertSourceCoordinatesAreInsideRange();
        }

        [Conditional("DEBUG")]
        private void DebugAssertSourceCoordinatesAreInsideRange()
        {
            foreach (var sourceHelpLine in _sourceCoordinates)
            {
                // A source counts as inside when its upper line is not below the range start and
                // its lower line is not above the range end, so a source may stick out on one
                // side.
                Debug.Assert(LowerArrayRange <= sourceHelpLine.UpperHelpLine.GetItsArrayCoordinate() &&
                             sourceHelpLine.LowerHelpLine.GetItsArrayCoordinate() <= UpperArrayRange);
            }
        }

        public sealed override void AddSource(IHelpLine lowerLineSource, IHelpLine upperLineSource)
        {
            // Either a low/high pair is given, or one line that is not of type both is passed
            // twice as lower and upper source.
            Debug.Assert(lowerLineSource.Direction == EHelpLineDirectionType.low && upperLineSource.Direction == EHelpLineDirectionType.high ||
                         lowerLineSource.Direction != EHelpLineDirectionType.both && upperLineSource == lowerLineSource);
            Debug.Assert(lowerLineSource.Coordinate <= upperLineSource.Coordinate);
            _sourceCoordinates.Add(new SimpleLine() { LowerHelpLine = lowerLineSource, UpperHelpLine = upperLineSource });
        }

        public override bool  SplitRespAdaptRange(int lowerBlockArrayCoordinate, int higherBlockArrayCoordinate,out ISubHelpLine newlyGeneratedSubLine)
        {
            Debug.Assert(lowerBlockArrayCoordinate < higherBlockArrayCoordinate); 
            Debug.Assert(LowerArrayRange <= UpperArrayRange); 

            // Touching counts as no overlap: a block ending exactly at LowerArrayRange or starting
            // at UpperArrayRange leaves the section unchanged and returns false.
            if (UpperArrayRange <= lowerBlockArrayCoordinate || LowerArrayRange >= higherBlockArrayCoordinate)
            {// Keine Überlappung. 
                newlyGeneratedSubLine = null;
                return false;
            }

            // Example: a range 2..10 and a block 4..6 give a higher part 6..10 and a lower part
            // 2..4; the block's borders stay in both parts.
            var lowerPosOfHigherInterval = Math.Max(higherBlockArrayCoordinate, LowerArrayRange);
            var higherPosOfLowerInterval = Math.Min(lowerBlockArrayCoordinate, UpperArrayRange);
            if (lowerPosOfHigherInterval <= UpperArrayRange)
            {// Wenn ein Anteil insgesamt (auch wenn nur 1 Position) oberhalb des unteren LineBlocks oder hinter diesem liegt:
                // Both parts are non-empty here, so the section is split into the existing object
                // (lower part) and a new one (higher part).
                if (higherPosOfLowerInterval >= LowerArrayRange)
                {// Fall: Trennbare Überlappung im Inneren des angestammten Abschnittes.
                 // Zuerst wird das HigherIntervall extrahiert.
                    List<SimpleLine> higherSourceList = _sourceCoordinates.Where(sourceHelpLine => sourceHelpLine.UpperHelpLine.GetItsArrayCoordinate() >= lowerPosOfHigherInterval).ToList();
                    SubHelpLineForOverlapping higherPartialArea;
                    if (higherSourceList.Count > 0)
                    {
                        // The higher part gets only the sources whose upper line reaches its
                        // start; with no such source no higher section is created.
                        higherPartialArea = new SubHelpLineForOverlapping(lowerPosOfHigherInterval, UpperArrayRange, higherSourceList);
                    }
                    else 
                    {
                        higherPartialArea = null;
                    }

                    // Der untere Teil wird aus dem bestehenden Objekt generiert.
                    UpperArrayRange = higherPosOfLowerInterval;
                    Debug.Assert(LowerArrayRange <= UpperArrayRange);
                    // This filter runs after the higher list was built, so a source spanning the
                    // block can end up in both parts.
                    _sourceCoordinates = _sourceCoordinates.Where(sourceHelpLine => sourceHelpLine.LowerHelpLine.GetItsArrayCoordinate() <= higherPosOfLowerInterval).ToList();
                    if (_sourceCoordinates.Count <= 0)
                    {
                        // If the lower part has lost all sources, this object takes over the
                        // higher part, so the caller never receives an object without a source.
                        if (higherPartialArea != null)
                        {// Im unteren Bereich ist nicht genug Source, also wird der Abschnitt jetzt von da weitergeführt.
                            LowerArrayRange = higherPartialArea.LowerArrayRange;
                            UpperArrayRange = higherPartialArea.UpperArrayRange;
                            _sourceCoordinates = higherPartialArea._sourceCoordinates;
                            higherPartialArea = null;
                        }
                    }

                    //Der obere Teilabschnitt kann eigenständig zurückgegeben werden.
                    newlyGeneratedSubLine = higherPartialArea;
                    return true;
                }
                else
                {// Fall:  Abtrennung eines vollständig oberhalb liegenden Abschnittes.
                    newlyGeneratedSubLine = null;
                    // The block covers the lower end, so only the part above it remains and this
                    // object moves its start up.
                    LowerArrayRange = lowerPosOfHigherInterval;
                    Debug.Assert(LowerArrayRange <= UpperArrayRange);
                    return true;
                }
            }

            // Fall:  Abtrennung eines vollständig darunterliegenden Abschnittes.
            Debug.Assert(higherPosOfLowerInterval >= LowerArrayRange);
            newlyGeneratedSubLine = null;
            UpperArrayRange = higherPosOfLowerInterval;
            Debug.Assert(LowerArrayRange <= UpperArrayRange);
            return true;
        }

        public override bool ContainsSource(IHelpLine uniquePortLineSource)
        {
            // Matches on the lower line only; the debug check requires a matching source to be a
            // one-line source with the same line as upper line.
            bool result = _sourceCoordinates.Any(simpleLine => simpleLine.LowerHelpLine == uniquePortLineSource);
            Debug.Assert(!result || _sourceCoordinates.Find(simpleLine => simpleLine.LowerHelpLine == uniquePortLineSource).UpperHelpLine == uniquePortLineSource);
            return result;
        }
    }
}
