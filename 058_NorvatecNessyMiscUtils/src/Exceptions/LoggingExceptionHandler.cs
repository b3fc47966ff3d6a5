/*
 * Exception handler that writes one error entry to the given log4net logger. The entry combines
 * the developer info with the detailed text and attaches the exception object.
 */
using System;
using log4net;

namespace Norvatec.Nessy.Misc.Utils.Exceptions
{
  sealed class LoggingExceptionHandler : IExceptionHandler
  {
    private readonly ILog _logger;

    public LoggingExceptionHandler(ILog logger)
    {
      _logger = logger;
    }

    public void Run(ExceptionHandlerContext ctx)
    {
      _logger.Error(ctx.DeveloperInfo + " -- Detail: " + ctx.DetailedExceptionInfo, ctx.Exception);
    }

    public override string ToString()
    {
      return "Log Exception";
    }
  }
}
