/*
 * Exposes FlexiLoop strings for Tnm handling as a tree: the provider lists strings, each string
 * lists its nodes, and each node lists its pins. Strings share the node shape of names, image,
 * visibility and position, and add the module that contains them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1.Module.Module;

namespace FSInterfaces.PrivateInterfaces.Module.TagNameManager
{
   public interface ITnmFlexiLoopProvider
   {
      IEnumerable<ITnmFlexiLoopString> LoopStrings { get; }

      /// <summary>
      /// Carries an untyped sequence of objects, so handlers must cast the items themselves.
      /// </summary>
      event System.Action<IEnumerable<object>> VisibilityChanged;
   }

   public interface ITnmFlexiLoopString : INotifyPropertyChanged, IDisposable
   {
      string FixedName { get; }
      bool CanEditTagName { get; }
      string TagName { get; set; }
      IEnumerable<ITnmFlexiLoopNode> Nodes { get; }
      IImageAccess Image { get; }
      IModule Container { get; }
      int Index { get; }
      bool IsVisible { get; }
      string Position { get; }
   }
}
