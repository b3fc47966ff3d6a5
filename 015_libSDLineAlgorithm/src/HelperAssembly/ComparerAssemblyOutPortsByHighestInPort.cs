/*
 * Orders assembly out-ports ascending by the value GetsItshighestInCoordinate(false) returns,
 * through one lazily created shared comparer.
 */
using System.Collections.Generic;
using lib.SD.LineAlgorithm.DataAssembly;
namespace lib.SD.LineAlgorithm.HelperAssembly
{
  class ComparerAssemblyOutPortsByHighestInPort : IComparer<AssemblyOutPort>
  {
    private static IComparer<AssemblyOutPort> _instance;

    public static IComparer<AssemblyOutPort> GetInstance()
    {
      if (_instance == null) {
        _instance = new ComparerAssemblyOutPortsByHighestInPort();
      }
      return _instance;
    }

    public int Compare(AssemblyOutPort assemblyOutPortOne, AssemblyOutPort assemblyOutPortTwo)
    {
      // The double difference is truncated to int, so values closer than 1 compare as equal: 3.7
      // and 3.2 give 0.
      return (int) (assemblyOutPortOne.GetsItshighestInCoordinate(false) - assemblyOutPortTwo.GetsItshighestInCoordinate(false));
    }
  }
}
