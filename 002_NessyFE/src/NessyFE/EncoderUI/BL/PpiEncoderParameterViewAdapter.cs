/*
 * Exposes a PPI encoder's FilterTime byte to the UI as a double with one decimal, since the byte
 * is stored in tenths. The UI data object is built with the default, min and max divided by 10 and
 * a step of 0.1. The get callback divides the stored byte by 10, and the set callback multiplies
 * by 10 before storing.
 */
#region

using System;
using System.ComponentModel;
using Dorreren.FE.GenericUI.FEBinding;
using NessyFE.Encoder.Contracts;
using NessyFE.EncoderUI.Contracts;
using lib.ResourceManagement;
using lib.WpfExtensions.Core.Data;

#endregion

namespace NessyFE.EncoderUI.BL
{
    sealed class PpiEncoderParameterViewAdapter : IDisposable
    {
        private readonly IPpiEncoderFE _fe;
        private readonly FEToUIDataBindingContainer _bindings = new FEToUIDataBindingContainer();

        public PpiEncoderParameterViewAdapter(IPpiEncoderFE fe)
        {
            _fe = fe;

            FilterTime = NumericUIData.Double(
                _fe.FilterTime.DefaultValue/10.0, _fe.FilterTime.MinValue/10.0, _fe.FilterTime.MaxValue/10.0, 0.1);
            FilterTime.GetValueCallback = GetFilterTime;
            FilterTime.SetValueCallback = SetFilterTime;
        }

        #region IDisposable Members

        public void Dispose()
        {
            _bindings.Dispose();
        }

        #endregion

        public NumericUIData<double> FilterTime { get; private set; }

        private void SetFilterTime(SetValue data)
        {
            try
            {
                var value = Convert.ToDouble(data.NewValue);

                // The cast truncates rather than rounds, so 2.37 is stored as 23 and read back as
                // 2.3.
                _fe.FilterTime.Value = (byte) (value*10.0);

            }
            catch (InvalidCastException)
            {
                // On a failed conversion CommitValue is skipped and the element is left as it was.
                return;
            }
            catch (OverflowException)
            {
                return;
            }

            data.CommitValue();
        }

        private void GetFilterTime(GetValue data)
        {
            var value = _fe.FilterTime.Value / 10.0;

            data.OverrideReturnValue(value);
        }
    }
}
