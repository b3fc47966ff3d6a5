using System.Collections.Generic;
using FSInterfaces.V1_6_3.Accessibility;

namespace Dorreren.AppEditor.LogicEditor.Common.AccessManagement
{
    /// <summary>
    /// Access management service.
    /// </summary>
    public interface IAccessManagementProvider
    {
        /// <summary>
        /// Gets if access management is activated.
        /// </summary>
        bool AccessManagementActive { get; }

        /// <summary>
        /// Gets all roles that can protect pages.
        /// </summary>
        IEnumerable<IUserRole> RolesThatCanProtectPages { get; }

        /// <summary>
        /// Gets all roles that can be selected.
        /// </summary>
        IEnumerable<IUserRole> PossibleRoles { get; }

        /// <summary>
        /// Gets role by given id.
        /// </summary>
        /// <param name="accessID">Role id to search.</param>
        /// <returns>Found role, else null.</returns>
        IUserRole GetRoleFromId(int? accessID);

        /// <summary>
        /// Compare if a given role has more or equal rights as the current set role of the logged in user.
        /// </summary>
        /// <param name="userRole">Role to compare.</param>
        /// <returns>true - the given role has more or equal rights as the active role of the user, else false.</returns>
        bool HasUserRoleSameOrMoreRightsAsActiveRole(IUserRole userRole);

        /// <summary>
        /// Gets if the user has more or equal rights than the given role. If access management is inactive, returns always true.
        /// <remarks>In case of access management is active.
        /// If the User isn't logged in - Automatically a LoginDialog is shown.
        /// If the Active Role is smaller than the given Role, will return false.
        /// </remarks>
        /// </summary>
        /// <param name="roleId">The id of the role to compare with the current logged in user role.</param>
        /// <param name="withLoginDialog">If [true] - Show dialog which offers the user to login, else no login dialog will be shown.</param>
        /// <returns>true - user have the necessary rights to access protected page, else false.</returns>
        bool CouldInsertItem(int? roleId, bool withLoginDialog = true);

        /// <summary>
        /// Protects the given page.
        /// The current logged in user has to have more or equal rights to protect the page with the given role.
        /// </summary>
        /// <param name="userLevel">The required user level to access the specified page.</param>
        /// <param name="pageWorkspaceName">The name of the workspace to lock.</param>
        /// <exception cref="UserRoleNotAllowedToTakeActionException"></exception>
        void ProtectPage(IUserRole userLevel, string pageWorkspaceName);

        /// <summary>
        /// Removes protection on selected page.
        /// </summary>
        /// <param name="pageWorkspaceName">The name of the workspace</param>
        /// <exception cref="UserRoleNotAllowedToTakeActionException"></exception>
        void RemoveProtection(string pageWorkspaceName);
    }
}
