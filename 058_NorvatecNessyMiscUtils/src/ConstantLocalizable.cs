/*
 * Wraps one value as a localizable that yields it for each culture the inner DefaultLocalizable
 * offers. Setting Value writes the same object into all six language slots. The Core overrides
 * pass culture lookups to that inner instance, so BaseLocalizable's fallback and dictionary logic
 * work on it unchanged.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Norvatec.Nessy.Misc.Utils
{
    public class ConstantLocalizable<T> : BaseLocalizable<T> where T : class
    {
        private readonly DefaultLocalizable<T> _innerLocalizable = new DefaultLocalizable<T>();

        public ConstantLocalizable()
        {
        }

        public ConstantLocalizable(T value)
        {
            Value = value;
        }

        public T Value
        {
            get
            {
                // Only the English slot is read, because the setter is the only writer and fills
                // every slot with the same value.
                return _innerLocalizable.English;
            }
            set
            {
                _innerLocalizable.English = value;
                _innerLocalizable.French  = value;
                _innerLocalizable.German  = value;
                _innerLocalizable.Italian = value;
                _innerLocalizable.Japanese = value;
                _innerLocalizable.Spanish = value;
            }
        }
        

        protected override IList<CultureInfo> AvailableCulturesCore
        {
            get { return _innerLocalizable.AvailableCultures; }
        }

        protected override bool ContainsValueCore(CultureInfo culture)
        {
            return _innerLocalizable.ContainsValue(culture);
        }

        protected override T GetLocalizedCore(CultureInfo culture)
        {
            return _innerLocalizable.GetLocalized(culture);
        }
    }
}
