/*
 * Declares an empty class, internal by default, with no members.
 */
namespace NessyFE.PositionCrossCheck.FooterData
{
    class MotionSettingsFooter
    {
    }
}
