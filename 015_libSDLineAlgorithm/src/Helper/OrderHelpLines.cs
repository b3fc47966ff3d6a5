/*
 * Adapts IHelpLine.Compare to IComparer, ordering help lines by position alone; GetInstance lazily
 * creates one shared instance.
 */
using System.Collections.Generic;
using lib.SD.LineAlgorithm.HelpLines;

namespace lib.SD.LineAlgorithm.Helper
{
  class OrderHelpLines: IComparer<IHelpLine>
  {
    private static IComparer<IHelpLine> _instance;

    public static IComparer<IHelpLine> GetInstance()
    {
      if (_instance == null)
      {
        _instance = new OrderHelpLines();
      }
      return _instance;
    }

    public int Compare(IHelpLine helpLineOne, IHelpLine helpLineTwo)
    {
      return helpLineOne.Compare(helpLineTwo);
    }

  }
}
