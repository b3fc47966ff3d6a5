/*
 * Fluent entry points for exception handling. Handle, or any With… call on an Exception, wraps the
 * exception in an ExceptionHandlerContext. Each With… call on a context runs its handler at once
 * and returns the same context, so the calls chain and run in the order written. Throw ends a
 * chain by throwing the wrapped exception.
 */
using System;
using System.Windows.Forms;

namespace Norvatec.Nessy.Misc.Utils.Exceptions
{
  public static class ExceptionExtensions
  {
    public static ExceptionHandlerContext Handle(this Exception err, string developerInfo)
    {
      return new ExceptionHandlerContext(err, developerInfo);
    }



    /// <summary>
    /// When no developer info is given, the exception's own message takes its place.
    /// </summary>
    private static ExceptionHandlerContext Handle(this Exception err)
    {
      return new ExceptionHandlerContext(err, err.Message);
    }

    public static ExceptionHandlerContext WithExceptionInfoDialog(this Exception err)
    {
      return WithExceptionInfoDialog(err.Handle());
    }

    public static ExceptionHandlerContext WithExceptionInfoDialog(this ExceptionHandlerContext ctx)
    {
      new ExceptionInfoDialogHandler().Run(ctx);
      return ctx;
    }

    public static ExceptionHandlerContext WithLogging(this Exception err, log4net.ILog logger)
    {
      return WithLogging(err.Handle(), logger);
    }

    public static ExceptionHandlerContext WithLogging(this ExceptionHandlerContext ctx, log4net.ILog logger)
    {
      new LoggingExceptionHandler(logger).Run(ctx);
      return ctx;
    }

    public static ExceptionHandlerContext WithAssertion(this Exception err)
    {
      return WithAssertion(err.Handle());
    }

    public static ExceptionHandlerContext WithAssertion(this ExceptionHandlerContext ctx)
    {
      new AssertionExceptionHandler().Run(ctx);
      return ctx;
    }

    public static ExceptionHandlerContext WithErrorDialog(this Exception err, string userMessage, string caption)
    {
      return WithErrorDialog(err.Handle(), userMessage, caption);
    }

    public static ExceptionHandlerContext WithErrorDialog(this Exception err, IWin32Window owner, string userMessage, string caption)
    {
      return WithErrorDialog(err.Handle(), owner, userMessage, caption);
    }

    public static ExceptionHandlerContext WithErrorDialog(this ExceptionHandlerContext ctx, string userMessage, string caption)
    {
      return WithErrorDialog(ctx, null, userMessage, caption);
    }

    public static ExceptionHandlerContext WithErrorDialog(this ExceptionHandlerContext ctx, IWin32Window owner, string userMessage, string caption)
    {
      new ErrorDialogExceptionHandler(owner, userMessage, caption).Run(ctx);
      return ctx;
    }

    /// <summary>
    /// Runs any caller-supplied handler, for cases not covered by the shortcuts above. The handler
    /// must not be null, because Run is called on it directly.
    /// </summary>
    public static ExceptionHandlerContext With(this ExceptionHandlerContext ctx, IExceptionHandler handler)
    {
      handler.Run(ctx);
      return ctx;
    }

    /// <summary>
    /// Throwing the stored object again resets its stack trace to start at this point. The detailed
    /// text captured when the context was created still holds the original trace. The Exception
    /// return type is never reached.
    /// </summary>
    public static Exception Throw(this ExceptionHandlerContext ctx)
    {
      throw ctx.Exception;
    }
  }
}
