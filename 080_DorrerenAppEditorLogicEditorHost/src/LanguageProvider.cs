/*
 * Holds the editor's UI culture and announces changes. Each assignment normalises the culture
 * through CultureFix.ResolveCulture, stores it and raises LanguageChanged with the two display
 * flags.
 */
using Dorreren.AppEditor.LogicEditor.Common;
using lib.ResourceManagement;
using System.Globalization;

namespace Dorreren.AppEditor.LogicEditorHost
{
  internal class LanguageProvider : ILanguageProvider
  {
    #region ctor

    public LanguageProvider()
    {
      LanguageInfo = CultureInfo.CurrentUICulture;
    }
    #endregion

    private CultureInfo _currentCulture;

    #region ILanguageProvider Members

    public CultureInfo LanguageInfo
    {
      get
      {
        return _currentCulture;
      }
      set
      {
        _currentCulture = Norvatec.Nessy.Misc.Utils.CultureFix.ResolveCulture(value);

        // The delegate is copied to a local so the null check and the call use the same delegate.
        // Changing only ShowResourceIDs or ShowValues raises nothing.
        var languageChanged = LanguageChanged;
        if (languageChanged != null)
        {
          languageChanged(_currentCulture, ShowResourceIDs, ShowValues);
        }
      }
    }

    public bool ShowResourceIDs { get; set; }

    public bool ShowValues { get; set; }

    public event LanguageChangedHandler LanguageChanged;

    #endregion
  }
}
