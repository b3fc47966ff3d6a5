namespace Dorreren.FE.Common.ViewModels;

/// <summary>
/// Delegate for the <code>HideSuggestions</code> event.
/// </summary>
/// <param name="hideSuggestions"></param>
public delegate void HideSuggestionsEventHandler(bool hideSuggestions);
