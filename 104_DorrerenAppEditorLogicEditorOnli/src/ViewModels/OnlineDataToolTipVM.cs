/*
 * Shows a popup window listing online elements near the mouse after a delay. ShowToolTip records
 * the point and starts a timer. On elapse the timer stops and the work moves to the UI thread
 * through UIContext.Send, where the window is shown and placed 10 px right of and 5 px below the
 * point, flipped to the other side if it would pass the screen's working area. Dispose closes the
 * window and disposes every online element it was given.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using Dorreren.AppEditor.LogicEditor.OnlineDataView.Views;
using Norvatec.Nessy.Misc.UIControls;
using System.Collections.Generic;
using Dorreren.AppEditor.LogicEditor.Common.FunctionElement;
using Point = System.Drawing.Point;

namespace Dorreren.AppEditor.LogicEditor.OnlineDataView.ViewModels
{
  public sealed class OnlineDataToolTipVM : IDisposable
  {
    /// <summary>
    /// Default delay in milliseconds before the popup appears.
    /// </summary>
    private const int ShowWindowDelay = 500;

    #region Members
    private OnlineDataToolTipView _view;
    private readonly System.Timers.Timer _delayTimer;
    private Point _mPoint;
    #endregion
    #region Constructors
    public OnlineDataToolTipVM( IntPtr parent, IEnumerable<FunctionElementOnlineElement> fEOnlineElements, int showDelay = ShowWindowDelay )
    {
      FEOnlineElements = fEOnlineElements;
      _delayTimer = new System.Timers.Timer(showDelay);
      _delayTimer.Elapsed += DelayTimerOnElapsed;
      _view = new OnlineDataToolTipView { DataContext = this };
      // Setting Owner makes the WPF window owned by the given native window handle.
      var interopHelper = new WindowInteropHelper(_view) { Owner = parent };
    }
    #endregion
    #region Methods
    private void DelayTimerOnElapsed(object sender, System.Timers.ElapsedEventArgs elapsedEventArgs)
    {
      // Stopped first so each ShowToolTip call shows the window at most once.
      _delayTimer.Stop();
      UIContext.Send(new MethodInvoker(() =>
                                          {
                                            if (_view == null)
                                              return;
                                            _view.Show();
                                            var mousePoint = new Point((_mPoint.X + 10), (_mPoint.Y + 5));
                                            var screen = Screen.GetWorkingArea(mousePoint);
                                            // For a point at y 1000, the window starts at 1005.
                                            // With a height of 100 and a working-area bottom of
                                            // 1040, 1105 exceeds 1040, so top becomes 905.
                                            var top = (mousePoint.Y + _view.ActualHeight > (screen.Top + screen.Height)) ? (mousePoint.Y - _view.ActualHeight) : mousePoint.Y;
                                            var left = (mousePoint.X + _view.ActualWidth > (screen.Left + screen.Width)) ? (mousePoint.X - _view.ActualWidth) : mousePoint.X;
                                            _view.Left = left;
                                            _view.Top = top;
                                          }));
    }

    #endregion
    #region Properties
    public IEnumerable<FunctionElementOnlineElement> FEOnlineElements { get; private set; }
    #endregion
    #region Public Methods
    public void ShowToolTip(Point mPoint)
    {
      // While the popup is visible, new points are ignored and the timer is not restarted.
      if (_view.IsVisible)
        return;

      _mPoint = mPoint;
      _delayTimer.Start();
    }

    private void ClearOnlineList()
    {
      foreach (var onlineElement in FEOnlineElements)
        onlineElement.Dispose();
    }

    public void Dispose()
    {
      _delayTimer.Elapsed -= DelayTimerOnElapsed;
      _delayTimer.Dispose();
      if (_view != null)
      {
        // In WPF, closing the last window under OnLastWindowClose shuts the application down. The
        // mode is therefore set to explicit during Close and restored afterwards.
        var cachedShutDownMode = ShutdownMode.OnLastWindowClose;
        if (System.Windows.Application.Current != null)
        {
          cachedShutDownMode = System.Windows.Application.Current.ShutdownMode;
          System.Windows.Application.Current.ShutdownMode = ShutdownMode.OnExplicitShutdown;
        }
        _view.DataContext = null;
        _view.Close();
        _view = null;
        if (System.Windows.Application.Current != null)
          System.Windows.Application.Current.ShutdownMode = cachedShutDownMode;
      }
      // The view model owns the elements it was given and disposes each of them here.
      ClearOnlineList();
    }
    #endregion
  }

}
