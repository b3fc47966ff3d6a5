using System;
using System.Threading;
using System.Windows.Forms;

namespace Norvatec.Nessy.Misc.ProgressWindow
{
	/// <summary>
	/// Sperrt den aufrufenden Thread nach der Anzeige der ShowDialog-Methode der vom Konstruktor (Typ IProgressWindow) gelieferten Klasse.
	/// </summary>
	public class ProgressWindowBlocker
	{
		private DialogResult _buttonResult;
		private readonly IProgressWindow _progressWindow;
		// Zeigt an, ob und welche Buttons aktiv sind (true) oder nicht.
		private bool _enableButtons;
		private EventWaitHandle _waitHandle;

		/// <summary>
		/// Erzeugt eine neue Instanz vom Typ <see cref="ProgressWindowBlocker"/>.
		/// </summary>
		public ProgressWindowBlocker(IProgressWindow progressWindow)
		{
			if (progressWindow == null)
			{
				throw new ArgumentNullException(nameof(progressWindow));
			}

			_progressWindow = progressWindow;
		}

		/// <summary>
		/// Zeigt den Dialog inkl. der Buttons an und blockiert den aufrufenden Thread bis das Drücken einer Taste.
		/// </summary>
		public DialogResult ShowButtonDialog(string message, MessageBoxIcon icon, MessageBoxButtons buttons)
		{
			return ShowCore(
				() =>
				{
					_progressWindow.EnableButtons = true;
					_progressWindow.ShowButtonDialog(message, icon, buttons);
				},
				() =>
				{
					_progressWindow.HideButtonDialog();
				}
			);
		}

		/// <summary>
		/// Zeigt die gegebenen Buttons an und blockiert den aufrufenden Thread bis eine Taste gedrückt wird.
		/// </summary>
		public DialogResult ShowButtons(MessageBoxButtons buttons)
		{
			return ShowCore(
				() =>
				{
					_progressWindow.EnableButtons = true;
					_progressWindow.ShowButtons(buttons);
				},
				() =>
				{
					_progressWindow.HideButtons();
				}
			);
		}

		/// <summary>
		/// Zeigt Dialog und/oder Buttons an und blockiert den aufrufenden Thread bis ein Button geklickt wird.
		/// </summary>
		private DialogResult ShowCore(MethodInvoker initProgressWindow, MethodInvoker cleanupProgressWindow)
		{
			// AutoReset: one Set releases exactly one WaitOne, so a single click ends a single
			// wait.
			using (_waitHandle = new EventWaitHandle(false, EventResetMode.AutoReset))
			{
				// WICHTIG: Methode zur Behandlung der ProgressWindow Buttons muss VOR dem Anzeigen des Buttons-Dialoges hinzugefügt werden.
				_progressWindow.ButtonClicked += ProgressWindow_ButtonClicked;
				try
				{
					// The caller's EnableButtons value is saved here and restored after the wait,
					// because both show paths force it to true.
					SaveProgressWindowState();

					// Dialog/Buttons anzeigen
					initProgressWindow();

					// Thread blockieren bis gewünschter Button geklickt worden ist.
					_waitHandle.WaitOne();

					// Dialog/Buttons verbergen
					cleanupProgressWindow();

					RestoreProgressWindowState();

					return _buttonResult;
				}
				finally
				{
					// Always unsubscribes, even when init or cleanup throws, so later clicks do
					// not reach a disposed wait handle.
					_progressWindow.ButtonClicked -= ProgressWindow_ButtonClicked;
					// Cleared so a stale reference is not kept after the using block disposes the
					// handle.
					_waitHandle = null;
				}
			}
		}

		private void RestoreProgressWindowState()
		{
			_progressWindow.EnableButtons = _enableButtons;
		}

		private void SaveProgressWindowState()
		{
			_enableButtons = _progressWindow.EnableButtons;
		}

		// Event wird bei Klick auf ein Button im ProgressWindow ausgelöst.
		private void ProgressWindow_ButtonClicked(object sender, ButtonClickedEventArgs e)
		{
			// The result is stored before Set so the woken thread reads the clicked value.
			_buttonResult = e.DialogResult;
			_waitHandle.Set();
		}
	}
}
