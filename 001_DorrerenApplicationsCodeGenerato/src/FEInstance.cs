/*
 * Pairs an FEInfo with the zero-based stream position it occupies.
 */
namespace Dorreren.Applications.CodeGenerator
{
    public sealed class FEInstance
    {
        public int NessyStreamPosition { get; set; }

        public FEInfo FEInfo { get; set; }

        public override string ToString()
        {
            return FEInfo.ToString();
        }
    }
}
