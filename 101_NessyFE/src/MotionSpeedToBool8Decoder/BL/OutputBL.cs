/*
 * Backs two configuration UI fields for an Nfms2OV2FE element: a choice of how many speed outputs
 * it has, and a read-only text giving the largest speed those outputs can encode. Setting the
 * count writes it to the element and activates or deactivates the matching output points in the
 * shared in/out parameters. It then notifies the UI so the maximum-value text is read again.
 */
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace NessyFE.MotionSpeedToBool8Decoder.BL
{
    using lib.WpfExtensions.Core.Data;
    using System;


    using Nfms2OV2FE = NessyFE.MotionSpeedToBool8DecoderV2.Nfms2OV2FE;

    /// <summary>
    /// STB8D: Number of SpeedOutputs and Help for StepValue
    /// </summary>
    internal sealed class OutputBL
    {
        private readonly IFunctionBlockInOutParamter _inOuts;
        private readonly Nfms2OV2FE _nf;

        public OutputBL(Nfms2OV2FE nf, IFunctionBlockInOutParamter inOuts)
        {
            _nf = nf;
            _inOuts = inOuts;
            // ReSharper disable once RedundantTypeArgumentsOfMethod
            SpeedOutputsCount = new ChoiceUIData<byte>
            {
                // number of Speed outputs: [8,9,10,11,12]
                PossibleValues = new byte[] { 8, 9, 10, 11, 12 },
                GetValueCallback = GetSpeedOutputsCount,
                SetValueCallback = SetSpeedOutputsCount
            };
            MaxSpeedOutputValue = new StringUIData { GetValueCallback = GetMaxSpeedOutputValue };
        }

        public ChoiceUIData<byte> SpeedOutputsCount { get; private set; }

        private void GetSpeedOutputsCount(GetValue data)
        {
            data.OverrideReturnValue(_nf.NumberOfSpeedOutputs.Value);
        }

        private void SetSpeedOutputsCount(SetValue data)
        {
            // update FE and invisible inout points
            var outputCount = (byte)data.NewValue;
            _nf.NumberOfSpeedOutputs.Value = outputCount;
            // Walks output indices from MinValue - 1 up to MaxValue - 1. The Speed11 offset is
            // always activated, and any other index only if it is below outputCount - 1. With
            // outputCount 10, indices up to 8 are active and higher ones inactive, apart from the
            // Speed11 slot.
            for (int idx = _nf.NumberOfSpeedOutputs.MinValue - 1; idx < _nf.NumberOfSpeedOutputs.MaxValue; idx++)
            {
                // last output may not be activated to not break API
                if (idx == _nf.Speed11.Offset)
                    _inOuts.Outputs[idx].Activated = true;
                else
                    _inOuts.Outputs[idx].Activated = idx < outputCount - 1;
            }

            _inOuts.SetInOutParamterChanged();

            data.CommitValue();
            // The maximum-value text derives from NumberOfSpeedOutputs, so it is refreshed after
            // the new value is committed.
            MaxSpeedOutputValue.OnPropertyChanged("Value");
        }

        public StringUIData MaxSpeedOutputValue { get; private set; }

        private void GetMaxSpeedOutputValue(GetValue data)
        {
            string result = GetMaxSpeedOutputValue(_nf) ?? "-";
            data.OverrideReturnValue(result);
        }

        public static string GetMaxSpeedOutputValue(Nfms2OV2FE fe)
        {
            // Computes 2^(n-1) - 1, so 8 outputs give 127 and 12 outputs give 2047.
            double val = Math.Pow(2, fe.NumberOfSpeedOutputs.Value - 1) - 1;
            return string.Format("+/- {0} {1}", val, Dorreren.FE.Common.FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralMotionUnitCmPerSecond);
        }
    }
}
