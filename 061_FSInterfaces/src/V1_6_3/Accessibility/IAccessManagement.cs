using System.Windows.Forms;
using FSInterfaces.V1.Misc;

namespace FSInterfaces.V1_6_3.Accessibility
{
    /// <summary>
    /// Checks by user role before logic pages are edited.
    /// </summary>
    public interface IAccessManagement
    {
        /// <summary>
        /// Determine whether edit mode is allowed.
        /// </summary>
        bool CanEditPage(LogicPageProtection pageProtection, bool tryToLogin);

        /// <summary>
        /// The user may want to change the page protection of a logic editor page.
        /// Determine from current and new protection whether this is allowed.
        /// </summary>
        bool CanChangePageProtection(LogicPageProtection currentPageProtection, LogicPageProtection newPageProtection, bool tryToLogin);

        /// <summary>
        /// Create a command which shows the settings GUI on execution
        /// </summary>
        ICommand CreateShowSettingsCommand(IWin32Window owner);
    }

    /// <summary>
    /// Role settings passed to the logic editor.
    /// </summary>
    public interface ILogicEditorAccess
    {
        /// <summary>
        /// Sets the current active role to the Logic Editor.
        /// If the role is not among the provided roles, the Logic Editor may log an internal error.
        /// </summary>
        /// <param name="role">Active role</param>
        void SetActiveRole(IUserRole role);

        /// <summary>
        /// Sets the possible user roles to the Logic Editor.
        /// This list of access levels should be ordered ascending by user expertise in order to support the "Protect all logic" functionality.
        /// </summary>
        /// <param name="roles">All possible user roles</param>
        /// <param name="rolesThatCanProtectPages">All possible user roles that can protect/unprotect logic pages</param>
        void SetUserRoles(System.Collections.Generic.IEnumerable<IUserRole> roles, System.Collections.Generic.IEnumerable<IUserRole> rolesThatCanProtectPages);

        /// <summary>
        /// Helper function to be called before deleting user roles from an existing logic project where some pages are protected.
        /// </summary>
        void UnprotectAllPages();
    }

    /// <summary>
    /// User role; Id is the key for comparing roles.
    /// </summary>
    public interface IUserRole
    {
        int Id { get; }
        string Title { get; }
    }
}
