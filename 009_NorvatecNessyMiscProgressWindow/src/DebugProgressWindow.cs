/*
 * Implements a progress window that shows nothing on screen and turns each call and property
 * assignment into a text line sent to OutLog subscribers. Property values and the item list are
 * stored, so getters return what was last set. ShowButtonDialog needs no user input: it picks a
 * result from the button set and passes it to ButtonClicked listeners through EventHelper.Fire.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Norvatec.Nessy.Misc.Utils;

namespace Norvatec.Nessy.Misc.ProgressWindow {
 internal sealed class DebugProgressWindow : IProgressWindow {

  /// <summary>
  /// These are the backing fields for the flag properties below. Setters store the value and log
  /// it, and only the matching getters read them back.
  /// </summary>
  private bool _enableButtons, _showProgressItem, _showProgressTotal, _showOnlyLatestItemMessage, _simulateProgress, _visible;

  public void AddItem (ProgressItem item) { Log ("AddItem(\"{0}\")", item.Caption); }

  public void AddItem (string key, string caption, ItemState state, int cost) { Log ("AddItem(\"{0}\", \"{1}\", {2}, {3})", key, caption, state, cost); }
  public void AddMessage (string message, MessageType type) { Log ("AddItem(\"{0}\", {1})", message, type); }
  public void ClearItems () { Log ("ClearItems()"); }
  public void ClearMessages () { Log ("ClearMessages()"); }

  /// <summary>
  /// Holds a copy of the last list passed to SetItemList. AddItem and ClearItems only log and leave
  /// it unchanged.
  /// </summary>
  private readonly List<ProgressItem> _progressItems = new List<ProgressItem> ();

  /// <summary>
  /// Replaces the contents instead of the reference, so a list obtained earlier from ProgressItems
  /// is the same object and sees the new items. A null argument makes AddRange throw.
  /// </summary>
  public void SetItemList (IList<ProgressItem> progressItemList) {
   this._progressItems.Clear ();
   this._progressItems.AddRange (progressItemList);
   Log ("SetItemList(List with {0} items)", this._progressItems.Count);
  }

  public void SetItemState (string key, ItemState state) { Log ("SetItemState(\"{0}\", {1})", key, state); }
  public void SetProgress (int value, int maximum) { Log ("SetProgress({0}, {1})", value, maximum); }
  public void Dispose () { Log ("Dispose()"); }

  public bool EnableButtons {
   get { return this._enableButtons; }
   set {
    this._enableButtons = value;
    Log ("EnableButtons = {0}", value);
   }
  }

  /// <summary>
  /// Returns the internal list itself, so any change a caller makes to it changes this window's
  /// stored items.
  /// </summary>
  public List<ProgressItem> ProgressItems { get { return this._progressItems; } }

  public bool ShowProgressItem {
   get { return this._showProgressItem; }
   set {
    this._showProgressItem = value;
    Log ("ShowProgressItem = {0}", value);
   }
  }

  public bool ShowProgressTotal {
   get { return this._showProgressTotal; }
   set {
    this._showProgressTotal = value;
    Log ("ShowProgressTotal = {0}", value);
   }
  }

  public bool ShowOnlyLatestItemMessage {
   get { return this._showOnlyLatestItemMessage; }
   set {
    this._showOnlyLatestItemMessage = value;
    Log ("ShowOnlyLatestItemMessage = {0}", value);
   }
  }

  public bool SimulateProgress {
   get { return this._simulateProgress; }
   set {
    this._simulateProgress = value;
    Log ("SimulateProgress = {0}", value);
   }
  }

  public bool Visible {
   get { return this._visible; }
   set {
    this._visible = value;
    Log ("Visible = {0}", value);
   }
  }
  
  public void HideButtonDialog () { Log ("HideButtonDialog()"); }
  public void HideButtons () { Log ("HideButtons()"); }
  public void HideDialog () { Log ("HideDialog()"); }
  public void Show () { Log ("Show()"); }
  public void ShowDialog () { Log ("ShowDialog()"); }

  /// <summary>
  /// Logs the button dialog and raises ButtonClicked with a default result.
  /// </summary>
  /// <param name="dialog">dialog text</param>
  /// <param name="dialogIcon">icon to display</param>
  /// <param name="buttons">buttons to display</param>
  public void ShowButtonDialog (string dialog, MessageBoxIcon dialogIcon, MessageBoxButtons buttons) {
   Log ("ShowButtonDialog(\"{0}\", {1}, {2})", dialog, dialogIcon, buttons);
   // The result comes from the button set alone. For example, YesNoCancel gives Yes and
   // RetryCancel gives Cancel.
   var dialogResult = GetDialogResult (buttons);
   Log("Raise ButtonClicked-event with DialogResult.{0}", dialogResult);
   var ea = new ButtonClickedEventArgs(dialogResult);

   // The event is passed on only after both log lines are written, so the log shows the dialog
   // before any listener reacts.
   EventHelper.Fire(ButtonClicked, this, ea);
  }

  /// <summary>
  /// Maps each button set to one fixed answer. AbortRetryIgnore maps to Abort, OK and OKCancel map
  /// to OK, and any unlisted value falls back to OK.
  /// </summary>
  private static DialogResult GetDialogResult(MessageBoxButtons buttons)
  {
   switch (buttons)
   {
    case MessageBoxButtons.AbortRetryIgnore:
     return DialogResult.Abort;
    case MessageBoxButtons.OK:
    case MessageBoxButtons.OKCancel:
     return DialogResult.OK;
    case MessageBoxButtons.RetryCancel:
     return DialogResult.Cancel;
    case MessageBoxButtons.YesNoCancel:
    case MessageBoxButtons.YesNo:
     return DialogResult.Yes;
    default:
     return DialogResult.OK;
   }
  }

  public void ShowButtons (MessageBoxButtons buttons) { Log ("ShowButtonDialog({0})", buttons); }
  public void ShowDialog (string dialog, MessageBoxIcon dialogIcon) { Log ("ShowButtonDialog(\"{0}\", {1})", dialog, dialogIcon); }

  public event EventHandler<ButtonClickedEventArgs> ButtonClicked;

  private void Log (string format, params object[] args) {
   // Formats through StringHelper, then hands the text to the single-string overload, which adds
   // the prefix.
   var text = StringHelper.Format (format, args);
   Log (text);
  }

  private void Log (string message) {
   // Copies the delegate to a local so that a subscriber removed between the null check and Invoke
   // cannot cause a null call. With no subscribers, the message is dropped.
   var handler = OutLog;
   if (handler != null) handler.Invoke ("### ProgressWindow: " + message);
  }

  /// <summary>
  /// Receives every logged line with its prefix. It is this class's only text output.
  /// </summary>
  public event Action<string> OutLog;

 }
}
