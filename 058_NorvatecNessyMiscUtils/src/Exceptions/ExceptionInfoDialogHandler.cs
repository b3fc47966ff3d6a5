/*
 * Exception handler that opens ExceptionInfoDialog for the context's exception and passes along
 * the developer info.
 */
using System;

namespace Norvatec.Nessy.Misc.Utils.Exceptions
{
    sealed class ExceptionInfoDialogHandler : IExceptionHandler
    {
        public void Run(ExceptionHandlerContext ctx)
        {
            ExceptionInfoDialog.Show(ctx.Exception, ctx.DeveloperInfo);
        }

        public override string ToString()
        {
            return "Show ExceptionInfoDialog";
        }
    }
}
