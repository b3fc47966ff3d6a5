/*
 * Holds one value of T for each of six fixed neutral cultures (en, de, ja, it, es, fr). Each
 * culture has a designer-visible property that reads and writes a private dictionary. Every read
 * goes through GetValue, which substitutes the English value when the requested culture has none
 * or holds null, so English is the fallback for the whole set. GetLocalizedCore maps any requested
 * culture onto the six by exact or parent match before reading. Instances made by Clone or the
 * copy constructor get their own dictionary.
 */
using FSInterfaces.V1.Misc;
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;

namespace Norvatec.Nessy.Misc.Utils
{
    public class DefaultLocalizable<T> : BaseLocalizable<T> where T : class
    {
        /// <summary>
        /// AvailableCulturesCore builds this list lazily. Because it is static in a generic class,
        /// every instance of the same closed type DefaultLocalizable&lt;T&gt; shares it.
        /// </summary>
        private static List<CultureInfo> _availableCultures;

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("The localized value for English.")]
        [Category("Data")]
        public T English
        {
            get { return GetValue(EnglishCulture); }
            set { SetValue(EnglishCulture, value); }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("The localized value for German.")]
        [Category("Data")]
        public T German
        {
            get { return GetValue(GermanCulture); }
            set { SetValue(GermanCulture, value); }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("The localized value for Japanese.")]
        [Category("Data")]
        public T Japanese
        {
            get { return GetValue(JapaneseCulture); }
            set { SetValue(JapaneseCulture, value); }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("The localized value for Italian.")]
        [Category("Data")]
        public T Italian
        {
            get { return GetValue(ItalianCulture); }
            set { SetValue(ItalianCulture, value); }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("The localized value for Spanish.")]
        [Category("Data")]
        public T Spanish
        {
            get { return GetValue(SpanishCulture); }
            set { SetValue(SpanishCulture, value); }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("The localized value for French.")]
        [Category("Data")]
        public T French
        {
            get { return GetValue(FrenchCulture); }
            set { SetValue(FrenchCulture, value); }
        }

        /// <summary>
        /// Each of these properties calls CultureInfo.GetCultureInfo on every access, and these six
        /// cultures are the only keys ever written to _values.
        /// </summary>
        private static CultureInfo EnglishCulture { get { return CultureInfo.GetCultureInfo("en"); } }
        private static CultureInfo GermanCulture { get { return CultureInfo.GetCultureInfo("de"); } }
        private static CultureInfo JapaneseCulture { get { return CultureInfo.GetCultureInfo("ja"); } }
        private static CultureInfo ItalianCulture { get { return CultureInfo.GetCultureInfo("it"); } }
        private static CultureInfo SpanishCulture { get { return CultureInfo.GetCultureInfo("es"); } }
        private static CultureInfo FrenchCulture { get { return CultureInfo.GetCultureInfo("fr"); } }
      
        /// <summary>
        /// GetValue treats a missing key and a null entry alike, so a culture that was never set
        /// reads the same as one set to null.
        /// </summary>
        private Dictionary<CultureInfo, T> _values = new Dictionary<CultureInfo, T>();

        public DefaultLocalizable()
        {
        }

        public DefaultLocalizable(IContainer container) : base(container)
        {
        }

        /// <summary>
        /// Copies through the public getters, so any culture with no value in other reads as
        /// other's English value and is stored that way in the new instance; the T values are
        /// copied by reference.
        /// </summary>
        public DefaultLocalizable(DefaultLocalizable<T> other)
        {
            if (other == null)
                throw new ArgumentNullException("other");

            this.English = other.English;
            this.German = other.German;
            this.Japanese = other.Japanese;
            this.Italian = other.Italian;
            this.Spanish = other.Spanish;
            this.French = other.French;
        }
       
        /// <summary>
        /// Example: with only English set to "Hi", GetValue(German) finds nothing, recurses once
        /// with English and returns "Hi". If English is also unset it returns null, because the
        /// recursion stops at English.
        /// </summary>
        private T GetValue(CultureInfo cult)
        {
            T value;

            _values.TryGetValue(cult, out value);

            if(value == null)
            {
                if (cult != EnglishCulture)
                    return GetValue(EnglishCulture);
            }

            return value;
        }

        /// <summary>
        /// Adds or overwrites the entry for cult; a null value is stored as is and later read
        /// through the English fallback.
        /// </summary>
        private void SetValue(CultureInfo cult, T value)
        {
            if (_values.ContainsKey(cult))
                _values[cult] = value;
            else
                _values.Add(cult, value);
        }

        protected override IList<System.Globalization.CultureInfo> AvailableCulturesCore
        {
            get 
            {
                // The list is filled once, in property order, and that order decides which culture
                // GetLocalizedCore checks first.
                if (_availableCultures == null)
                {
                   _availableCultures = new List<CultureInfo>();
                   _availableCultures.Add(EnglishCulture);
                   _availableCultures.Add(GermanCulture);
                   _availableCultures.Add(JapaneseCulture);
                   _availableCultures.Add(ItalianCulture);
                   _availableCultures.Add(SpanishCulture);
                   _availableCultures.Add(FrenchCulture);
                }

                return _availableCultures; 
            }
        }

        /// <summary>
        /// Answers true for any culture, including ones outside the six, since GetLocalizedCore
        /// always ends at the English value.
        /// </summary>
        protected override Boolean ContainsValueCore(CultureInfo culture)
        {
            return true;
        }

        /// <summary>
        /// Matches the requested culture, or its direct parent, against the six neutral cultures.
        /// Example: "de-AT" fails against "en", then matches "de" through its parent; "pt-BR"
        /// matches nothing and gets the English value.
        /// </summary>
        protected override T GetLocalizedCore(CultureInfo culture)
        {
            foreach (CultureInfo item in this.AvailableCultures)
            {
                if (culture.Equals(item) || culture.Parent.Equals(item))
                {
                    return GetValue(item);
                }
            }

            return GetValue(EnglishCulture);
        }

        public override FSInterfaces.V1.Misc.Localizable<T> Clone() 
        {
            DefaultLocalizable<T> localizable = (DefaultLocalizable<T>)(object)base.Clone();
            Debug.Assert(this._values != null);
            // Gives the clone its own dictionary, so setting a value on either instance does not
            // change the other; the stored T values are still shared references.
            localizable._values = new Dictionary<CultureInfo, T>(this._values);
            return localizable;
        }
    }
}
