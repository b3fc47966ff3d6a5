/*
 * A XAML markup extension that returns all values of the enum set in EnumType, for example to fill
 * an ItemsSource.
 */
using System;
using System.Windows.Markup;

namespace lib.WpfExtensions.Core.MarkupExtensions
{
    [MarkupExtensionReturnType(typeof(object[]))]
    public class EnumValuesExtension : MarkupExtension
    {
        public EnumValuesExtension() { }

        public EnumValuesExtension(Type enumType)
        {
            this.EnumType = enumType;
        }

        /// <summary>
        /// Lets XAML writers map this property back to the constructor argument.
        /// </summary>
        [ConstructorArgument("enumType")]
        public Type EnumType { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            if (this.EnumType == null)
                throw new ArgumentException("The enum type is not set");

            // Enum.GetValues throws ArgumentException when the type is not an enum.
            return Enum.GetValues(this.EnumType);
        }
    }
}
