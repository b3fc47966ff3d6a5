/*
 * Lists the CAB modules to load from one base folder. Three fixed assemblies come first. Then, for
 * each direct subfolder of FunctionElements, every file matching Nessy.FE.*.dll is added, followed
 * by every file matching NessyFE.*.dll.
 */
using Microsoft.Practices.CompositeUI.Configuration;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.Utility;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Dorreren.AppEditor.LogicEditorHost
{
  internal sealed class NessyFunctionBlockEnumerator : IModuleEnumerator
  {
    private readonly string _cabModuleFilePath;
    public NessyFunctionBlockEnumerator(string cabModuleFilePath)
    {
      // A null or empty base path is rejected at construction rather than at enumeration.
      Guard.ArgumentNotNullOrEmptyString(cabModuleFilePath, "CabModuleFilePath");
      _cabModuleFilePath = cabModuleFilePath;

    }

    #region IModuleEnumerator Members

    public IModuleInfo[] EnumerateModules()
    {
      var moduleList = new List<ModuleInfo>();
      string path;

      // easyeditor
      path = Path.Combine(_cabModuleFilePath, "Nessy.LogicEditorHost.dll");
      // Fixed entries are added whether or not the files exist. The two under General can be
      // listed again, because the folder scan also matches them.
      moduleList.Add(new ModuleInfo(path));

      // stream viewer
      path = Path.Combine(_cabModuleFilePath, @"FunctionElements\General\Nessy.FE.StreamViewer.dll");
      moduleList.Add(new ModuleInfo(path));

      // common
      path = Path.Combine(_cabModuleFilePath, @"FunctionElements\General\Nessy.FE.Common.dll");
      moduleList.Add(new ModuleInfo(path));

      // Only one level of subfolders is scanned, and a missing FunctionElements folder makes
      // GetDirectories throw.
      foreach (string categoryFolder in Directory.GetDirectories(_cabModuleFilePath + "\\FunctionElements"))
      {
        var newModules = Directory.GetFiles(categoryFolder, "Nessy.FE.*.dll").Select(f => new ModuleInfo(f));
        moduleList.AddRange(newModules);

        newModules = Directory.GetFiles(categoryFolder, "NessyFE.*.dll").Select(f => new ModuleInfo(f));
        moduleList.AddRange(newModules);
      }

      return moduleList.ToArray();
    }

    #endregion
  }
}
