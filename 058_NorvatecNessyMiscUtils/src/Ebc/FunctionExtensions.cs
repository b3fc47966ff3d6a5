/*
 * Declares the one-argument converter delegate that EbcExtensions.Transform applies to each value.
 */
namespace Norvatec.Nessy.Misc.Utils.Ebc
{
  public delegate TResult Convert<TArg, TResult>(TArg value);
}
