/*
 * Exposes the Ec2DelayTime setting of an SccFE as a byte UI field, MotionDelay. The field starts
 * from the setting's current and default values, and its get and set callbacks read and write the
 * setting's buffered value instead of the live one.
 */
using System.ComponentModel;
using lib.WpfExtensions.Core.Data;
using NessyFE.SpeedCrossCheck.V1;

namespace NessyFE.EasyApps.EasyApplications.StationaryMachine.BL
{
    internal sealed class SmSpeedCrossCheckBL : INotifyPropertyChanged
    {
        private readonly SccFE _sccFE;

        public IUIData<byte> MotionDelay { get; private set; }

        public SmSpeedCrossCheckBL(SccFE sccFE)
        {
            _sccFE = sccFE;

            MotionDelay = new NumericUIData<byte>
            {
                Value = _sccFE.Ec2DelayTime.Value,
                DefaultValue = _sccFE.Ec2DelayTime.DefaultValue,
                Interval = 4,
                SetValueCallback = SetValueCallback,
                GetValueCallback = GetValueCallback,
            };
        }

        private void GetValueCallback(GetValue data)
        {
            // Replaces the field's own stored value with the buffered one, so reads show whatever
            // the buffer currently holds.
            data.OverrideReturnValue(_sccFE.Ec2DelayTime.BufferedValue.Value);
        }
        private void SetValueCallback(SetValue data)
        {            
            // If the cast to byte throws, CommitValue is never reached and the field stays
            // uncommitted.
            _sccFE.Ec2DelayTime.BufferedValue.Value = (byte) data.NewValue;
            data.CommitValue();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            handler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
