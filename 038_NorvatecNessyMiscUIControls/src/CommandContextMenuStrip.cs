/*
 * Shows a context menu whose items are bound to commands kept in one item-to-command dictionary.
 * When the menu opens, Click handlers are attached to every item, including nested drop-down
 * items. Once it is open, each mapped item is shown or hidden and enabled from its command, and
 * surplus separators are hidden. A click runs the item's command and then raises CommandExecuted.
 * After closing, the handlers are detached in a posted call, and disposing the menu disposes every
 * stored command.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using FSInterfaces.V1.Misc;
using Norvatec.Nessy.Misc.Utils;

namespace Norvatec.Nessy.Misc.UIControls
{
  /// <summary>
  /// Context menu based on <see cref="ToolStripMenuItem"/>s with assigned commands.
  /// </summary>
  public class CommandContextMenuStrip : ContextMenuStrip, FSInterfaces.V1_4_1.Misc.ICommandContextMenu
  {
    #region Properties

    private IEnumerable<ToolStripItem> ItemsRecursive { get => GetItemsRecursive(this.Items); }

    #endregion

    #region Fields

    /// <summary>
    /// A key mapped to null marks an item to hide on opening, while an item with no key is left as
    /// it is; the menu disposes every command stored here.
    /// </summary>
    private readonly Dictionary<ToolStripItem, ICommand> _commands = new Dictionary<ToolStripItem, ICommand>();

    private IContainer components = null;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandContextMenuStrip"/> class.
    /// </summary>
    public CommandContextMenuStrip()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CommandContextMenuStrip"/> class.
    /// </summary>
    /// <param name="container">The container.</param>
    public CommandContextMenuStrip(IContainer container) : base(container)
    {
      InitializeComponent();
    }

    #endregion

    #region Dispose

    /// <inheritdoc />
    protected override void Dispose(bool disposing)
    {
      try
      {
        if (disposing)
        {
          // Detaches the Click handlers from all current items before the commands they would run
          // are disposed.
          RegisterClickEvents(false);
          if (components != null)
            components.Dispose();
          foreach (var item in _commands)
          {
            var disposableCmd = item.Value;
            disposableCmd?.Dispose();
          }
          _commands.Clear();
        }
      }
      finally
      {
        base.Dispose(disposing);
      }
    }

    #endregion

    public void AddItem(ToolStripItem menuItem, ICommand assignedCommand)
    {
      this.Items.Add(menuItem);
      if (assignedCommand != null)
        AssignCommand(menuItem, assignedCommand);
    }

    /// <summary>
    /// Replacing an existing mapping disposes the previous command first, so a command passed in
    /// here is owned by the menu from then on; a null menuItem is ignored and a null command is
    /// stored as a hiding marker.
    /// </summary>
    public void AssignCommand(ToolStripItem menuItem, ICommand assignedCmd)
    {
      if (menuItem != null)
      {
        if (_commands.ContainsKey(menuItem))
        {
          var cmd = _commands[menuItem];
          cmd?.Dispose();
          _commands[menuItem] = assignedCmd;
        }
        else
        {
          _commands.Add(menuItem, assignedCmd);
        }
      }
    }

    /// <summary>
    /// Returns null both for an unmapped item and for an item mapped to null.
    /// </summary>
    public ICommand GetAssignedCommand(ToolStripItem menuItem)
    {
      if (_commands.TryGetValue(menuItem, out var cmd))
        return cmd;
      return null;
    }

    /// <summary>
    /// Walks depth first and yields children before their owner: for [A, B(B1, B2)] the order is A,
    /// B1, B2, B.
    /// </summary>
    private static IEnumerable<ToolStripItem> GetItemsRecursive(ToolStripItemCollection items)
    {
      if (items == null)
        yield break;

      foreach (ToolStripItem item in items)
      {
        if (item is ToolStripDropDownItem dropDownItem && dropDownItem.DropDownItems != null && dropDownItem.DropDownItems.Count > 0)
        {
          foreach (var childItem in GetItemsRecursive((dropDownItem).DropDownItems))
          {
            yield return childItem;
          }
        }
        yield return item;
      }
    }

    private void RegisterClickEvents(bool register)
    {
      foreach (var item in ItemsRecursive)
      {
        if (register)
        {
          item.Click += ToolStripItem_Click;
        }
        else
        {
          item.Click -= ToolStripItem_Click;
        }
      }
    }

    /// <summary>
    /// An item mapped to null is hidden; an item mapped to a command is visible, and enabled only
    /// if CanExecute is true at opening time.
    /// </summary>
    private void SetMenuItemStates()
    {
      foreach (var item in ItemsRecursive)
      {
        if (_commands.TryGetValue(item, out var cmd))
        {
          item.Visible = cmd != null;
          item.Enabled = cmd != null && cmd.CanExecute();
        }
      }
    }

    private void SetSeparatorItemStates()
    {
      // Edge separators are hidden first, so the double-separator pass then works on the reduced
      // set of visible items.
      HideSeparatorItemsAtStartOrEnd(this.Items);
      HideDoubleSeparatorItems(this.Items);
    }

    /// <summary>
    /// Each scan stops at the first visible non-separator and passes over invisible items, so [Sep,
    /// Sep, A, Sep] leaves only A visible; sub-menus are then handled the same way.
    /// </summary>
    private static void HideSeparatorItemsAtStartOrEnd(ToolStripItemCollection items)
    {
      if (items == null)
        return;

      for (int i = 0; i < items.Count; i++)
      {
        var isSeparator = items[i] is ToolStripSeparator;
        if (isSeparator && items[i].Visible)
        {
          items[i].Visible = false;
        }
        else if (!isSeparator && items[i].Visible)
        {
          break;
        }
      }

      for (int i = items.Count - 1; i >= 0; i--)
      {
        var isSeparator = items[i] is ToolStripSeparator;
        if (isSeparator && items[i].Visible)
        {
          items[i].Visible = false;
        }
        else if (!isSeparator && items[i].Visible)
        {
          break;
        }
      }

      foreach (var item in items)
      {
        if (item is ToolStripDropDownItem dropDownItem && dropDownItem.DropDownItems != null && dropDownItem.DropDownItems.Count > 0)
        {
          HideSeparatorItemsAtStartOrEnd(dropDownItem.DropDownItems);
        }
      }
    }

    /// <summary>
    /// Hidden items are skipped without resetting loftSeparator, so [A, Sep, hidden B, Sep, C]
    /// hides the second separator.
    /// </summary>
    private static void HideDoubleSeparatorItems(ToolStripItemCollection items)
    {
      if (items == null)
        return;

      var loftSeparator = false;
      for (int i = 0; i < items.Count; i++)
      {
        if (!items[i].Visible)
        {
          continue;
        }

        var isSeparator = items[i] is ToolStripSeparator;
        if (isSeparator && loftSeparator)
        {
          items[i].Visible = false;
        }
        loftSeparator = isSeparator;
      }

      foreach (var item in items)
      {
        if (item is ToolStripDropDownItem dropDownItem && dropDownItem.DropDownItems != null && dropDownItem.DropDownItems.Count > 0)
        {
          HideDoubleSeparatorItems(dropDownItem.DropDownItems);
        }
      }
    }
    #region Overrides

    protected override void OnClosed(ToolStripDropDownClosedEventArgs e)
    {
      base.OnClosed(e);
      // BeginInvoke posts the detach, so the current message finishes while the handlers are still
      // attached.
      this.BeginInvoke(new MethodInvoker(() => { RegisterClickEvents(false); }));
    }

    protected override void OnItemRemoved(ToolStripItemEventArgs e)
    {
      base.OnItemRemoved(e);
      // Drops the mapping without disposing the command.
      _commands.Remove(e.Item);
    }

    protected override void OnOpened(EventArgs e)
    {
      SetMenuItemStates();
      SetSeparatorItemStates();
      base.OnOpened(e);
    }

    protected override void OnOpening(CancelEventArgs e)
    {
      base.OnOpening(e);
      // Handlers are attached only when no Opening subscriber cancelled the open.
      if (!e.Cancel)
        RegisterClickEvents(true);
    }

    #endregion

    /// <summary>
    /// Unmapped items and items mapped to null do nothing; CommandExecuted is raised only after
    /// Execute returns.
    /// </summary>
    private void ToolStripItem_Click(object sender, EventArgs e)
    {
      if (!(sender is ToolStripItem menuItem))
        return;
      if (_commands.TryGetValue(menuItem, out var cmd))
      {
        if (cmd != null)
        {
          cmd.Execute();
          OnCommandExecuted(new CommandExecutedEventArgs(cmd));
        }
      }
    }

    /// <summary>
    /// Raised when a command was executed.
    /// </summary>
    [Browsable(true), Description("Raised when a command was executed."), Category("Behavior")]
    public event EventHandler<CommandExecutedEventArgs> CommandExecuted;

    /// <summary>
    /// Raises the <see cref="CommandExecuted"/> event.
    /// </summary>
    protected virtual void OnCommandExecuted(CommandExecutedEventArgs e)
    {
      this.CommandExecuted.Fire(this, e);
    }

    private void InitializeComponent()
    {
      components = new Container();
    }
  }
}
