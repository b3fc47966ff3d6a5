/*
 * Orders logic connections by a distance estimate between the blocks of their two ports, weighting
 * connections that run backward more heavily, so sorting puts short forward connections first.
 */
using System;
using System.Collections.Generic;
using lib.SD.LineAlgorithm.Contracts;

namespace lib.SD.LineAlgorithm.Helper
{
  /// <summary>
  /// Compares connections by the distance between the blocks of their ports.
  /// </summary>
  internal sealed class ConnectionDistanceComparer: IComparer<IConnectionForLineAlg>
  {    
    private static IComparer<IConnectionForLineAlg> _instance;

    public static IComparer<IConnectionForLineAlg> GetInstance()
    {
      if (_instance == null)
      {
        _instance = new ConnectionDistanceComparer();
      }
      return _instance;
    }

    public int Compare(IConnectionForLineAlg x, IConnectionForLineAlg y)
    {
      return PortDistance(x) - PortDistance(y);
    }

    private int PortDistance(IConnectionForLineAlg connection)
    {
      // Distance is measured from one block to the other.
      IBlockPortForLineAlg outPort = connection.GetItsInPort();
      // outRectangle belongs to the in-port's block and inRectangle to the out-port's block, so
      // xDist is the gap from the out-port block's right edge to the in-port block's left edge.
      IBlockPortForLineAlg inPort = connection.GetItsOutPort();
      IBlockForLineAlg outBlock = outPort.GetItsBlock();
      IBlockForLineAlg inBlock = inPort.GetItsBlock();
      System.Drawing.Rectangle outRectangle = outBlock.GetBounds();
      System.Drawing.Rectangle inRectangle = inBlock.GetBounds();
      int xDist = outRectangle.Left - inRectangle.Right;
      int yDist = Math.Abs(outRectangle.Top + outPort.GetYcoordinateRelativeToBlock() - (inRectangle.Top + inPort.GetYcoordinateRelativeToBlock())); 
      // A forward gap adds plainly: xDist 40 and yDist 10 give 50.
      if (xDist >= 0)
      {
        return xDist + yDist;
      }
      // Overlapping or reversed blocks double both parts: xDist -30 and yDist 10 give 2 * (10 +
      // 30) = 80.
      return (int)(2f * (yDist - xDist));
    }
  }
}
