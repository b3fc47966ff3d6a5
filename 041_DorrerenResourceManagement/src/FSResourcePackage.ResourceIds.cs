using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;

namespace Dorreren.ResourceManagement {
  public partial class FSResourcePackage {
    /// <summary>
    /// The string ids of the current culture's file, or of the neutral file when the culture has
    /// none; empty in Visual Studio mode.
    /// </summary>
    internal IList<string> GetStringResourceIds() {
      var ids = new List<string>();
      if (_isVisualStudio) {
        return ids;
      }

      ResourceSet set = _stringsResourcesManager.GetResourceSet(_currentCulture, true, false)
                        ?? _stringsResourcesManager.GetResourceSet(CultureInfo.InvariantCulture, true, false);
      if (set != null) {
        foreach (DictionaryEntry entry in set) {
          ids.Add((string)entry.Key);
        }
        ids.Sort();
      }
      return ids;
    }
  }
}
