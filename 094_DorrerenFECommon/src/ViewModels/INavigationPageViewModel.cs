using System.Reflection;
using System.Windows;

using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace Dorreren.FE.Common.ViewModels;

/// <summary>
/// Simplifies the handling of a navigation page.
/// </summary>
[Obfuscation(Exclude = true, ApplyToMembers = true)]
public interface INavigationPageViewModel
{
    /// <summary>
    /// The function block configuration page that this view model wraps; ID, UI and Title describe
    /// this page for navigation.
    /// </summary>
    IFunctionBlockConfigPage WrappedPage { get; }

    /// <summary>
    /// Gets the navigation page ID.
    /// </summary>
    /// <value>
    /// The ID.
    /// </value>
    string ID { get; }

    /// <summary>
    /// Gets the navigation page UI.
    /// </summary>
    /// <value>
    /// The UI.
    /// </value>
    UIElement UI { get; }

    /// <summary>
    /// Gets the navigation page title.
    /// </summary>
    /// <value>
    /// The title.
    /// </value>
    string Title { get; }

    /// <summary>
    /// Gets a value indicating whether [is easy application dialog].
    /// </summary>
    /// <value><c>true</c> if [is easy application dialog]; otherwise, <c>false</c>.</value>
    bool IsEasyAppDialog { get; }

    /// <summary>
    /// Sets the FE connected to this Page
    /// </summary>
    /// <param name="fe">The FE.</param>
    void SetFE(Dorreren.FE.Interfaces.IFEBase fe);

    /// <summary>
    /// Executed when the active page of the dialog changed.
    /// </summary>
    /// <param name="newActivePage">The new active page.</param>
    void OnActivePageChanged(UIElement newActivePage);
}
