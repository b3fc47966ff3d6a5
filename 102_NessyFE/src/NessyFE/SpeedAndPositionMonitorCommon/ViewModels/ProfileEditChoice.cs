/*
 * Seven profile edit choices valued 1 to 7; the default value zero matches no member.
 */
namespace NessyFE.SpeedAndPositionMonitorCommon.ViewModels {
    public enum ProfileEditChoice {
        Prof1Edit = 1,
        Prof2Edit = 2,
        Prof3Edit = 3,
        Prof4Edit = 4,
        Prof5Edit = 5,
        Prof6Edit = 6,
        Prof7Edit = 7,
    }
}
