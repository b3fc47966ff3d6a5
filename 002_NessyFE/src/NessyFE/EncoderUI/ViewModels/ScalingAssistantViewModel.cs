/*
 * View model for the scaling assistant. It passes the adapter's increments-per-rotation, gear
 * factor and mechanic factor UI data through for binding. At construction it sets the labels of
 * the two increments fields according to the encoder type. It derives from BaseViewModel directly,
 * so it has no view, title or footer of its own.
 */
using System.Reflection;
using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;
using NessyFE.EncoderUI.Contracts;
using NessyFE.Encoder.Contracts;

namespace NessyFE.EncoderUI.ViewModels {
  [Obfuscation(Exclude = true, ApplyToMembers = true)]
  internal sealed class ScalingAssistantViewModel : BaseViewModel {
        private readonly IScalingAssistantViewAdapter _viewAdapter;

        public ScalingAssistantViewModel(IScalingAssistantViewAdapter viewAdapter, IResourcePackage resources)
            : base(resources) {
            _viewAdapter = viewAdapter;

            // Labels are set only here; a later change of encoder type does not relabel the
            // fields.
            UpdateIncrPerRotationLabels();
        }

        public IUIData UserIncrPerRotations => _viewAdapter.UserIncrPerRotation;

        public IUIData CalculatedIncrPerRotations => _viewAdapter.CalculatedIncrPerRotation;

        public IUIData GearFactorNumerator => _viewAdapter.GearFactorNumerator;

        public IUIData GearFactorDenominator => _viewAdapter.GearFactorDenominator;

        public IUIData MechanicFactorNumerator => _viewAdapter.MechanicFactorNumerator;

        public IUIData MechanicFactorDenominator => _viewAdapter.MechanicFactorDenominator;

        private void UpdateIncrPerRotationLabels() {
            // SinCos encoders label the fields in periods per revolution. NormalInc, and any other
            // type because default shares that branch, label them in pulses per revolution.
            switch (_viewAdapter.EncoderType) {
                case EncoderType.NormalInc:
                default:
                    _viewAdapter.CalculatedIncrPerRotation.Label = Resources.Strings.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_CalculatedIncrPerRotationsForABEncoder;
                    _viewAdapter.UserIncrPerRotation.Label = Resources.Strings.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_PulsesPerRev;
                    break;

                case EncoderType.SinCos:
                    _viewAdapter.CalculatedIncrPerRotation.Label = Resources.Strings.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_CalculatedIncrPerRotationsForSinCosEncoder;
                    _viewAdapter.UserIncrPerRotation.Label = Resources.Strings.cl0DorrerenFunctionElementsEncoderUIScalingConfigPage_PeriodsPerRev;
                    break;
            }
        }
    }
}
