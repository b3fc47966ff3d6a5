using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelteVex.TcpIpSocketMonitor.UI
{
	/// <summary>
	/// Control for displaying all tcp/ip communication.
	/// </summary>
	public partial class StatusControl : UserControl
	{
		#region Variables

		private string _message;

		private string _lastStoredSet1Data = string.Empty;
		private string _lastStoredSet2Data = string.Empty;
		private string _lastStoredSet3Data = string.Empty;
		private string _lastStoredSet4Data = string.Empty;

		/// <summary>
		/// Separator that FillBlanks inserts and GetBlankBefore looks for; both must use the same
		/// character.
		/// </summary>
		private static readonly char BLANK = ' ';
		/// <summary>
		/// Highlight width, which matches the four-character groups made by FillBlanks.
		/// </summary>
		private static readonly int TEXTCOLORLENGTH = 4;

		#endregion Variables

		public StatusControl()
		{
			InitializeComponent();

			EnableAllControls(false);
		}

		/// <summary>
		/// Show message, parse the data of message and split to evaluable components.
		/// </summary>
		/// <param name="message">Message as string to split.</param>
		public void ShowMessage(string message)
		{
			_message = message;
			SelectCommand();
		}

		/// <summary>
		/// Parse and select status and command.
		/// </summary>
		private void SelectCommand()
		{
			// The command branches and the error check below are independent; a reply matching
			// both runs both, and the error view runs last.
			if (Commands.ParseCommand(_message) == Commands._1E)
			{
				Command1E();
			}
			else if (Commands.ParseCommand(_message) == Commands._2F)
			{
				Command2F();
			}
			else if (Commands.ParseCommand(_message) == Commands._2E)
			{
				Command2E();
			}
			else if (Commands.ParseCommand(_message) == Commands._1F)
			{
				Command1F();
			}

			// Runs after the command branch so the error view overrides what that branch showed.
			if (Commands.ParseErrorMessage(_message) == Commands._80Error)
			{
				ErrorMessage();
			}
		}

		/// <summary>
		/// Parse data structure for command provide network parameters review.
		/// </summary>
		private void Command1E()
		{
			EnableInfoControls(true);

			string status = Commands.ParseErrorMessage(_message);
			_lblCommand.Text = $"Command: {status}{Commands._1E} hex";
		}

		/// <summary>
		/// Parse data structure for command write output data sets.
		/// </summary>
		private void Command2F()
		{
			EnableInfoControls(true);

			string status = Commands.ParseErrorMessage(_message);
			_lblCommand.Text = $"Command: {status}{Commands._2F} hex";

			_lblInfo.Visible = true;

			// Any status other than STATUSSUCCESS is reported as an error.
			if (Commands.ParseStatus2F(_message) == Commands.STATUSSUCCESS)
			{
				// success
				_lblInfo.Text = $"Success: Output data sets written correctly";
			}
			else
			{
				// error
				_lblInfo.Text = $"Error: Can not write output data sets due to either:\r\n      - Loss of backplane communication\r\n      - Incorrect routing information";
			}
		}

		/// <summary>
		/// Parse data structure for command read out input data sets.
		/// </summary>
		private void Command2E()
		{
			EnableInfoControls(false);

			string status = Commands.ParseErrorMessage(_message);
			_lblCommand.Text = $"Command: {status}{Commands._2E} hex";

			ParseData();
		}

		/// <summary>
		/// Parse data structure for command generates reply containing input data sets that are of special use.
		/// </summary>
		private void Command1F()
		{
			EnableInfoControls(false);

			string status = Commands.ParseErrorMessage(_message);
			_lblCommand.Text = $"Command: {status}{Commands._1F} hex";

			ParseData();
		}

		/// <summary>
		/// Parse data structure for error message - invalid or improperly formatted message.
		/// </summary>
		private void ErrorMessage()
		{
			EnableInfoControls(true);
			// Hides the data panel so data sets from an earlier reply are not shown next to the
			// error.
			EnableDataControls(false);

			string status = Commands.ParseStatusAndCommand(_message);
			_lblCommand.Text = $"Command: {status} hex";

			_lblInfo.Visible = true;
			_lblInfo.ForeColor = Color.Red;
			_lblInfo.Text = "An invalid or improperly formatted message is received.";
		}

		/// <summary>
		/// Parse the data sets of the message and show their lengths and data.
		/// </summary>
		private void ParseData()
		{
			EnableDataControls(true);

			_lblSet1Length.Text = Commands.ParseSetLength(_message, 1);
			_lblSet2Length.Text = Commands.ParseSetLength(_message, 2);
			_lblSet3Length.Text = Commands.ParseSetLength(_message, 3);
			_lblSet4Length.Text = Commands.ParseSetLength(_message, 4);

			// The length label holds a hex byte count, and each byte is two hex characters, so
			// 0x0A gives 20 characters.
			int set1Length = Convert.ToInt32(_lblSet1Length.Text, 16) * 2;
			// Set 1 data starts at character 20; each following set starts where the previous one
			// ends.
			int startIndex = 20;
			string set1 = Commands.ParseSetData(_message, startIndex, set1Length);
			_rtbSet1Data.Text = FillBlanks(set1);
			SetTextColor(_lastStoredSet1Data, _rtbSet1Data);
			// Stores the spaced text, not the raw set, so the next comparison uses the same
			// format.
			_lastStoredSet1Data = _rtbSet1Data.Text;

			int set2Length = Convert.ToInt32(_lblSet2Length.Text, 16) * 2;
			startIndex += set1Length;
			string set2 = Commands.ParseSetData(_message, startIndex, set2Length);
			_rtbSet2Data.Text = FillBlanks(set2);
			SetTextColor(_lastStoredSet2Data, _rtbSet2Data);
			_lastStoredSet2Data = _rtbSet2Data.Text;

			int set3Length = Convert.ToInt32(_lblSet3Length.Text, 16) * 2;
			startIndex += set2Length;
			string set3 = Commands.ParseSetData(_message, startIndex, set3Length);
			_rtbSet3Data.Text = FillBlanks(set3);
			SetTextColor(_lastStoredSet3Data, _rtbSet3Data);
			_lastStoredSet3Data = _rtbSet3Data.Text;

			int set4Length = Convert.ToInt32(_lblSet4Length.Text, 16) * 2;
			startIndex += set3Length;
			string set4 = Commands.ParseSetData(_message, startIndex, set4Length);
			_rtbSet4Data.Text = FillBlanks(set4);
			SetTextColor(_lastStoredSet4Data, _rtbSet4Data);
			_lastStoredSet4Data = _rtbSet4Data.Text;
		}

		/// <summary>
		/// Set text color of changed value.
		/// </summary>
		/// <param name="lastStoredSetData">Latest text to compare with current one.</param>
		/// <param name="rtbSetData">Rich text box to set data.</param>
		private static void SetTextColor(string lastStoredSetData, RichTextBox rtbSetData)
		{
			// Highlighting only happens when lengths match; after a length change, old highlights
			// stay and none are added.
			if (lastStoredSetData.Length != rtbSetData.TextLength)
			{
				return;
			}

			rtbSetData.SuspendLayout();

			// Clears the earlier highlights before marking the new differences.
			rtbSetData.Select(0, rtbSetData.TextLength);
			rtbSetData.SelectionBackColor = SystemColors.Control;
			rtbSetData.DeselectAll();

			int index = 0;
			foreach (char c in lastStoredSetData)
			{
				if (c != rtbSetData.Text[index])
				{
					int indexBlank = GetBlankBefore(index, rtbSetData);
					// Highlights the four-character group holding the change. Example: a change at
					// index 6 in "0000 1234" starts at 5 and covers "1234".
					rtbSetData.Select(indexBlank, TEXTCOLORLENGTH);
					rtbSetData.SelectionBackColor = Color.FromArgb(182, 189, 210);
				}

				index++;
			}

			rtbSetData.DeselectAll();
			rtbSetData.ResumeLayout();
		}

		/// <summary>
		/// Return index of last blank before given index.
		/// </summary>
		/// <param name="indexChangedValue">Index of Value to get the index of last blank before.</param>
		/// <param name="rtbSetData">Rich text box to search index.</param>
		/// <returns>Index of last blank before given index.</returns>
		private static int GetBlankBefore(int indexChangedValue, Control rtbSetData)
		{
			// Starts at 0, so a change in the first group is highlighted from the start of the
			// text.
			int index = 0;
			int indexBlank = 0;
			foreach (char c in rtbSetData.Text)
			{
				if (c == BLANK)
				{
					// Stores the position after the blank, which is where the next group starts.
					indexBlank = index + 1;
				}
				if (index == indexChangedValue)
				{
					return indexBlank;
				}
				index++;
			}
			// Returned only when the index lies past the end of the text.
			return -1;
		}

		/// <summary>
		/// Enable the controls for data fields.
		/// </summary>
		/// <param name="value">Enable the controls.</param>
		private void EnableDataControls(bool value)
		{
			_pnl.Visible = value;
		}

		/// <summary>
		/// Enable the controls for info fields.
		/// </summary>
		/// <param name="value">Enable the controls.</param>
		private void EnableInfoControls(bool value)
		{
			_lblInfo.Visible = value;
			_lblInfo.ForeColor = SystemColors.ControlText;
		}

		/// <summary>
		/// Enable the controls of command.
		/// </summary>
		/// <param name="value">Enable the controls.</param>
		private void EnableAllControls(bool value)
		{
			EnableDataControls(value);
			EnableInfoControls(value);
		}

		/// <summary>
		/// Insert a blank after every four characters of the message.
		/// </summary>
		/// <param name="message">Message to be filled with blanks.</param>
		/// <returns>Filled and formated message.</returns>
		private static string FillBlanks(string message)
		{
			string filledMessage = string.Empty;
			char[] charactersOfMessage = message.ToCharArray();
			for (int index = 0; index < charactersOfMessage.Length; index++)
			{
				// Adds a blank before every fourth character except the first, so "00112233"
				// becomes "0011 2233" and no trailing blank is added.
				if ((index % 4 == 0) && (index != 0))
				{
					filledMessage += BLANK.ToString();
				}
				filledMessage += charactersOfMessage[index].ToString();
			}
			return filledMessage;
		}
	}
}
