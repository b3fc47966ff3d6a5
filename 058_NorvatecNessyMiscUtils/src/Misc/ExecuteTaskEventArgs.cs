/*
 * Event data for one iteration of PeriodicTaskExecutor: the zero-based iteration number and a copy
 * of the executor's parameters. A handler that sets Cancel, inherited from CancelEventArgs, makes
 * the executor stop after this iteration.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Norvatec.Nessy.Misc.Utils.Misc
{
  public sealed class ExecuteTaskEventArgs : CancelEventArgs
  {
    private readonly uint _iteration;
    private readonly IDictionary<string, object> _parameters;

    public ExecuteTaskEventArgs(IDictionary<string, object> parameters, uint iteration)
    {
      _iteration = iteration;
      _parameters = parameters;
    }



    public uint Iteration
    {
      get
      {
        return _iteration;
      }
    }

    public IDictionary<string, object> Parameters
    {
      get
      {
        return _parameters;
      }
    }



    public override string ToString()
    {
      return StringHelper.SafeFormat("{0} parameters", Parameters.Count);
    }
  }
}
