/*
 * Extension helpers that read an assembly port's relative coordinate on one axis and compare the
 * positions of two ports.
 */
using lib.SD.LineAlgorithm.Contracts;

namespace lib.SD.LineAlgorithm.HelperCommon
{
  static class CommonStaticFunctions
  {
    internal static double GetsItsCoordinate(this IBlockPortForAssemblyLineAlg blockPort, bool inXdirection)
    {
      if (inXdirection)
      {
        return blockPort.RelativeCoordinate.X;
      }
      return blockPort.RelativeCoordinate.Y;
    }

    internal static bool ForDebugHasSamePortCoordinate(this IBlockPortForAssemblyLineAlg firstPort, IBlockPortForAssemblyLineAlg secondPort)
    {
      // Uses exact double equality on both X and Y, so ports at (1, 2) and (1, 2.0001) count as
      // different.
      return GetsItsCoordinate(firstPort, true) == GetsItsCoordinate(secondPort, true) && GetsItsCoordinate(firstPort, false) == GetsItsCoordinate(secondPort, false);
    }
  }
}
