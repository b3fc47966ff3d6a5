/*
 * Finds logic editor modules by listing the files named FSLogicEditor.*.dll in one directory and
 * wrapping each file path in a ModuleInfo. Only the top level of the directory is searched.
 */
using System;
using System.IO;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.Configuration;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.LogicEditor
{
   public class LogicEditorModuleEnumerator : IModuleEnumerator
   {
      private readonly string _functionBlockFilePath;

      /// <summary>
      /// Rejects a null or empty path at construction, so enumeration always has a directory to
      /// search.
      /// </summary>
      public LogicEditorModuleEnumerator(string FunctionBlockFilePath)
      {
         Guard.ArgumentNotNullOrEmptyString(FunctionBlockFilePath, "FunctionBlockFilePath");
         _functionBlockFilePath = FunctionBlockFilePath;
      }

      #region IModuleEnumerator Members

      /// <summary>
      /// Enumerate the modules that were located by this module enumerator.
      /// </summary>
      /// <returns>Array of module declarations.</returns>
      public IModuleInfo[] EnumerateModules()
      {
         var moduleInfoList = new System.Collections.Generic.List<IModuleInfo>();

         // Throws if the directory does not exist; returns an empty array when no file matches.
         string[] funcionBlockDllPaths = Directory.GetFiles(_functionBlockFilePath, "FSLogicEditor.*.dll");

         foreach (var fullPath in funcionBlockDllPaths)
         {
            var moduleEntry = new ModuleInfo(fullPath);
            moduleInfoList.Add(moduleEntry);
         }

         return moduleInfoList.ToArray();
      }
      #endregion
   }
}
