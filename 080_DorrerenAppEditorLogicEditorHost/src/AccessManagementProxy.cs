/*
 * Wraps another IAccessManagement and hands page-edit checks, protection-change checks,
 * settings-command creation and ToString to it unchanged, adding no behaviour of its own.
 */
using System;
using System.Windows.Forms;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1_6_3.Accessibility;


namespace Dorreren.AppEditor.LogicEditorHost
{
    internal sealed class AccessManagementProxy : IAccessManagement
    {
        private readonly IAccessManagement _accessManagement;

        public AccessManagementProxy(IAccessManagement accessManagement)
        {
            // A null target is rejected here, so each forwarding member below can use the field
            // without a check.
            if (accessManagement == null)
            {
                throw new ArgumentNullException(nameof(accessManagement));
            }

            _accessManagement = accessManagement;
        }


        /// <summary>
        /// The result, and any login attempt when tryToLogin is set, come entirely from the wrapped
        /// object.
        /// </summary>
        public bool CanEditPage(LogicPageProtection pageProtection, bool tryToLogin)
        {
            return _accessManagement.CanEditPage(pageProtection, tryToLogin);
        }

        public bool CanChangePageProtection(LogicPageProtection currentPageProtection, LogicPageProtection newPageProtection, bool tryToLogin)
        {
            return _accessManagement.CanChangePageProtection(currentPageProtection, newPageProtection, tryToLogin);
        }

        public ICommand CreateShowSettingsCommand(IWin32Window owner)
        {
            return _accessManagement.CreateShowSettingsCommand(owner);
        }

        public override string ToString()
        {
            return _accessManagement.ToString();
        }        
    }
}
