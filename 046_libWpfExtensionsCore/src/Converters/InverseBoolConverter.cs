namespace lib.WpfExtensions.Core.Converters
{
    /// <summary>
    /// Negates a bool both ways; a null or non-bool value counts as false and so gives true.
    /// </summary>
    public class InverseBoolConverter : BoolToAnyConverter
    {
        public InverseBoolConverter()
        {
            TrueValue = false;
            FalseValue = true;
        }
    }
}
