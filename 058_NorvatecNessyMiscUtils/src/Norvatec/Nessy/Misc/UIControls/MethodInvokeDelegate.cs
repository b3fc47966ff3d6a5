/*
 * Declares a parameterless delegate that returns a value of type T.
 */
namespace Norvatec.Nessy.Misc.UIControls
{
    public delegate T MethodInvoker<T>();
}
