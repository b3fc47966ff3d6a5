/*
 * Exception handler that reports through Debug.Fail, with the developer info as the message and
 * the detailed exception text as the detail message.
 */
using System;
using System.Diagnostics;

namespace Norvatec.Nessy.Misc.Utils.Exceptions
{
    sealed class AssertionExceptionHandler : IExceptionHandler
    {
        public void Run(ExceptionHandlerContext ctx)
        {
            Debug.Fail(ctx.DeveloperInfo, ctx.DetailedExceptionInfo);
        }
        
        public override string ToString()
        {
            return "Assert Exception";
        }
    }
}
