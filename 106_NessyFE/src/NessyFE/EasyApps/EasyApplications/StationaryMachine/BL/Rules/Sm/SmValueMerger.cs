/*
 * Copies the buffered reduced speed 2 into the live parameter unless the UI lock flags mark it
 * locked. Its only state is the front-end reference, so a new instance per merge is enough.
 */
using NessyFE.EasyAppStationaryMachine;
using NessyFE.EasyApps.EasyApplications.BaseApp;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.BL.Rules.Sm
{
    internal sealed class SmValueMerger : BaseValueMerger
    {
        private readonly EasyAppStationaryMachineFE _smFE;

        public SmValueMerger(EasyAppStationaryMachineFE smFe)
        {
            _smFE = smFe;
        }

        public override void MergeValues()
        {
            if (!_smFE.UIParameterLockFlags.IsLocked(_smFE.Parameters, _smFE.Parameters.ReducedSpeed2))
                _smFE.Parameters.ReducedSpeed2.Value = _smFE.Parameters.BufferedValue.ReducedSpeed2.Value;
        }
    }
}
