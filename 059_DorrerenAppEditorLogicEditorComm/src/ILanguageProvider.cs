using System.Globalization;

namespace Dorreren.AppEditor.LogicEditor.Common
{
    /// <summary>
    /// Handler to indicate that the language has been changed.
    /// </summary>
    /// <param name="newLanguage">The current language that should be set.</param>
    /// <param name="showResourceIDs">[true] show currently the resource ids in all UI texts (if "UI Texts relevant for this machine" is activated)<br/>[false] show currently the translated texts.</param>
    /// <param name="showAlsoValues">Flag gives information about additional values.</param>
    public delegate void LanguageChangedHandler(
        CultureInfo newLanguage,
        bool showResourceIDs,
        bool showAlsoValues
        );

    /// <summary>
    /// Interface for accessing language management.
    /// </summary>
    public interface ILanguageProvider
    {
        /// <summary>
        /// Get or set the current language configuration.
        /// </summary>
        CultureInfo LanguageInfo { get; set; }

        /// <summary>
        /// Event thrown if the language is changed
        /// </summary>
        event LanguageChangedHandler LanguageChanged;

        /// <summary>
        /// Show resource IDs instead of translations
        /// </summary>
        bool ShowResourceIDs { get; set; }
        /// <summary>
        /// Show also the values of logic editor item lines (errors and warnings)
        /// </summary>
        bool ShowValues { get; set; }
    }
}
