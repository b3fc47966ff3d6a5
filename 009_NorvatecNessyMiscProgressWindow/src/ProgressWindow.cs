/*
 * A progress form that lists progress items with state icons, shows messages either as a grid
 * history or as only the latest line, and drives an item progress bar and a cost-weighted total
 * bar; it can also swap the item list for an HTML prompt with up to three answer buttons. Most
 * public members run their work through UIContext.Send, so callers on other threads reach the
 * controls through it. Each update makes the form visible and restarts the 3500 ms inactivity
 * timer, whose tick hides the form again unless a modal show is running. The _storeSize flag is
 * dropped around every programmatic layout change, so that SaveSplitter persists only splitter
 * moves made by the user. ShowDialog records the visibility of the progress panels before hiding
 * them, and HideDialog restores them, so the two are meant to be called in that order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Norvatec.Nessy.Misc.Resources;
using Norvatec.Nessy.Misc.UIControls;
using Norvatec.Nessy.Misc.Utils;

namespace Norvatec.Nessy.Misc.ProgressWindow
{
  internal sealed partial class ProgressWindow : Form, IProgressWindow
  {
    #region fields

    /// <summary>
    /// Backing value of EnableButtons; SetButtonsEnabled copies it onto all three buttons.
    /// </summary>
    private bool _buttonsEnabled;
    /// <summary>
    /// Row icons for the message grid, filled in InitImages and chosen by GetMessageImage.
    /// </summary>
    private Image _imgError;
    private Image _imgInfo;
    private Image _imgWarning;
    /// <summary>
    /// Key of the item whose state just changed; RefreshDisplay scrolls that row to the top and
    /// then resets this to "", so later rebuilds do not scroll again.
    /// </summary>
    private string _keyActivate;
    /// <summary>
    /// The live item list, also exposed through ProgressItems; the list view is rebuilt from it on
    /// each RefreshDisplay.
    /// </summary>
    private readonly List<ProgressItem> _progressItems;
    /// <summary>
    /// Panel visibility saved by ShowDialog(string, MessageBoxIcon) and restored by HideDialog.
    /// </summary>
    private bool _showProgressItemFlag;
    private bool _showProgressTotalFlag;
    /// <summary>
    /// While true, the thread-pool loop in SimulateProgressThread keeps stepping _pbItem; setting
    /// it false ends that loop after its current sleep.
    /// </summary>
    private bool _simulateProgress;
    /// <summary>
    /// Gate for SaveSplitter: false while this code changes the layout itself, so that splitter
    /// moves caused by resizing panels are not written to the settings.
    /// </summary>
    private bool _storeSize;

    /// <summary>
    /// True during a modal show: StartTimer does nothing and a tick does not hide the form.
    /// </summary>
    private bool _dontUseTimer;
    /// <summary>
    /// True while the modal loop in ShowDialogCore runs; a second modal request then only makes the
    /// form visible.
    /// </summary>
    private bool _lastCallModal;
    /// <summary>
    /// When true, the next timer tick empties the items and the message grid and then resets this
    /// flag.
    /// </summary>
    private bool _clearWindow;

    #endregion

    #region private methods

    private bool GetShowProgressTotal() => UIContext.Send(this, () => _pnlTotal.Visible);

    /// <summary>
    /// The panel toggle triggers a layout pass, so the flag is lowered around it to keep that pass
    /// from being saved as a splitter position.
    /// </summary>
    private void SetShowProgressTotal(bool showProgressTotal)
    {
      UIContext.Send(this, () =>
      {
        _storeSize = false;
        _pnlTotal.Visible = showProgressTotal;
        _storeSize = true;
      });
    }

    private bool GetShowProgressItem() => UIContext.Send(this, () => _pnlItem.Visible);

    private void SetShowProgressItem(bool showProgressItem)
    {
      UIContext.Send(this, () =>
      {
        _storeSize = false;
        _pnlItem.Visible = showProgressItem;
        _storeSize = true;
      });
    }

    private bool GetShowOnlyLatestItemMessage() => UIContext.Send(this, () => _textItemMessage.Visible);

    /// <summary>
    /// The grid keeps the full message history and the text box only the latest line (AddMessage
    /// writes both), so switching loses nothing; the form is shown and the timer restarted as with
    /// any update.
    /// </summary>
    private void SetShowOnlyLatestItemMessage(bool showOnlyLatestItemMessage)
    {
      UIContext.Send(this, () =>
      {
        CheckVisible();
        Changed();
        _storeSize = false;
        _gridItemMessageList.Visible = !showOnlyLatestItemMessage;
        _textItemMessage.Visible = showOnlyLatestItemMessage;
        _storeSize = true;
      });
    }

    /// <summary>
    /// Applies the stored flag to all three buttons at once, whether they are visible or not.
    /// </summary>
    private void SetButtonsEnabled()
    {
      UIContext.Send(this, () =>
      {
        CheckVisible();
        Changed();
        _buttonA.Enabled = _buttonsEnabled;
        _buttonB.Enabled = _buttonsEnabled;
        _buttonC.Enabled = _buttonsEnabled;
      });
    }

    #endregion


    /// <summary>
    /// The designer docks the list and the dialog panel side by side; here both are re-docked to
    /// Fill in the top pane, with only one visible at a time, and the grid and text box are handled
    /// the same way in the bottom pane.
    /// </summary>
    internal ProgressWindow()
    {
      _progressItems = new List<ProgressItem>();

      InitializeComponent();

      _genericLocalizer.ResourcePackage = ResourceHelper.ResourcePackage;

      _storeSize = false;
      _itemListView.Visible = true;
      _itemListView.Dock = DockStyle.Fill;

      _pnlUserDialog.Visible = false;
      _pnlUserDialog.Dock = DockStyle.Fill;

      _gridItemMessageList.Visible = true;
      _gridItemMessageList.Dock = DockStyle.Fill;
      _textItemMessage.Visible = false;
      _textItemMessage.Dock = DockStyle.Fill;
      // Keeps the single column 30 pixels narrower than the list; for example a 208-pixel list
      // gives a 178-pixel column. ItemListView_SizeChanged keeps the same rule afterwards.
      _itemListView.Columns[0].Width = _itemListView.Width - 30;

      InitImages();
      InitGridColumns();

      _storeSize = true;

      // hmm. Problem wenn ein neu erzeugtes ProgressWindow wm_invokepending bekommt (weil es von anderer GUI angefordert wird).
      // Dann ist es recht unwahrscheinlich, dass das zugehörige CreateHandle noch NACH der Anzeige
      // passiert. Ohne den Handle hebt sich das ProgessWindow auch bei Parent=shown window = App.MainWindow leider gern weg.
      if (!IsHandleCreated)
        CreateHandle();
    }

    /// <summary>
    /// Lowering _simulateProgress lets the background loop stop; components owns the image list,
    /// the timer, the localizer and the image helper.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      try
      {
        if (disposing)
        {
          _storeSize = false;
          _simulateProgress = false;

          components?.Dispose();
        }
      }
      finally
      {
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Builds two columns in the order AddMessage fills them: a fixed 30-pixel image column and a
    /// wrapping text column that takes the remaining width and gets its header from the localizer.
    /// </summary>
    private void InitGridColumns()
    {
      _gridItemMessageList.RowHeadersVisible = false;
      _gridItemMessageList.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
      _gridItemMessageList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

      DataGridViewImageColumn colImage = new()
      {
        Name = "TYPE",
        HeaderText = string.Empty,
        Visible = true,
        Width = 30,
        ReadOnly = true,
        AutoSizeMode = DataGridViewAutoSizeColumnMode.None,
        CellTemplate = new DataGridViewImageCell()
      };
      _gridItemMessageList.Columns.Add(colImage);

      DataGridViewColumn colMessage = new()
      {
        Name = "MESSAGE"
      };

      _genericLocalizer.SetProperty(colMessage, "HeaderText");
      _genericLocalizer.SetResourceId(colMessage, ResourceHelper.ResourceIds.cl0ProgressMessages);

      colMessage.Visible = true;
      colImage.ReadOnly = true;
      colMessage.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      colMessage.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
      colMessage.CellTemplate = new DataGridViewTextBoxCell();
      _gridItemMessageList.Columns.Add(colMessage);
    }

    /// <summary>
    /// The keys added here must match the strings RefreshDisplay picks per item state; the error
    /// image serves both the failed-item icon and error messages.
    /// </summary>
    private void InitImages()
    {
      _itemImageList.Images.Add("active", _images.Cachedprogress_active);
      _itemImageList.Images.Add("inactive", _images.Cachedprogress_inactive);
      _itemImageList.Images.Add("result_ok", _images.Cachedprogress_ok);
      _itemImageList.Images.Add("result_error", _images.Cachedprogress_error);

      _imgInfo = _images.Cachedprogress_info;
      _imgWarning = _images.Cachedprogress_warning;
      _imgError = _images.Cachedprogress_error;
    }

    /// <summary>
    /// This explicit Dispose does not release the form; it ends one operation. Simulation stops,
    /// and if a modal show was running the timer is re-enabled so the form hides 3.5 s later; the
    /// owner is then selected again through a posted call.
    /// </summary>
    void IDisposable.Dispose()
    {
      SimulateProgress = false;

      if (_dontUseTimer)
      {
        _dontUseTimer = false;
        StartTimer(_inactivityTimer);
      }

      // Macht lokal einen Activate und bringt das ProgressWindow damit vor das TaskManager-Window, das ja als Parent angegeben wird.
      // Also macht einen Select des Handles des Owner-Windows
      if (_lastCallModal)
        UIContext.Post(new MethodInvoker(Owner.Select));
    }

    /// <summary>
    /// Stopping before starting restarts the countdown from the full interval, so each call pushes
    /// the hide back by 3500 ms.
    /// </summary>
    private void StartTimer(System.Windows.Forms.Timer timer)
    {
      UIContext.Send(this, () =>
      {
        if (_dontUseTimer)
          return;

        timer.Stop();
        timer.Start();
      });
    }

    private void StopTimer(System.Windows.Forms.Timer timer)
    {
      UIContext.Send(this, () => timer.Stop());
    }

    /// <summary>
    /// The owner is used as the target control when it is one, otherwise the form itself; this
    /// resets the modal flags and starts a non-modal show with the timer running.
    /// </summary>
    private void ShowCore(IWin32Window owner)
    {
      UIContext.Send(owner as Control ?? this, () =>
      {
        _storeSize = false;
        _dontUseTimer = false;
        _lastCallModal = false;

        StartTimer(_inactivityTimer);

        // Hide() reseted offensichtlich ShowInTaskbar auf true, falls das vorher false war.
        Hide();
        Show(owner);

        _storeSize = true;
      });
    }

    /// <summary>
    /// A nested modal request while one is already running only keeps the form visible. Otherwise
    /// the timer is stopped and the form runs modally; once ShowDialog returns, the form is shown
    /// again non-modally through ShowCore (which restarts the timer) and the owner is selected.
    /// </summary>
    private void ShowDialogCore(IWin32Window owner)
    {
      if (_lastCallModal)
      {
        // Hide durch den _inactivityTimer verhindern
        SetVisibleIfNeeded(true);
        return;
      }

      _storeSize = false;
      _dontUseTimer = true;
      _lastCallModal = true;

      StopTimer(_inactivityTimer);

      Hide();
      ShowDialog(owner);
      ShowCore(owner);
      Owner.Select();

      _lastCallModal = false;
      _dontUseTimer = false;
      _storeSize = true;
    }

    /// <summary>
    /// Going through the IProgressWindow.Visible property routes the change via UIContext.Send with
    /// _storeSize lowered, and the value is only assigned when it actually differs.
    /// </summary>
    private void SetVisibleIfNeeded(bool visible)
    {
      var control = (IProgressWindow) this;

      if (visible != control.Visible)
        control.Visible = visible;

      if (visible)
        Opacity = 100;
      else
        Opacity = 0;
    }

    /// <summary>
    /// Information, Warning and Error get their icons; any other type gives null, which leaves the
    /// image cell of that row empty.
    /// </summary>
    private Image GetMessageImage(MessageType aType)
    {
      return aType switch
      {
        MessageType.Information => _imgInfo,
        MessageType.Warning => _imgWarning,
        MessageType.Error => _imgError,
        _ => null
      };
    }

    /// <summary>
    /// Called from OnLoad, so the pane split from the last session is in place before the form is
    /// first shown.
    /// </summary>
    private void LoadSplitter()
    {
      Properties.Settings settings = Properties.Settings.Default;
      _splitArea.SplitterDistance = settings.splitArea_SplitterDistance;
    }

    /// <summary>
    /// Rebuilds the whole list view from _progressItems on each call; an item whose state matches
    /// none of the four cases gets the empty image key and is shown without an icon.
    /// </summary>
    private void RefreshDisplay()
    {
      _storeSize = false;
      SuspendLayout();

      // Events nur zusammenfassen, wenn Inhalt sich dadurch nicht verändert
      _itemListView.BeginUpdate();

      ListViewItem activateItem = null;

      int progressValue;
      try
      {
        _itemListView.Items.Clear();
        for (int i = 0; i < _progressItems.Count; i++)
        {
          ProgressItem item = _progressItems[i];

          var itemImage = string.Empty;
          if (item.State == ItemState.Active)
            itemImage = "active";
          if (item.State == ItemState.Inactive)
            itemImage = "inactive";
          if (item.State == ItemState.ResultOkay)
            itemImage = "result_ok";
          if (item.State == ItemState.ResultError)
            itemImage = "result_error";

          if (item.Key == _keyActivate)
            activateItem = _itemListView.Items.Add(item.Key, item.Caption, itemImage);
          else
            _itemListView.Items.Add(item.Key, item.Caption, itemImage);
        }

        // Scroll auf aktuelles Item
        if (activateItem != null)
        {
          _itemListView.TopItem = activateItem;
        }
      }
      finally
      {
        _itemListView.EndUpdate();
      }

      _keyActivate = "";

      // Progressbar Total berechnen
      progressValue = 0;
      int totalValue = 0;
      foreach (ProgressItem item in _progressItems)
      {
        if (item.State == ItemState.ResultOkay || item.State == ItemState.ResultError)
          progressValue = progressValue + item.Cost;

        totalValue = totalValue + item.Cost;
      }


      _pbTotal.Minimum = 0;
      _pbTotal.Maximum = totalValue;
      _pbTotal.Value = progressValue;

      ResumeLayout();
      Refresh();
      _storeSize = true;
    }

    /// <summary>
    /// Adds the button panel height when that panel is visible: a distance of 200 with the 35-pixel
    /// panel is stored as 235. Nothing is saved while the dialog replaces the list or while
    /// _storeSize is false.
    /// </summary>
    private void SaveSplitter()
    {
      if (_itemListView.Visible && _storeSize)
      {
        int splitArea = _splitArea.SplitterDistance;
        if (_pnlButton.Visible)
          splitArea = splitArea + _pnlButton.Height;

        Properties.Settings settings = Properties.Settings.Default;
        settings.splitArea_SplitterDistance = splitArea;
        settings.Save();
      }
    }

    private bool GetSimulateProgress() => UIContext.Send(this, () => _simulateProgress);

    /// <summary>
    /// A worker is queued only on a false-to-true change, so setting true repeatedly never starts a
    /// second loop.
    /// </summary>
    private void SetSimulateProgress(bool simulateProgress)
    {
      UIContext.Send(this, () =>
      {
        if (_simulateProgress != simulateProgress)
        {
          _simulateProgress = simulateProgress;
          if (_simulateProgress)
            ThreadPool.QueueUserWorkItem(SimulateProgressThread, _simulateProgress);
        }
      });
    }

    /// <summary>
    /// Each pass posts one step to the item bar and then sleeps for the configured interval. With
    /// minimum 0, maximum 100 and step 10 the value goes 90, 100, 0, so a full bar wraps to empty;
    /// the Math.Min clamp covers a maximum lowered in between.
    /// </summary>
    private void SimulateProgressThread(object state)
    {
      while (_simulateProgress && !IsDisposed)
      {
        UIContext.Post(_pbItem, () =>
        {
          int value;
          if (_pbItem.Value == _pbItem.Maximum)
            value = _pbItem.Minimum;
          else
            value = _pbItem.Value + _pbItem.Step;

          // falls das Control zwischenzeitlich geändert wurde
          value = Math.Min(value, _pbItem.Maximum);
          _pbItem.Value = value;
        });

        Thread.Sleep(Properties.Settings.Default.SimulateProgressInterval);
      }
    }

    /// <summary>
    /// All three buttons share this handler; the DialogResult that ShowButtons assigned tells
    /// subscribers which choice was clicked.
    /// </summary>
    private void BtnInternal_Click(object sender, EventArgs e)
    {
      ButtonClickedEventArgs args = new ButtonClickedEventArgs(((Button) sender).DialogResult);
      OnButtonClicked(args);
    }

    /// <summary>
    /// Fires once per restart, because the timer stops itself here; a modal show keeps the form
    /// visible.
    /// </summary>
    private void CloseTimer_Tick(object sender, EventArgs e)
    {
      if (!_dontUseTimer)
        SetVisibleIfNeeded(false);

      StopTimer(_inactivityTimer);

      // _clearWindow? (schließen + ggf. clearWindow)
      if (_clearWindow)
      {
        _progressItems.Clear();
        _gridItemMessageList.Rows.Clear();
        RefreshDisplay();

        // für nächstes Form
        _clearWindow = false;
      }
    }

    private void ItemListView_SizeChanged(object sender, EventArgs e)
    {
      _itemListView.Columns[0].Width = _itemListView.Width - 30;
    }

    /// <summary>
    /// Every close is cancelled, so the form is only ever hidden and stays reusable; the designer
    /// also removes the control box.
    /// </summary>
    protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
    {
      base.OnClosing(e);
      e.Cancel = true;
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);

      LoadSplitter();
    }

    /// <summary>
    /// User drags are persisted here; SaveSplitter's own checks filter out moves caused by code.
    /// </summary>
    private void SplitArea_SplitterMoved(object sender, SplitterEventArgs e)
    {
      SaveSplitter();
    }

    #region IProgressWindow Member

    void IProgressWindow.Show() => ShowCore(UIContext.MainWindow);

    /// <summary>
    /// When called from another thread and a handle exists, the modal show is handed to
    /// UIContext.Post aimed at the main window (or this form) instead of running on the caller's
    /// thread; otherwise it runs directly and blocks until the modal loop returns.
    /// </summary>
    void IProgressWindow.ShowDialog()
    {
      if (InvokeRequired && IsHandleCreated)
        UIContext.Post(UIContext.MainWindow ?? this, () => ShowDialogCore(UIContext.MainWindow));
      else
        ShowDialogCore(UIContext.MainWindow);
    }

    public bool EnableButtons
    {
      get { return _buttonsEnabled; }

      set
      {
        _buttonsEnabled = value;
        SetButtonsEnabled();
      }
    }

    /// <summary>
    /// Returns the live list itself, not a copy; changes made through it only appear after the next
    /// rebuild, such as the one AddItem or SetItemState triggers.
    /// </summary>
    public List<ProgressItem> ProgressItems => _progressItems;

    public bool ShowOnlyLatestItemMessage
    {
      get { return GetShowOnlyLatestItemMessage(); }

      set { SetShowOnlyLatestItemMessage(value); }
    }

    public bool ShowProgressTotal
    {
      get { return GetShowProgressTotal(); }

      set { SetShowProgressTotal(value); }
    }

    public bool ShowProgressItem
    {
      get { return GetShowProgressItem(); }

      set { SetShowProgressItem(value); }
    }

    public bool SimulateProgress
    {
      get { return GetSimulateProgress(); }

      set { SetSimulateProgress(value); }
    }

    /// <summary>
    /// Both the getter and the setter go through UIContext.Send; the setter lowers _storeSize so
    /// that showing or hiding does not save the splitter.
    /// </summary>
    bool IProgressWindow.Visible
    {
      get => UIContext.Send(this, () => Visible);

      set => UIContext.Send(this, () =>
      {
        _storeSize = false;
        Visible = value; // muss über GUI laufen, dass Fenster ggf. im Vordergrund angezeigt wird.
        _storeSize = true;
      });
    }

    /// <summary>
    /// Appends and then rebuilds the full list and the total bar, so each call costs a full redraw.
    /// </summary>
    public void AddItem(ProgressItem item)
    {
      UIContext.Send(this, () =>
      {
        CheckVisible();
        Changed();

        _progressItems.Add(item);
        RefreshDisplay();
      });
    }

    /// <summary>
    /// Every progress update calls this, so the form hides 3.5 s after the last update unless
    /// something stops the timer.
    /// </summary>
    private void Changed() => StartTimer(_inactivityTimer);

    private void CheckVisible() => SetVisibleIfNeeded(true);

    public void AddItem(string key, string caption, ItemState state, int cost)
    {
      AddItem(new ProgressItem(key, caption, state, cost));
    }

    /// <summary>
    /// The new row is scrolled into view, and the same text replaces the content of the
    /// latest-message box.
    /// </summary>
    public void AddMessage(string message, MessageType type)
    {
      UIContext.Send(this, () =>
      {
        CheckVisible();
        Changed();

        int rowIndex = _gridItemMessageList.Rows.Add(GetMessageImage(type), message);
        _gridItemMessageList.FirstDisplayedScrollingRowIndex = rowIndex;
        _textItemMessage.Text = message;
        Refresh();
      });
    }

    /// <summary>
    /// Unlike the update methods, this neither shows the form nor restarts the timer.
    /// </summary>
    public void ClearItems()
    {
      UIContext.Send(this, () =>
      {
        _progressItems.Clear();
        RefreshDisplay();
      });
    }

    /// <summary>
    /// Only the grid is cleared; the latest-message text box keeps its last text.
    /// </summary>
    public void ClearMessages()
    {
      UIContext.Send(this, () => _gridItemMessageList.Rows.Clear());
    }

    /// <summary>
    /// Builds new ProgressItem instances from each entry's fields, so the window does not keep the
    /// caller's items.
    /// </summary>
    public void SetItemList(IList<ProgressItem> progressItemList)
    {
      UIContext.Send(this, () =>
      {
        CheckVisible();
        Changed();

        _progressItems.Clear();
        foreach (var item in progressItemList)
          _progressItems.Add(new ProgressItem(item.Key, item.Caption, item.State, item.Cost));

        RefreshDisplay();
      });
    }

    /// <summary>
    /// Each item with a matching key whose state really changes triggers its own rebuild and is
    /// scrolled to the top; with duplicate keys the last one changed ends up on top. If the state
    /// is unchanged nothing is redrawn, but the form is still shown and the timer restarted.
    /// </summary>
    public void SetItemState(string key, ItemState state)
    {
      UIContext.Send(this, () =>
      {
        CheckVisible();
        Changed();

        _keyActivate = "";
        for (int i = 0; i < _progressItems.Count; i++)
        {
          ProgressItem item = _progressItems[i];

          if (item.Key == key && item.State != state)
          {
            item.State = state;
            _progressItems[i] = item;
            _keyActivate = item.Key;

            RefreshDisplay();
          }
        }
      });
    }

    /// <summary>
    /// Maximum is set before Value; a value outside 0..maximum makes ProgressBar throw
    /// ArgumentOutOfRangeException. Calling this also turns on the item bar panel.
    /// </summary>
    public void SetProgress(int value, int maximum)
    {
      UIContext.Send(this, () =>
      {
        CheckVisible();
        Changed();

        ShowProgressItem = true;
        _pbItem.Minimum = 0;
        _pbItem.Maximum = maximum;
        _pbItem.Value = value;
        Refresh();
      });
    }

    #endregion

    #region Runtime control

    /// <summary>
    /// Restores the progress layout first and then removes the buttons.
    /// </summary>
    public void HideButtonDialog()
    {
      UIContext.Send(this, () =>
      {
        _storeSize = false;
        HideDialog();
        HideButtons();
        _storeSize = true;
      });
    }

    public void HideButtons()
    {
      UIContext.Send(this, () =>
      {
        _storeSize = false;
        _pnlButton.Visible = false;
        _buttonA.Visible = false;
        _buttonB.Visible = false;
        _buttonC.Visible = false;
        _storeSize = true;
      });
    }

    /// <summary>
    /// Restores the panel flags recorded by ShowDialog; if that never ran, both flags are still
    /// false and both progress panels end up hidden.
    /// </summary>
    public void HideDialog()
    {
      UIContext.Send(this, () =>
      {
        _storeSize = false;

        _splitArea.Panel2Collapsed = false;
        ShowProgressTotal = _showProgressTotalFlag;
        ShowProgressItem = _showProgressItemFlag;

        _itemListView.Visible = true;
        _pnlUserDialog.Visible = false;
        _storeSize = true;
      });
    }

    /// <summary>
    /// The timer is stopped so the prompt stays until a button is answered or the form is hidden by
    /// other code.
    /// </summary>
    public void ShowButtonDialog(string dialog, MessageBoxIcon dialogIcon, MessageBoxButtons buttons)
    {
      UIContext.Send(this, () =>
      {
        CheckVisible();
        StopTimer(_inactivityTimer);
        _storeSize = false;

        ShowDialog(dialog, dialogIcon);
        ShowButtons(buttons);
        _storeSize = true;
      });
    }

    /// <summary>
    /// Three-button sets use A, B and C; two-button sets use the outer A and C; OK uses the middle
    /// B alone and gives it focus. Any other value leaves all three hidden while the panel still
    /// appears.
    /// </summary>
    public void ShowButtons(MessageBoxButtons buttons)
    {
      UIContext.Send(this, () =>
      {
        CheckVisible();
        StopTimer(_inactivityTimer);
        _storeSize = false;

        // Buttons zuerst auf unsichtbar stellen
        _buttonA.Visible = false;
        _buttonB.Visible = false;
        _buttonC.Visible = false;
        _buttonA.Text = "";
        _buttonB.Text = "";
        _buttonC.Text = "";
        _buttonA.DialogResult = DialogResult.None;
        _buttonA.DialogResult = DialogResult.None;
        _buttonA.DialogResult = DialogResult.None;

        if (buttons == MessageBoxButtons.AbortRetryIgnore)
        {
          _buttonA.Visible = true;
          _buttonB.Visible = true;
          _buttonC.Visible = true;
          _buttonA.Text = ResourceHelper.cl0ProgressButton_Abort;
          _buttonB.Text = ResourceHelper.cl0ProgressButton_Retry;
          _buttonC.Text = ResourceHelper.cl0ProgressButton_Ignore;
          _buttonA.DialogResult = DialogResult.Abort;
          _buttonB.DialogResult = DialogResult.Retry;
          _buttonC.DialogResult = DialogResult.Ignore;
        }

        if (buttons == MessageBoxButtons.OK)
        {
          _buttonB.Visible = true;
          _buttonB.Text = ResourceHelper.cl0ProgressButton_OK;
          _buttonB.DialogResult = DialogResult.OK;
          _buttonB.Select();
        }

        if (buttons == MessageBoxButtons.OKCancel)
        {
          _buttonA.Visible = true;
          _buttonC.Visible = true;
          _buttonA.Text = ResourceHelper.cl0ProgressButton_OK;
          _buttonC.Text = ResourceHelper.cl0ProgressButton_Cancel;
          _buttonA.DialogResult = DialogResult.OK;
          _buttonC.DialogResult = DialogResult.Cancel;
        }

        if (buttons == MessageBoxButtons.RetryCancel)
        {
          _buttonA.Visible = true;
          _buttonC.Visible = true;
          _buttonA.Text = ResourceHelper.cl0ProgressButton_Retry;
          _buttonC.Text = ResourceHelper.cl0ProgressButton_Cancel;
          _buttonA.DialogResult = DialogResult.Retry;
          _buttonC.DialogResult = DialogResult.Cancel;
        }

        if (buttons == MessageBoxButtons.YesNo)
        {
          _buttonA.Visible = true;
          _buttonC.Visible = true;
          _buttonA.Text = ResourceHelper.cl0ProgressButton_Yes;
          _buttonC.Text = ResourceHelper.cl0ProgressButton_No;
          _buttonA.DialogResult = DialogResult.Yes;
          _buttonC.DialogResult = DialogResult.No;
        }

        if (buttons == MessageBoxButtons.YesNoCancel)
        {
          _buttonA.Visible = true;
          _buttonB.Visible = true;
          _buttonC.Visible = true;
          _buttonA.Text = ResourceHelper.cl0ProgressButton_Yes;
          _buttonB.Text = ResourceHelper.cl0ProgressButton_No;
          _buttonC.Text = ResourceHelper.cl0ProgressButton_Cancel;
          _buttonA.DialogResult = DialogResult.Yes;
          _buttonB.DialogResult = DialogResult.No;
          _buttonC.DialogResult = DialogResult.Cancel;
        }

        _pnlButton.Visible = true;
        _storeSize = true;
      });
    }

    /// <summary>
    /// Navigating to a blank page and writing an empty document first clears the previous prompt
    /// before the new HTML is assigned.
    /// </summary>
    public void ShowDialog(string dialog, MessageBoxIcon dialogIcon)
    {
      UIContext.Send(this, () =>
      {
        CheckVisible();
        StopTimer(_inactivityTimer);
        _storeSize = false;

        _userDialog.Navigate("about:blank");
        if (_userDialog.Document != null)
          _userDialog.Document.Write(string.Empty);

        System.Text.StringBuilder html = new System.Text.StringBuilder();
        html.Append(
@"<HTML><BODY BGCOLOR=""#FFFFFF""><TABLE BORDER=""0"" WIDTH=""95%""><TR><TD ALIGN=""CENTER""><TABLE BORDER=""0""><TR>");
        if (dialogIcon != MessageBoxIcon.None)
        {
          html.Append(
@"<TD WIDTH=""48"" ALIGN=""TOP"" VALIGN=""MIDDLE""><IMAGE SRC=""");

          html.Append(
@"FILE:\\");
          // Icon files are looked up in a ReportEntities folder beside the executing assembly;
          // each MessageBoxIcon value other than None maps to one of four files.
          String reportDir = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\ReportEntities\";
          if (dialogIcon == MessageBoxIcon.Information || dialogIcon == MessageBoxIcon.Asterisk)
            html.Append(System.IO.Path.Combine(reportDir, "info48.png"));

          if (dialogIcon == MessageBoxIcon.Error || dialogIcon == MessageBoxIcon.Stop || dialogIcon == MessageBoxIcon.Hand)
            html.Append(System.IO.Path.Combine(reportDir, "error48.png"));

          if (dialogIcon == MessageBoxIcon.Warning || dialogIcon == MessageBoxIcon.Exclamation)
            html.Append(System.IO.Path.Combine(reportDir, "warning48.png"));

          if (dialogIcon == MessageBoxIcon.Question)
            html.Append(System.IO.Path.Combine(reportDir, "question48.png"));

          html.Append(
@""" WIDTH=""48"" HEIGHT=""48""/></TD><TD WIDTH=""10"">&nbsp;</TD>");
        }

        html.Append(
@"<TD WIDTH=""*""><div style=""font-size:14px; font-family:Arial, Helvetica, sans-serif"">");
        html.Append(dialog);

        html.Append(
@"</div></TD></TR></TABLE></TD></TR></TABLE></BODY></HTML>");
        _userDialog.DocumentText = html.ToString();

        _itemListView.Visible = false;
        _pnlUserDialog.Visible = true;

        // The current panel visibility is saved before both panels are hidden; a second call
        // before HideDialog would save the already hidden state.
        _showProgressTotalFlag = ShowProgressTotal;
        _showProgressItemFlag = ShowProgressItem;
        ShowProgressTotal = false;
        ShowProgressItem = false;

        // Collapsing the bottom pane lets the prompt fill the whole split area.
        _splitArea.Panel2Collapsed = true;
        _storeSize = true;
      });
    }

    #endregion

    #region Events

    public event EventHandler<ButtonClickedEventArgs> ButtonClicked;

    /// <summary>
    /// Raised from BtnInternal_Click with this form as the sender.
    /// </summary>
    private void OnButtonClicked(ButtonClickedEventArgs args)
    {
      EventHelper.Fire(ButtonClicked, this, args);
    }

    #endregion
  }
}
