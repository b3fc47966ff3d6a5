/*
 * Pairs an exception with the text shown for it in the UI. The exception is fixed when the object
 * is built, and the text can be replaced later, which raises PropertyChanged so bound views
 * refresh.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using lib.WpfExtensions.Core.Data;

namespace lib.WpfExtensions.Core.Data
{
	public class UIDataError : INotifyPropertyChanged
	{
		/// <summary>
		/// The UI text defaults to the exception's Message.
		/// </summary>
		public UIDataError(Exception error)
			: this(error, error.Message)
		{ }

		public UIDataError(Exception error, string uiText)
		{
			if (error == null)
				throw new ArgumentNullException("error");

			Error = error;
			UIText = uiText;
		}

		[Obfuscation(Exclude = true)]
		public Exception Error { get; private set; }

		[Obfuscation(Exclude = true)]
		public string UIText
		{
			get { return _uiText; }
			set
			{
				// This is an ordinal string comparison, so assigning the same text again raises no
				// event.
				if (_uiText != value)
				{
					_uiText = value;
					OnPropertyChanged("UIText");
				}
			}
		}

		[Obfuscation(Exclude = true)]
		public event PropertyChangedEventHandler PropertyChanged;

		private void OnPropertyChanged(string propertyName)
		{
			var handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}

		public override string ToString()
		{
			return Error.ToString();
		}

		private string _uiText;
	}
}
