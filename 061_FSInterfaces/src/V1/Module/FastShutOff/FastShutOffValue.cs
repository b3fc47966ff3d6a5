/*
 * A mutable record of one boolean value, keyed by input index, output index and zone, with a flag
 * telling whether the output index holds.
 */
namespace FSInterfaces.V1.Module.FastShutOff
{
    public class FastShutOffValue
    {
        private int _inputIndex;
        private int _outputIndex;
        private int _zone;
        private bool _value;
        private bool _outputIndexValid;

        public int InputIndex
        {
            get { return _inputIndex; }
            set { _inputIndex = value; }
        }
        public int OutputIndex
        {
            get { return _outputIndex; }
            set { _outputIndex = value; }
        }
        public bool OutputIndexValid
        {
            get { return _outputIndexValid; }
            set { _outputIndexValid = value; }
        }
        public int Zone
        {
            get { return _zone; }
            set { _zone = value; }
        }
        public bool Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public override string ToString()
        {
            // Prints OutputIndex even when OutputIndexValid is false. Example: output 3, input 1,
            // zone 2, value true gives "O3I1 (Zone 2): True".
            return string.Format("O{0}I{1} (Zone {2}): {3}", OutputIndex, InputIndex, Zone, Value);
        }
    }
}
