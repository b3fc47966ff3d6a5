using System;
using FSInterfaces.V1.Misc;

namespace Norvatec.Nessy.Misc.UIControls
{
  /// <summary>
  /// Event argument to notify that a command was executed
  /// </summary>
  public class CommandExecutedEventArgs : EventArgs
  {
    #region Fields

    /// <summary>
    /// Set once in the constructor and may be null if the caller passes null.
    /// </summary>
    private readonly ICommand _command;

    #endregion

    #region Properties

    /// <summary>
    /// Gets the command that was executed
    /// </summary>
    /// <value>Instance of command</value>
    public ICommand Command
    {
      get
      {
        return _command;
      }
    }

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandExecutedEventArgs"/> class.
    /// </summary>
    /// <param name="command">Instance of executed command</param>
    public CommandExecutedEventArgs(ICommand command)
    {
      _command = command;
    }

    #endregion
  }
}
