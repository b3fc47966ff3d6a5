/*
 * Specializes the six-culture localizable for strings. It also adds a type converter that turns
 * one ';'-separated string into the six values and back, in the fixed order English, German,
 * Japanese, Italian, Spanish, French. Both directions use StringHelper with the same separator and
 * the same third argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Globalization;
using FSInterfaces.V1.Misc;

namespace Norvatec.Nessy.Misc.Utils
{
    public class DefaultStringLocalizable : DefaultLocalizable<String>
    {
        public DefaultStringLocalizable()
        {
        }

        public DefaultStringLocalizable(IContainer container) : base(container)
        {
        }

        public DefaultStringLocalizable(DefaultStringLocalizable other) : base(other)
        {
        }           
    }

    public class DefaultStringLocalizableConverter : ExpandableObjectConverter
    {
        public override Boolean CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(String))
                return true;
            else
                return base.CanConvertFrom(context, sourceType);
        }
	
        public override Object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, Object value)
        {
            String stringValue = value as String;
            if (stringValue != null)
            {
                DefaultStringLocalizable localizable = new DefaultStringLocalizable();
                // Positions map to cultures in property order. Example: "Hello;Hallo" sets English
                // and German only, and the other four stay unset so they read as "Hello"; parts
                // after the sixth are ignored.
                IList<String> values = StringHelper.Split(';', stringValue, '\\');
                if (values.Count >= 1)
                    localizable.English = values[0];
                if (values.Count >= 2)
                    localizable.German = values[1];
                if (values.Count >= 3)
                    localizable.Japanese = values[2];
                if (values.Count >= 4)
                    localizable.Italian = values[3];
                if (values.Count >= 5)
                    localizable.Spanish = values[4];
                if (values.Count >= 6)
                    localizable.French = values[5];
                return localizable;
            }
            else
            {
                return base.ConvertFrom(context, culture, value);
            }
        }

        public override Object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, Type destinationType)
        {
            DefaultStringLocalizable localizable = value as DefaultStringLocalizable;
            if (localizable != null)
            {
                if (destinationType == typeof(String))
                {
                    // Reads through the getters, so unset cultures are written out with the
                    // English value rather than left empty. Exactly six entries are always joined,
                    // in the order ConvertFrom reads them back.
                    String[] values =
                        new[] 
                            {
                                localizable.English, 
                                localizable.German, 
                                localizable.Japanese,
                                localizable.Italian,
                                localizable.Spanish,
                                localizable.French
                            };
                    return StringHelper.Join(';', values, '\\');
                }
            }

            // Values that are not DefaultStringLocalizable, and targets other than String, go to
            // the base converter.
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
