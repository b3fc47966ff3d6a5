/*
 * Defines the public contracts between the line-routing code and its callers, in two parallel
 * families: logic lines and assembly lines. Each family has a block that reports its bounds, a
 * port tied to its block, and a connection that joins an out-port to an in-port and receives
 * computed points through CreateNewBendPoint (and, for assembly lines, CreateBranchPoint). Each
 * family also has a consumer that callers fill with AddConnection (and AddBlock for logic lines),
 * configure through properties, and then ask to DetermineLines. The generic Common interfaces hold
 * what both families share, and the enums select the calculation, column and overlap modes the
 * consumers expose.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Drawing;
using lib.SD.LineAlgorithm.Data;
using lib.SD.LineAlgorithm.HelpLines;
using lib.SD.LineAlgorithm.Helper;
using lib.SD.LineAlgorithm.HelperAssembly;
using lib.SD.LineAlgorithm.HelperCommon;

namespace lib.SD.LineAlgorithm.Contracts
{
  public enum ELogicLineOverlappingType
  {
    OverlappingBlocksAreForbidden,
    NoSuccesfullConnectionDrawingReturnsNullAtConnection
  }
  
  public enum AssemblyLineCalculationTypeEnum
  {
    AllVerticalLinesHaveSameHorizontalDistance,
    UpRespDownLinesHaveSameHorizontalDistance
  }

  public enum LogicLineCalculationTypeEnum
  { 
    ForTheLogicEditor, 
    ForTheTopologicalView
  }

  public enum ColumnTypeEnum{
    ShowAllColumns,
    ShowFirst,
    ShowSecond            
  }

  /// <summary>
  /// TBlock and TConnection are contravariant, so a consumer built for a general connection type
  /// can stand in where one for a more specific type is expected; TBlockPort stays invariant.
  /// </summary>
  public interface IConsumerLineAlgCommon<in TBlock, TBlockPort, in TConnection>
    where TBlock : IBlockForLineAlgCommon
    where TBlockPort : IBlockPortForLineAlgCommon<TBlock>
    where TConnection : IConnectionForLineAlgCommon<TBlock, TBlockPort>
  {
    void AddConnection(TConnection connection);
    bool RemoveConnection(TConnection connection);
    void Clear();
    bool OptimizePositionsEtc();
  }

  public interface IConsumerLogicLineAlg : IConsumerLineAlgCommon<IBlockForLineAlg, IBlockPortForLineAlg, IConnectionForLineAlg>
  {
    void AddBlock(IBlockForLineAlg block);
    bool RemoveBlock(IBlockForLineAlg block);
    /// <summary>
    /// Both DetermineLines variants use CouldNotCalculateLinesException as their return type, so
    /// callers must inspect the returned value.
    /// </summary>
    CouldNotCalculateLinesException DetermineLines();
    CouldNotCalculateLinesException DetermineLinesByOptimizingConnectionOrdering();
    System.Drawing.Size CalculationArea { get; set; }
    int BlockBorderSize { get; set; }
    float BendWeight { get; set; }    
    float CrossWeight { get; set; }
    float ParallelWeight { get; set; }
    float MaxAndInitialDistanceBetweenLines { get; set; }
    LogicLineCalculationTypeEnum LogicLineCalculationType { get; set; }
    ELogicLineOverlappingType LogicLineOverlappingType { get; set; }
  }

  /// <summary>
  /// VerticalLineKoordinates implements this with LeftXPos equal to RightXPos, giving a zero-width
  /// rectangle.
  /// </summary>
  internal interface IRectangleKoordinates
  {
    int LeftXPos { get; }
    int RightXPos { get; }
    int UpperYPos { get; }
    int LowerYPos { get; }
  }

  public interface IBlockForLineAlgCommon
  {
    Rectangle GetBounds();
  }

  public interface IBlockForLineAlg : IBlockForLineAlgCommon
  {
    AvoidDistance GetAvoidDistance();
  }

  /// <summary>
  /// Has no members; the covariant TBlock ties each port type to its family's block type, so
  /// IBlockPortForLineAlg also counts as IBlockPortForLineAlgCommon&lt;IBlockForLineAlgCommon&gt;.
  /// </summary>
  public interface IBlockPortForLineAlgCommon<out TBlock>
    where TBlock : IBlockForLineAlgCommon
  {
  }

  public interface IBlockPortForLineAlg : IBlockPortForLineAlgCommon<IBlockForLineAlg>
  {
    /// <summary>
    /// ConnectionDistanceComparer adds this value to the block's GetBounds().Top to get the port's
    /// absolute y position.
    /// </summary>
    int GetYcoordinateRelativeToBlock();
    bool IsInPort();
    IBlockForLineAlg GetItsBlock();
  }

  public interface IConnectionForLineAlgCommon<TBlock, out TBlockPort>
    where TBlock : IBlockForLineAlgCommon
    where TBlockPort : IBlockPortForLineAlgCommon<TBlock>
  {
    TBlockPort GetItsOutPort();
    TBlockPort GetItsInPort();    
  }

  public interface IConnectionForLineAlg : IConnectionForLineAlgCommon<IBlockForLineAlg, IBlockPortForLineAlg>
  {
    void CreateNewBendPoint(PointCollection linePoints);
    void CreateNewBendPoint(float x1, float y1);
  }

  public interface IConsumerAssemblyLineAlg : IConsumerLineAlgCommon<IBlockForAssemblyLineAlg, IBlockPortForAssemblyLineAlg, IConnectionForAssemblyLineAlg>
  {
    CouldNotCalculateLinesException DetermineLines();
    double VerticalAssemblyDistance { get; set; }
    double MinimalHorizontalLineDistance { get; set; }    
    AssemblyLineCalculationTypeEnum AssemblyLineCalculationType { get; set; }
    ColumnTypeEnum ColumnType { get; set; }    
  }

  public interface IBlockPortForAssemblyLineAlg : IBlockPortForLineAlgCommon<IBlockForAssemblyLineAlg>
  {
    /// <summary>
    /// ComparerViaHorizontalInPortPosition orders connections by the Y of this point.
    /// </summary>
    System.Windows.Point RelativeCoordinate { get; }
  }

  public interface IBlockForAssemblyLineAlg : IBlockForLineAlgCommon  
  {
    void SetOrderIndex(int index);
  }

  public interface IConnectionForAssemblyLineAlg : IConnectionForLineAlgCommon<IBlockForAssemblyLineAlg, IBlockPortForAssemblyLineAlg>
  {
    void CreateNewBendPoint(PointCollection linePoints);
    void CreateBranchPoint(PointCollection branchPoints, Nullable<System.Windows.Point> multicastSymbol);
    bool IsMulticast { get; }
  }

  public interface IAssemblyLine<TConnection> where TConnection : IConnectionForAssemblyLineAlg
  {
    IAssemblyLine<TConnection> GetPredecessorLineToOutPort();
    IAssemblyLine<TConnection> GetFirstSuccessorLineToInPort();
    IAssemblyLine<TConnection> GetSecondSuccessorLineToInPort();
    ICollection<TConnection> GetBelongingConnections();
    System.Windows.Point GetPointCloserToOutPort();
    System.Windows.Point GetPointCloserToInPort();
    System.Windows.Point IsBranchPoint();
  }
}
