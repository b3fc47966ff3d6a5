/*
 * Declares an empty footer class whose constructor sets no state.
 */
namespace NessyFE.PositionByReference.FooterData
{
    internal class MotionSettingsFooter
    {
        public MotionSettingsFooter()
        {
        }
    }
}
