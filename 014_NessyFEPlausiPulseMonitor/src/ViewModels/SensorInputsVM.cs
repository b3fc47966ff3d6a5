/*
 * Serves the sensor inputs page of the plausi pulse monitor. The view model keeps no settings of
 * its own and forwards each bound property to the PlausiPulseMonitorBL it is given, so edits made
 * through the page land in the BL's data. Page texts come from PpmResourcePackage.
 */
using Microsoft.Practices.ObjectBuilder;
using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Common.ViewModels;
using NessyFE.PlausiPulseMonitor.BL;
using NessyFE.PlausiPulseMonitor.View;

namespace NessyFE.PlausiPulseMonitor.ViewModels
{
    /// <summary>
    /// The sensor inputs page: whether the second plausi pulse is used, the inversion of both pulse inputs and the sensor pictures.
    /// </summary>
    internal sealed class SensorInputsVM : BaseFePageViewModel<SensorInputsView>, IBuilderAware
    {
        /// <summary>
        /// Set once in the constructor; every property reads through it on each access.
        /// </summary>
        private readonly PlausiPulseMonitorBL _source;

        public SensorInputsVM(PlausiPulseMonitorBL bl) : base(PpmResourcePackage.Resources)
        {
            _source = bl;
        }

        /// <summary>
        /// The builder hooks are empty because the page has nothing to set up or release.
        /// </summary>
        public void OnBuiltUp(string id)
        {
        }

        public void OnTearingDown()
        {
        }

        public override string GetPageTitle() => PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorParameterConfigPageTitle;

        public override bool ShowHeaderInfo => true;

        public override string HeadLine => PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorParameterConfigPageHeadLine;

        public override string HeadText => PpmResourcePackage.Resources.Strings.cl0NessyFunctionElementsPlausiPulseMonitorParameterConfigPageHeadText;

        /// <summary>
        /// Returns whatever the BL property returns at the time of the read, so the binding follows
        /// the BL.
        /// </summary>
        public IUIData MachineCanMove2Ways => _source.MachineCanMove2Ways;

        public IUIData DirectionDetectionIsNeeded => _source.DirectionDetectionIsNeeded;

        public IUIData InputPlausiPulse2Enabled => _source.InputPlausiPulse2Enabled;

        public IUIData PlausiPulse1Inverted => _source.PlausiPulse1Inverted;

        public IUIData PlausiPulse2Inverted => _source.PlausiPulse2Inverted;

        public IUIData ImgPlausiPulse1Sensor => _source.ImgPlausiPulse1Sensor;

        public IUIData ImgPlausiPulse2Sensors => _source.ImgPlausiPulse2Sensors;
    }
}
