/*
 * When the motion type changes, sets the buffered reduced speed 2 to 10 for motion type 0 and to
 * 100 for any other value. It then pushes that value into the live parameter through
 * SmValueMerger. The handler stays attached from construction until Dispose removes it.
 */
using System;

using Dorreren.FE.Interfaces;

using NessyFE.EasyAppStationaryMachine;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.BL.Rules.Sm
{
    internal sealed class SmRuleSet : IDisposable
    {
        private readonly EasyAppStationaryMachineFE _appStationaryMachineFE;

        public SmRuleSet(EasyAppStationaryMachineFE appStationaryMachineFE)
        {
            _appStationaryMachineFE = appStationaryMachineFE;
            _appStationaryMachineFE.Parameters.MotionType.ValueChanged += RuleReducedSpeed2;
        }

        private void RuleReducedSpeed2(object sender, ValueChangedEventArgs e)
        {
            if (_appStationaryMachineFE.Parameters.MotionType.Value == 0)
            {
                _appStationaryMachineFE.Parameters.BufferedValue.ReducedSpeed2.Value = 10;
            }
            else
            {
                _appStationaryMachineFE.Parameters.BufferedValue.ReducedSpeed2.Value = 100;
            }

            // A new merger is built on every change. It skips the copy into the live value while
            // that parameter is locked.
            var valueMerger = new SmValueMerger(_appStationaryMachineFE);
            valueMerger.Merge();
        }

        public void Dispose()
        {
            _appStationaryMachineFE.Parameters.MotionType.ValueChanged -= RuleReducedSpeed2;
        }
    }
}
