using System.Collections.Generic;
using lib.SD.LineAlgorithm.Contracts;
using lib.SD.LineAlgorithm.Data;
using lib.SD.LineAlgorithm.Helper;
using lib.SD.LineAlgorithm.HelperCommon;

namespace lib.SD.LineAlgorithm.HelpLines
{
  /// <summary>
  /// The numeric values 0, 1 and 2 are fixed; DirectionAsValue and ordering may depend on them.
  /// </summary>
  internal enum EHelpLineDirectionType { low = 0, both = 1, high = 2 };

  internal interface IHelpLine
  {
    EHelpLineDirectionType Direction { get; }
    /// <summary>
    /// In x or y direction.
    /// </summary>
    int Coordinate { get; }

    int DirectionAsValue { get; }

    /// <summary>
    /// Is defined by subclasses.
    /// </summary>
    int GetItsArrayCoordinate();
    /// <summary>
    /// Gets the cordinate as int. This method ignores the direction.
    /// </summary>
    int GetPos();
    /// <summary>
    /// Just compares if two HelpLines have an equal position.
    /// </summary>
    int Compare(IHelpLine helpLineTwo);
    /// <summary>
    /// Position including an offset derived from Direction, so lines at the same coordinate but
    /// with different directions can be told apart.
    /// </summary>
    double GetPosInklDirektionShift();
    ISubHelpLine GetSubHelpLine(IHelpLine uniquePortLineSource);
    IEnumerable<ISubHelpLine> GetSubHelpLines();
    void SetMaximalDistanceBeforeNeighbourOptimisation(int maxRelPos, DrawParameterContainer drawParameters);
    /// <summary>
    /// Returns the lower reachable coordinate.
    /// </summary>
    double GetLowerReachableCoordinate();
    /// <summary>
    /// Returns the higher reachable coordinate.
    /// </summary>
    double GetHigherReachableCoordinate();
    void AddSource(IHelpLine lowerLineSource, IHelpLine upperLineSource);
    void SetArrayCoordinate(int itsArrayCoordinate, int maxArrayCoordinateForSubLines);
    void Blocks(IHelpLine lowerBlockHelpLine, IHelpLine higherBlockHelpLine);
    /// <summary>
    /// Checks, if at least one subHelpLine exixsts with the given coordinate.
    /// </summary>
    bool CoordinateExists(IHelpLine helpLineForCoordinate);
    /// <summary>
    /// Checks whether sub help lines cover the range between the two given lines.
    /// </summary>
    bool LineIsCovered(IHelpLine lowerHelpLine, IHelpLine higherhelpLine);
  }
}
