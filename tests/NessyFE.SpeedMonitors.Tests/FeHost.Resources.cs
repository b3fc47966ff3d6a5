using System;
using System.Reflection;
using NessyFE.SpeedMonitors.Tests;

namespace Nessy.FE.Common.Tests
{
    internal sealed partial class FeHost
    {
        static FeHost()
        {
            EnsureResources();
        }

        /// <summary>
        /// 010's ResourcePackageRepository also builds a XAML dictionary container, which needs WPF (not under Mono),
        /// and no resource files survived: the FE resource packages (FE_General, FE_03008, FE_03001) are given the
        /// echoing package of these tests instead.
        /// </summary>
        public static void EnsureResources()
        {
            foreach (var type in new[] { typeof(Dorreren.FE.Common.FeResourcePackage), typeof(NessyFE.SpeedAndPositionMonitorCommon.SdmResourcePackage),
                         typeof(NessyFE.SpeedAndPositionMonitorCommon.SdpmResourcePackage) })
            {
                var field = type.GetField("_resources", BindingFlags.NonPublic | BindingFlags.Static);
                if (field.GetValue(null) == null)
                {
                    field.SetValue(null, Activator.CreateInstance(field.FieldType, new ReportEchoResources()));
                }
            }
        }
    }
}
