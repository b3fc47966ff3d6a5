/*
 * Event data naming a UI extension site and saying whether it is being registered or unregistered;
 * both values are fixed at construction.
 */
using System;

namespace FSInterfaces.V1.Station.Cab
{
    public class RegisterUIExtensionSiteEventArgs : EventArgs
    {
        private readonly bool _isRegister;
        private readonly string _uiExtensionSite;

        public RegisterUIExtensionSiteEventArgs(bool isRegister, string uiExtensionSite)
        {
            _isRegister = isRegister;
            _uiExtensionSite = uiExtensionSite;
        }

        public bool IsRegister { get { return _isRegister; } }
        public string UIExtensionSite { get { return _uiExtensionSite; } }

        public override string ToString()
        {
            // For example, "Register " is followed by the site name; a null site leaves only the
            // word and the trailing space.
            return IsRegister ? "Register " + UIExtensionSite : "Unregister " + UIExtensionSite;
        }
    }
}
