namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.PlausiChecks
{
    /// <summary>
    /// The messages the speed monitoring page sets on its fields: the texts of the speed monitoring footer for the
    /// same plausibility checks (PlausiCheckSpeedMonitoring).
    /// </summary>
    internal static class PlausiErrorTexts
    {
        private static Properties.FE_EasyApps.StringsRP Strings => EasyAppsResourcePackage.Resources.Strings;

        /// <summary>Standstill speed not below the reduced speed.</summary>
        public static string TextStandstillAndReducedSpeedSmallerOrEqual => Strings.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillMustSmallerAsServiceSpeed;

        /// <summary>Standstill speed below the speed acquisition resolution of the encoders.</summary>
        public static string TextStandstillSpeedIsNotValid => Strings.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterStandstillSmallerAsEncoderResolution;

        /// <summary>Reduced speed not below the maximum speed (shown on the reduced speed field).</summary>
        public static string TextSpeedIsGreaterOrEqualMaxSpeed => Strings.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedIsNotSmallerMaxSpeed;

        /// <summary>Reduced speed not below the maximum speed (shown on the maximum speed field).</summary>
        public static string TextReducedSpeed2SmallerThanMaxSpeed => Strings.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedIsNotSmallerMaxSpeed;

        /// <summary>Reduced speed too close to the maximum speed.</summary>
        public static string TextReducedSpeed2IsCloseToMaxSpeed => Strings.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedToCloseToMaxSpeed;

        /// <summary>Reduced speed not valid for the speed acquisition resolution.</summary>
        public static string TextReducedSpeed2IsNotValid => Strings.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedInvalid;

        /// <summary>Reduced speed below the speed acquisition resolution.</summary>
        public static string TextReducedSpeed2OverlappingWithSAcq => Strings.cl0EasyApp_StationaryMachine_SpeedMonitoringFooterReducedSpeedIsSmallerSpeedAcquistionResolution;
    }
}
