/*
 * Carries the DialogResult of a clicked button as event data, fixed at construction and exposed
 * read-only.
 */
using System;
using System.Windows.Forms;

namespace Norvatec.Nessy.Misc.ProgressWindow {
 public class ButtonClickedEventArgs : EventArgs {
  private readonly DialogResult _dialogResult;
  public DialogResult DialogResult { get { return this._dialogResult; } }

  public ButtonClickedEventArgs(DialogResult dialogResult) {
   this._dialogResult = dialogResult;
  }
 }
}
