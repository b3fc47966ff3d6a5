/*
 * Contract for one exception-handling action run against an ExceptionHandlerContext.
 */
namespace Norvatec.Nessy.Misc.Utils.Exceptions
{
    public interface IExceptionHandler
    {
        void Run(ExceptionHandlerContext ctx);
    }
}
