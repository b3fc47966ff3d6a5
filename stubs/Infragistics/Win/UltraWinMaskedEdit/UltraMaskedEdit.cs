// Small stand-in for the Infragistics WinForms masked editor (Infragistics.Win.UltraWinMaskedEdit), written from the
// repository's callers: a numeric editor whose input mask has the form "{double:[-]I.D[:c]}literal" (I integer digits,
// D decimals, optional sign, literal text after it), with Value, Min/MaxValue and the raw number text, built on the
// plain WinForms MaskedTextBox.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType
    {
        Double
    }

    /// <summary>Which parts of the text GetText returns; Raw is the number alone (sign, digits, decimal point).</summary>
    public enum MaskMode
    {
        Raw
    }

    public class UltraMaskedEdit : MaskedTextBox
    {
        private static readonly Regex NumberMask = new Regex(@"^\{double:(?<sign>-?)(?<int>\d+)\.(?<dec>\d+)(:c)?\}(?<literal>.*)$", RegexOptions.Singleline);
        private string _inputMask;
        private int _integerPositions;
        private int _decimals;
        private bool _signed;
        private double _lastValue;
        private bool _changingMask;

        public UltraMaskedEdit()
        {
            Culture = CultureInfo.InvariantCulture;
            PromptChar = ' ';
            TextMaskFormat = MaskFormat.IncludePromptAndLiterals;
        }

        public EditAsType EditAs { get; set; }

        /// <summary>The mask; "{double:-3.2:c} mm" allows a sign, 3 integer digits, 2 decimals and shows " mm" after them.</summary>
        public string InputMask
        {
            get => _inputMask;
            set
            {
                // The number is kept across the mask change; the text briefly emptied by the new mask is no value change.
                var value0 = Value;
                _changingMask = true;
                try
                {
                    ApplyMask(value);
                    if (_integerPositions > 0)
                        Value = value0;
                }
                finally
                {
                    _changingMask = false;
                }
            }
        }

        private void ApplyMask(string value)
        {
            _inputMask = value;
            var match = NumberMask.Match(value ?? string.Empty);
            if (!match.Success)
            {
                _integerPositions = 0;
                _decimals = 0;
                _signed = false;
                Mask = Escape(value ?? string.Empty);
                return;
            }
            _signed = match.Groups["sign"].Value == "-";
            _integerPositions = int.Parse(match.Groups["int"].Value, CultureInfo.InvariantCulture);
            _decimals = int.Parse(match.Groups["dec"].Value, CultureInfo.InvariantCulture);
            var mask = new StringBuilder();
            if (_signed)
                mask.Append('#');
            mask.Append('9', _integerPositions);
            if (_decimals > 0)
                mask.Append('.').Append('9', _decimals);
            mask.Append(Escape(match.Groups["literal"].Value));
            Mask = mask.ToString();
        }

        /// <summary>Lowest value; a smaller entry is raised to it when the editor is left.</summary>
        public object MinValue { get; set; }

        /// <summary>Highest value; a larger entry is lowered to it when the editor is left.</summary>
        public object MaxValue { get; set; }

        /// <summary>The number shown (as double); setting it writes it into the mask.</summary>
        public object Value
        {
            get
            {
                double.TryParse(GetText(MaskMode.Raw), NumberStyles.Float, CultureInfo.InvariantCulture, out var value);
                return value;
            }
            set
            {
                var number = value == null ? 0d : Convert.ToDouble(value, CultureInfo.InvariantCulture);
                var text = Math.Abs(number).ToString("F" + _decimals, CultureInfo.InvariantCulture);
                var parts = text.Split('.');
                var integer = parts[0].PadLeft(_integerPositions);
                if (_signed)
                    integer = (number < 0 ? "-" : " ") + integer;
                Text = _decimals > 0 ? integer + "." + parts[1] : integer;
            }
        }

        /// <summary>Raised when the number changes (typing or setting Value).</summary>
        public event EventHandler ValueChanged;

        public string GetText(MaskMode mode)
        {
            var numberLength = (_signed ? 1 : 0) + _integerPositions + (_decimals > 0 ? _decimals + 1 : 0);
            var text = Text;
            if (text.Length > numberLength)
                text = text.Substring(0, numberLength);
            return text.Replace(" ", string.Empty).Replace("_", string.Empty);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_changingMask)
                return;
            var value = (double)Value;
            if (value.Equals(_lastValue))
                return;
            _lastValue = value;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            var value = (double)Value;
            if (MinValue != null && value < Convert.ToDouble(MinValue, CultureInfo.InvariantCulture))
                Value = MinValue;
            else if (MaxValue != null && value > Convert.ToDouble(MaxValue, CultureInfo.InvariantCulture))
                Value = MaxValue;
        }

        private static string Escape(string literal)
        {
            var escaped = new StringBuilder();
            foreach (var c in literal)
            {
                if ("09#L?&CAa.,:/$<>|\\".IndexOf(c) >= 0)
                    escaped.Append('\\');
                escaped.Append(c);
            }
            return escaped.ToString();
        }
    }
}
