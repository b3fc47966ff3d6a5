using System.ComponentModel;

namespace Norvatec.Nessy.Misc.WpfControls.SpeedRangeControl.BL
{
    /// <summary>
    /// One range of a chain of speed (or position) ranges: it runs from SpeedStartOffset up to Speed and is
    /// shown under its ID. The owners update start and end in place, so a bound control follows them.
    /// </summary>
    public class SpeedRange : INotifyPropertyChanged
    {
        private double _speedStartOffset;
        private double _speed;
        private string _label;

        public SpeedRange(int speedID, double speedStartOffset, double speed, string label = null)
        {
            SpeedID = speedID;
            _speedStartOffset = speedStartOffset;
            _speed = speed;
            _label = label;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The ID of the range (the reduced speed or position ID it stands for).</summary>
        public int SpeedID { get; }

        /// <summary>Where the range starts: the end of the range below it.</summary>
        public double SpeedStartOffset
        {
            get { return _speedStartOffset; }
            set { Set(ref _speedStartOffset, value, nameof(SpeedStartOffset)); }
        }

        /// <summary>Where the range ends: its own limit.</summary>
        public double Speed
        {
            get { return _speed; }
            set { Set(ref _speed, value, nameof(Speed)); }
        }

        /// <summary>Text shown with the range; empty or null shows the ID.</summary>
        public string Label
        {
            get { return _label; }
            set
            {
                if (_label == value) return;
                _label = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Label)));
            }
        }

        private void Set(ref double field, double value, string name)
        {
            if (field.Equals(value)) return;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Label) ? SpeedID.ToString() : Label;
        }
    }
}
