/*
 * Lets a component be told where a batch starts and where it ends.
 */
namespace Norvatec.Nessy.Misc.Utils.Misc
{
  public interface IBatchSupportingComponent
  {
    void EndBatch();

    void StartBatch();
  }
}
