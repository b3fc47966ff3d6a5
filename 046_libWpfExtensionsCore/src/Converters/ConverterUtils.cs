/*
 * Detects design mode from the default metadata of DesignerProperties.IsInDesignModeProperty,
 * which needs no element instance. A non-bool default counts as false.
 */
using System.ComponentModel;
using System.Windows;

namespace lib.WpfExtensions.Core.Converters
{
    public static class ConverterUtils
    {
        public static bool IsDesignMode()
        {
            object designModeValue = DependencyPropertyDescriptor
                .FromProperty(DesignerProperties.IsInDesignModeProperty, typeof(DependencyObject))
                .Metadata.DefaultValue;

            return (designModeValue is bool) && (bool) designModeValue;
        }
    }
}
