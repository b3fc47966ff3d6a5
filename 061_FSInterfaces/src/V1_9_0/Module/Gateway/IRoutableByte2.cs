/*
 * Asks whether a bit, given by its offset within the byte, is used in the logic of another module.
 */
using FSInterfaces.V1.Module.Gateway;

namespace FSInterfaces.V1_9_0.Module.Gateway
{
    public interface IRoutableByte2 : IRoutableByte
    {
        bool IsBitUsedInTheLogicOfAnotherModule(int offsetWithinByte);
    }
}
