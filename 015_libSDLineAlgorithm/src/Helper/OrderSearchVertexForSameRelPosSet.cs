using System.Collections.Generic;
using System.Diagnostics;
using lib.SD.LineAlgorithm.Data;

namespace lib.SD.LineAlgorithm.Helper
{
  class OrderSearchVertexForSameRelPosSet : IComparer<SearchVertex>
  {
    private static IComparer<SearchVertex> _instance;

    public static IComparer<SearchVertex> GetInstance()
    {
      if (_instance == null)
      {
        _instance = new OrderSearchVertexForSameRelPosSet();
      }
      return _instance;
    }

    /// <summary>
    /// Compares just the coordinate perpendicular to the help line.
    /// </summary>
    /// <param name="x">first object to compare</param>
    /// <param name="y">second object to compare</param>
    public int Compare(SearchVertex x, SearchVertex y)
    {
      Debug.Assert(y != null && x != null);
      Debug.Assert(x.IsHorizontal == y.IsHorizontal);
      Debug.Assert(y.GetItsArrayCoordinate(!x.IsHorizontal) == x.GetItsArrayCoordinate(!x.IsHorizontal));
      return x.ItsSearchVertexPair.Compare(x.IsHorizontal, y.ItsSearchVertexPair);
    }
  }
}
