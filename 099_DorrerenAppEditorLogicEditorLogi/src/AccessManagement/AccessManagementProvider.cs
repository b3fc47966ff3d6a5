using System.Collections.Generic;
using System.Linq;
using FSInterfaces.V1_6_3.Accessibility;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.AccessManagement;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.AccessManagement
{
    internal sealed class AccessManagementProvider : ILogicEditorAccess, IAccessManagementProvider
    {
        private readonly WorkItem _workItem;
        private IUserRole _activeRole;

        [InjectionConstructor]
        public AccessManagementProvider(WorkItem workItem)
        {
            _workItem = workItem;
            _activeRole = null;
            // Both role lists start empty, so lookups and Any checks work before SetUserRoles is
            // called.
            PossibleRoles = new List<IUserRole>();
            RolesThatCanProtectPages = new List<IUserRole>();
        }

        // Methode für den LogicEditor, damit der Zugriff gesteuert werden kann.
        public void SetActiveRole(IUserRole role)
        {
            _activeRole = role;
        }

        // Methode für den LogicEditor, damit der Zugriff gesteuert werden kann.
        public void SetUserRoles(IEnumerable<IUserRole> roles, IEnumerable<IUserRole> rolesThatCanProtectPages)
        {
            // The sequences are stored as given and not copied, so later changes to the caller's
            // collections show up here.
            PossibleRoles = roles;
            RolesThatCanProtectPages = rolesThatCanProtectPages;
        }

        public void UnprotectAllPages()
        {
            var pageManager = _workItem.Services.Get<IPageManager>();
            if (pageManager != null)
            {
                // Pages whose editor view is not an IEditorPageParameter come out of the cast as
                // null and are skipped.
                foreach (var fb in pageManager.WorkSpaceList.Select(pageId => pageManager.GetEditorAreaView(pageId) as IEditorPageParameter))
                {
                    if (fb != null)
                    {
                        fb.AccessUserId = null;
                    }
                }
                // The pages are redrawn only after every page has been cleared, so one redraw
                // covers them all.
                pageManager.RedrawPages();
            }
        }

        /// <summary>
        /// gibt true zurück, wenn ein AccessMangement aktiv ist.
        /// </summary>
        public bool AccessManagementActive
        {
            get
            {
                // Access management counts as active only after SetActiveRole has received a
                // non-null role.
                return _activeRole != null;
            }
        }

        /// <summary>
        /// gibt die Rollen zurück, die Seiten schützen dürfen.
        /// </summary>
        public IEnumerable<IUserRole> RolesThatCanProtectPages { get; private set; }

        /// <summary>
        /// gibt die Rolle zurück, die durch die Zugriffsid identifiziert wird.
        /// </summary>
        /// <param name="accessID">identifiziert die gesuchte <see cref="IUserRole"/></param>
        /// <returns>die durch die accessID identifizierte UserRole bzw. null, falls einer nicht existiert</returns>
        public IUserRole GetRoleFromId(int? accessID)
        {
            // A null accessID matches no role, so the result is null both for a missing id and for
            // an id with no matching role.
            return PossibleRoles.FirstOrDefault(possibleRole => accessID.HasValue && possibleRole.Id.Equals(accessID.Value));
        }

        /// <summary>
        /// gibt die möglichen IUserRoles zurück.
        /// </summary>
        public IEnumerable<IUserRole> PossibleRoles { get; private set; }

        /// <summary>
        /// stellt fest ob die IUserRole mehr oder gleich viele Berechtigungen hat als die IUserRole von <see cref="AccessManagementProvider._activeRole"/>
        /// </summary>
        /// <returns>true falls alle Berechtigungen abgedeckt sind</returns>
        public bool HasUserRoleSameOrMoreRightsAsActiveRole(IUserRole userRole)
        {
            var accessManagement = _workItem.Services.Get<IAccessManagement>();
            // When no IAccessManagement service is registered, every role counts as covered. No
            // login dialog is shown, because this is only a comparison.
            return accessManagement == null || accessManagement.CanEditPage(LogicPageProtection.ProtectedByUserRole(userRole), false);
        }

        /// <summary>
        /// gibt zurück ob der Baustein eingefügt werden darf.
        /// </summary>
        /// <param name="withLoginDialog">gibt an ein Login-Dialog gezeigt werden soll falls der Anwender eingeloggt ist, dennoch nicht die nötigen Rechte hat.</param>
        public bool CouldInsertItem(int? roleId, bool withLoginDialog = true)
        {
            // An item without a role id can always be inserted, and the access service is not
            // consulted.
            if (!roleId.HasValue)
            {
                return true;
            }
            var accessManagement = _workItem.Services.Get<IAccessManagement>();
            // As in the role comparison, a missing IAccessManagement service allows the insert.
            return accessManagement == null || accessManagement.CanEditPage(LogicPageProtection.ProtectedByUserRole(roleId.Value), withLoginDialog);
        }

        /// <summary>
        /// schützt eine Seite mit einem IUserRole (z.B. User,Instandhalter) mittels <see cref="IAccessManagement.CanChangePageProtection"/> 
        /// </summary>
        /// <param name="userLevel">der UserLevel indem die Seite geschützt werden soll.</param>
        /// <param name="pageWorkspaceName">der eindeutige Identifizierer der Seite</param>
        public void ProtectPage(IUserRole userLevel, string pageWorkspaceName)
        {
            var pagemanager = _workItem.Services.Get<IPageManager>();
            var accessManagement = _workItem.Services.Get<IAccessManagement>();
            // Nothing happens when either service is missing or no role is given; the page keeps
            // its current protection.
            if (pagemanager != null && accessManagement != null && userLevel != null)
            {
                var pageToProtect = pagemanager.GetEditorAreaView(pageWorkspaceName) as IEditorPageParameter;
                if (pageToProtect != null)
                {
                    // A page with no AccessUserId counts as unprotected, so the permission check
                    // compares against Unprotected rather than a role.
                    var oldProtection = pageToProtect.AccessUserId.HasValue ? LogicPageProtection.ProtectedByUserRole(pageToProtect.AccessUserId.Value) : LogicPageProtection.Unprotected;
                    var newProtection = LogicPageProtection.ProtectedByUserRole(userLevel);

                    // Passing true lets the access service show a login dialog when the user lacks
                    // the rights, so the protection changes only after this returns true.
                    if (accessManagement.CanChangePageProtection(oldProtection, newProtection, true))
                    {
                        // The page keeps the role id only when the role is among PossibleRoles; an
                        // unknown role clears the protection instead, even though the change was
                        // just approved.
                        pageToProtect.AccessUserId = PossibleRoles.Any(possibleRole => possibleRole.Id.Equals(userLevel.Id)) ? userLevel.Id : null;
                        pagemanager.RedrawPages();
                    }
                }
            }
        }

        /// <summary>
        /// entfernt den Schutz einer Seite.
        /// </summary>
        public void RemoveProtection(string pageWorkspaceName)
        {
            var pagemanager = _workItem.Services.Get<IPageManager>();
            var accessManagement = _workItem.Services.Get<IAccessManagement>();
            if (pagemanager != null && accessManagement != null)
            {
                var pageToLoseProtection = pagemanager.GetEditorAreaView(pageWorkspaceName) as IEditorPageParameter;
                if (pageToLoseProtection != null)
                {
                    if (pageToLoseProtection.AccessUserId != null)
                    {
                        // Pages that are already unprotected are skipped, so no permission check
                        // or redraw happens for them.
                        if (accessManagement.CanChangePageProtection(LogicPageProtection.ProtectedByUserRole(pageToLoseProtection.AccessUserId.Value), LogicPageProtection.Unprotected, true))
                        {
                            pageToLoseProtection.AccessUserId = null;
                            pagemanager.RedrawPages();
                        }
                    }
                }
            }
        }
    }
}
