using FSInterfaces.V1.PI;

namespace FSInterfaces.V1_3_2.PI
{
    public interface IPIBit2 : IProcessImageBit
    {
        /// <summary>
        /// Whether the bit is hidden in the tag name manager.
        /// </summary>
        bool HideInTnm { get; }
    }
}
