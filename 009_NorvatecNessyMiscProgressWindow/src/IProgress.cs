using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Norvatec.Nessy.Misc.ProgressWindow
{
	/// <summary>
	/// Write-side contract for reporting progress: items keyed by string, messages, and a
	/// value/maximum pair.
	/// </summary>
	public interface IProgress
	{
		/// <summary>
		/// Fügt ein neues Element zur Fortschrittsanzeige hinzu.
		/// </summary>
		void AddItem(ProgressItem item);

		/// <summary>
		/// Fügt ein neues Element zur Fortschrittsanzeige hinzu. Alle Elemente werden intern in einer Collection verwaltet.
		/// </summary>
		void AddItem(string key, string caption, ItemState state, int cost);

		/// <summary>
		/// Fügt eine Nachricht zum Anzeigebereich hinzu.
		/// </summary>
		void AddMessage(string message, MessageType type);

		/// <summary>
		/// Entfernt alle zuvor hinzugefügten Elemente.
		/// </summary>
		void ClearItems();

		/// <summary>
		/// Entfernt alle Nachrichten im Anzeigebereich.
		/// </summary>
		void ClearMessages();

		/// <summary>
		/// Fügt mehrere Items in die Itemliste hinzu.
		/// </summary>
		void SetItemList(IList<ProgressItem> progressItemList);

		/// <summary>
		/// Ändert den Status des gegebenen Elementes.
		/// </summary>
		void SetItemState(string key, ItemState state);

		/// <summary>
		/// Setzt den Fortschrittswert und dessen Maximum.
		/// </summary>
		void SetProgress(int value, int maximum);
	}

	/// <summary>
	/// Adds display control and a blocking button interaction on top of IProgress; ButtonClicked is
	/// what ProgressWindowBlocker waits on.
	/// </summary>
	public interface IProgressWindow : IProgress, IDisposable
	{
		/// <summary>
		/// Forced to true while ProgressWindowBlocker waits, then set back to the value read
		/// before.
		/// </summary>
		bool EnableButtons { get; set; }
		List<ProgressItem> ProgressItems { get; }
		bool ShowProgressItem { get; set; }
		bool ShowProgressTotal { get; set; }
		bool ShowOnlyLatestItemMessage { get; set; }
		bool SimulateProgress { get; set; }
		/// <summary>
		/// Independent of Show/HideDialog in this contract; visibility can be set directly.
		/// </summary>
		bool Visible { get; set; }

		/// <summary>
		/// Blendet den Button-Dialog aus.
		/// </summary>
		void HideButtonDialog();

		/// <summary>
		/// Blendet die Buttons aus.
		/// </summary>
		void HideButtons();

		/// <summary>
		/// Versteckt den Dialog.
		/// </summary>
		void HideDialog();

		/// <summary>
		/// Zeigt den Dialog sichtbar an.
		/// </summary>
		void Show();

		/// <summary>
		/// Zeigt den ProgressFormular im Modalzustand.
		/// </summary>
		void ShowDialog();

		/// <summary>
		/// Zeigt die gegebenen Dialog-Buttons an. Die Buttons stehen im gesplitteten rechten Bereich.
		/// </summary>
		void ShowButtonDialog(string dialog, MessageBoxIcon dialogIcon, MessageBoxButtons buttons);

		/// <summary>
		/// Zeigt nur die gegebenen Buttons an.
		/// </summary>
		void ShowButtons(MessageBoxButtons buttons);

		/// <summary>
		/// Zeigt den Dialog mit gegebenem Inhalt im Modalzustand an.
		/// </summary>
		void ShowDialog(string dialog, MessageBoxIcon dialogIcon);

		/// <summary>
		/// Raised when a window button is clicked; the event args carry the DialogResult for that
		/// button.
		/// </summary>
		event EventHandler<ButtonClickedEventArgs> ButtonClicked;
	}
}
