/*
 * Callback that receives a text message about a MAC address change.
 */
namespace Norvatec.Nessy.Misc.Utils.NetworkAdapterInterface
{
  public delegate void ChangeMacAddressEventHandler(string message);
}
