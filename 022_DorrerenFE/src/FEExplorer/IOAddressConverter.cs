namespace Dorreren.FE.FEExplorer
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using Dorreren.FE.Interfaces;

    /// <summary>
    /// Converts an <see cref="IOAddress"/> to and from the text of <see cref="IOAddress.ToString"/>
    /// ("Unassigned" or the address number), so the explorer's property grid can show and edit it.
    /// </summary>
    public sealed class IOAddressConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var text = value as string;
            if (text == null)
                return base.ConvertFrom(context, culture, value);

            text = text.Trim();
            if (text.Length == 0 || string.Equals(text, IOAddress.Unassigned.ToString(), StringComparison.OrdinalIgnoreCase))
                return IOAddress.Unassigned;
            return new IOAddress(byte.Parse(text, NumberStyles.Integer, culture ?? CultureInfo.CurrentCulture));
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is IOAddress)
                return value.ToString();
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
