/*
 * Describes FlexiLoop nodes and the pins on each node for Tnm handling. Both expose a fixed name,
 * a settable tag name guarded by a CanEditTagName flag, an image, visibility and a position
 * string. Both raise property-change notifications and implement IDisposable, so whoever holds
 * them is expected to dispose them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using FSInterfaces.V1.Misc;
using FSInterfaces.V1_6_1.Module.FlexiLoop;

namespace FSInterfaces.PrivateInterfaces.Module.TagNameManager
{
   public interface ITnmFlexiLoopNode : INotifyPropertyChanged, IDisposable
   {
      string FixedName { get; }
      bool CanEditTagName { get; }
      string TagName { get; set; }
      IImageAccess Image { get; }
      IEnumerable<ITnmFlexiLoopNodePin> Pins { get; }
      bool IsVisible { get; }
      int Index { get; }
      string Position { get; }
   }


   public interface ITnmFlexiLoopNodePin : INotifyPropertyChanged, IDisposable
   {
      FlexiLoopPinType Type { get; }
      string Clamp { get; }
      string FixedName { get; }
      bool CanEditTagName { get; }
      string TagName { get; set; }
      IImageAccess Image { get; }
      bool IsVisible { get; }
      /// <summary>
      /// Nullable, so null means the pin carries no background color of its own.
      /// </summary>
      Color? BackgroundColor { get; }
      string Position { get; }
   }
}
