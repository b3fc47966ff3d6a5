/*
 * Repeatedly raises ExecuteTask on a thread-pool thread, pausing ExecutionPause milliseconds
 * between calls, until Stop is called or a handler sets Cancel. A Guid token in _threadId marks
 * the current run. Start creates the token and queues the loop, Stop clears it, and the loop exits
 * once the field no longer holds its own token. Named parameters, including the pause, live in a
 * locked dictionary, and each iteration receives a copy of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;

namespace Norvatec.Nessy.Misc.Utils.Misc
{
  public class PeriodicTaskExecutor : Component
  {
    private const int DefaultExecutionPause = 100;
    private const string ExecutionPauseParameter = "ExecutionPause";

    private readonly object _lock = new object();
    private readonly Dictionary<string, object> _parameters = new Dictionary<string, object>();
    private Guid? _threadId;

    public PeriodicTaskExecutor()
    {
      ExecutionPause = DefaultExecutionPause;
    }

    public PeriodicTaskExecutor(IContainer container)
      : this()
    {
      if (container != null)
        container.Add(this);
    }



    [Description("The pause (in ms) between the calls of the task.")]
    [Category("Data")]
    [DefaultValue(DefaultExecutionPause)]
    public int ExecutionPause
    {
      get
      {
        object value = GetParameter(ExecutionPauseParameter);
        // A stored value must be an int, or this cast throws.
        return value != null ? (int) value : DefaultExecutionPause;
      }
      set
      {
        SetParameter(ExecutionPauseParameter, value);
      }
    }



    public bool IsRunning
    {
      get
      {
        lock (_lock)
        {
          return _threadId != null;
        }
      }
    }

    protected override void Dispose(bool disposing)
    {
      try
      {
        Stop();
      }
      finally
      {
        base.Dispose(disposing);
      }
    }

    public object GetParameter(string name)
    {
      lock (_lock)
      {
        object value;
        _parameters.TryGetValue(name, out value);
        return value;
      }
    }

    /// <summary>
    /// Returns the value being replaced, or null when the name was new.
    /// </summary>
    public object SetParameter(string name, object value)
    {
      lock (_lock)
      {
        if (_parameters.ContainsKey(name))
        {
          object oldValue = _parameters[name];
          _parameters[name] = value;
          return oldValue;
        }

        _parameters.Add(name, value);
        return null;
      }
    }

    protected virtual void OnExecuteTask(ExecuteTaskEventArgs args)
    {
      EventHelper.Fire(ExecuteTask, this, args);
    }

    public bool Start()
    {
      if (_threadId == null)
      {
        lock (_lock)
        {
          // Checked again inside the lock so that two concurrent Start calls cannot both queue a
          // loop.
          if (_threadId == null)
          {
            _threadId = Guid.NewGuid();

            bool result = ThreadPool.QueueUserWorkItem(
              ThreadFunc, _threadId);

            // If the pool refuses the work item, clearing the token leaves the executor not
            // running.
            if (!result)
              _threadId = null;

            return result;
          }
        }
      }

      return false;
    }

    public bool Stop()
    {
      if (_threadId != null)
      {
        lock (_lock)
        {
          if (_threadId != null)
          {
            // Only clears the token and does not wait. The loop may still finish its current task
            // call and its pause before it notices.
            _threadId = null;
            return true;
          }
        }
      }

      return false;
    }

    private void ThreadFunc(object state)
    {
      Guid id = ((Guid?) state).Value;
      uint iteration = 0;

      while (_threadId == id)
      {
        Dictionary<string, object> localParams;
        lock (_lock)
        {
          // Handlers get a copy, so later SetParameter calls do not change the parameters of an
          // iteration already running.
          localParams = new Dictionary<string, object>(_parameters);
        }

        ExecuteTaskEventArgs args = new ExecuteTaskEventArgs(localParams, iteration++);
        OnExecuteTask(args);

        if (args.Cancel)
        {
          lock (_lock)
          {
            // Clears only its own token, so a run started again after a Stop is not ended by this
            // old loop.
            if (_threadId == id)
              _threadId = null;
          }

          return;
        }
        Debug.Assert(localParams.ContainsKey(ExecutionPauseParameter));
        // The pause is read live rather than from the copy. Zero or negative values skip the
        // sleep.
        int pauseMs = ExecutionPause;
        if (pauseMs > 0)
          Thread.Sleep(pauseMs);
      }
    }

    public override string ToString()
    {
      return StringHelper.SafeFormat("{0}, {1} parameters",
        IsRunning ?
          "Running" :
          "Not running",
        _parameters.Count);
    }

    public event EventHandler<ExecuteTaskEventArgs> ExecuteTask;
  }
}
