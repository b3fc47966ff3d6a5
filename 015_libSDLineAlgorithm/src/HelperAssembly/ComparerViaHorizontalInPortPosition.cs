/*
 * Orders assembly connections ascending by the Y of their in-port's RelativeCoordinate, since
 * GetsItsCoordinate with false returns Y.
 */
using System.Collections.Generic;
using lib.SD.LineAlgorithm.Contracts;
using lib.SD.LineAlgorithm.HelperCommon;

namespace lib.SD.LineAlgorithm.HelperAssembly
{
  class ComparerViaHorizontalInPortPosition : IComparer<IConnectionForAssemblyLineAlg>
  {
    private static IComparer<IConnectionForAssemblyLineAlg> _instance;

    public static IComparer<IConnectionForAssemblyLineAlg> GetInstance()
    {
      if (_instance == null) {
        _instance = new ComparerViaHorizontalInPortPosition();
      }
      return _instance;
    }

    public int Compare(IConnectionForAssemblyLineAlg connectionOne, IConnectionForAssemblyLineAlg connectionTwo)
    {
      // Truncating the difference to int makes in-ports less than 1 apart tie; for example, Y 10.4
      // against 10.0 gives 0.
      return (int) (CommonStaticFunctions.GetsItsCoordinate(connectionOne.GetItsInPort(), false) - CommonStaticFunctions.GetsItsCoordinate(connectionTwo.GetItsInPort(), false));
    }
  }
}
