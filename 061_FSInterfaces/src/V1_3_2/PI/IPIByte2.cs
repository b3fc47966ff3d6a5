using FSInterfaces.V1.PI;

namespace FSInterfaces.V1_3_2.PI
{
    public interface IPIByte2 : IProcessImageByte
    {
        /// <summary>
        /// The position of the byte when sorted; null when it has none.
        /// </summary>
        int? SortIndex { get; }
    }
}
