// Small stand-in for the Infragistics WinForms controls (Infragistics.Shared), written from the repository's callers:
// the store of customized UI strings that the main frame fills (SetCustomizedString) and the stand-in's controls read.
using System.Collections.Generic;

namespace Infragistics.Shared
{
    /// <summary>Replacement texts for the built-in strings of one control library, by string name.</summary>
    public class ResourceCustomizer
    {
        private readonly Dictionary<string, string> _strings = new Dictionary<string, string>();

        public void SetCustomizedString(string name, string customizedString)
        {
            if (customizedString == null)
                _strings.Remove(name);
            else
                _strings[name] = customizedString;
        }

        /// <summary>The customized text for <paramref name="name"/>, else <paramref name="builtIn"/>.</summary>
        internal string GetString(string name, string builtIn) => _strings.TryGetValue(name, out var text) ? text : builtIn;
    }
}
