/*
 * Carries an exception through a chain of handlers, together with developer info and the
 * exception's detailed text. That text is built once, when the context is created.
 */
using System;

namespace Norvatec.Nessy.Misc.Utils.Exceptions
{
  public sealed class ExceptionHandlerContext
  {
    public ExceptionHandlerContext(Exception err, string developerInfo)
    {
      Exception = err;
      DeveloperInfo = developerInfo;
      DetailedExceptionInfo = ExceptionHelper.GetDetailedExceptionInfo(err);
    }

    public Exception Exception { get; private set; }
    public string DeveloperInfo { get; private set; }
    public string DetailedExceptionInfo { get; private set; }

    public override string ToString()
    {
      return Exception.Message;
    }
  }
}
