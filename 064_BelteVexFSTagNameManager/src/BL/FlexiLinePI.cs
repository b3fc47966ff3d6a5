// Missing from the first commit; written from its caller TnmProvider.GetTargetSegmentId.
using FSInterfaces.V1.PI;

namespace BelteVex.FSTagNameManager.BL
{
    /// <summary>
    /// FlexiLine bits share the dynamic area of the process image with FlexiLink. The FlexiLink
    /// part of that area ends with the teach bits of EFI 2 (bits 1072 to 1087, see FlexiLinkPI in
    /// 079); the bits after it belong to FlexiLine.
    /// </summary>
    internal static class FlexiLinePI
    {
        private const int FlexiLinkBitCount = 1088;

        public static bool IsFlexiLineBit(BitLocation location)
        {
            return location.SourceType == SourceType.CmtDynamic && location.Offset >= FlexiLinkBitCount;
        }
    }
}
