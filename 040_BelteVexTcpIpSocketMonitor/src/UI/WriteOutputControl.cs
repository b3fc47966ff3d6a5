/*
 * Lets the user pick up to five data sets, each a checkbox with a 20-character masked box, and
 * assembles one command string from them: the F2 prefix, then five length codes, then the data of
 * the checked sets. Every checkbox toggle and every text change rebuilds the string and raises
 * WriteMessage, with the command when all checked sets hold exactly 20 characters and with an
 * empty string otherwise. ShowCommand lets outside code run the same build. Each box's KeyDown
 * handler stores a hex check in a shared field that its KeyPress handler reads, so the two rely on
 * KeyDown firing first for each keystroke.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using BelteVex.TcpIpSocketMonitor.UI.HelperClasses;

#endregion

namespace BelteVex.TcpIpSocketMonitor.UI
{
    public class WriteOutputControl : UserControl, IIOProvider
    {
        /// <summary>
        /// Matches the twenty C positions in each box's mask, whose four spaces are literals and
        /// are not counted.
        /// </summary>
        private const int MaskLength = 20;

        /// <summary>
        ///     Initializes a new instance of the <see cref="WriteOutputControl" /> class.
        /// </summary>
        public WriteOutputControl()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     Ask to build the HexCommand string.
        /// </summary>
        public void ShowCommand()
        {
            // Build the Hex command string.
            BuildCommandHexString();
        }

        /// <summary>
        ///     Validate the length of the data is 20 characters.
        /// </summary>
        private void IsSetDataLengthValid(Control textBox)
        {
            // Every C position in the mask is optional, so unfilled positions are dropped: a box
            // showing "0000 00" with the rest empty yields six characters, fails this test and
            // gets an error icon.
            if (DataOf(textBox).Length != MaskLength)
            {
                // Show error message.
                _errorProvider.SetError(textBox, "The data length must be 10!");

                // This flag is held for the whole control; BuildCommandHexString recomputes it
                // from every checked set before deciding whether to send the command.
                IsCommandValid = false;
            }
            else // The input is valid.
            {
                // Hide error message.
                _errorProvider.SetError(textBox, string.Empty);
                IsCommandValid = true;
            }
        }

        /// <summary>
        /// The typed data of a set box without the mask's blanks and prompts, as Text gives it with
        /// ExcludePromptAndLiterals. Mono returns the displayed text from Text while TextChanged
        /// runs, so the box's text provider is read instead.
        /// </summary>
        private static string DataOf(Control textBox)
        {
            // The cast throws for any control that is not a MaskedTextBox, so callers must pass
            // one of the five set boxes; both arguments false leave out prompts and literals.
            return ((MaskedTextBox)textBox).MaskedTextProvider.ToString(false, false);
        }

        /// <summary>
        /// Recomputes the whole command from the current checkboxes and boxes on every call, so it
        /// keeps no state from earlier calls apart from writing IsCommandValid.
        /// </summary>
        private void BuildCommandHexString()
        {
            // The chained assignment puts the data-length code on the label and in the local, so
            // every label shows it even for an unchecked set; only the local is replaced below.
            string set1Length = _lblSet1Length.Text = Commands.OUTPUTDATALENGTH;
            string set2Length = _lblSet2Length.Text = Commands.OUTPUTDATALENGTH;
            string set3Length = _lblSet3Length.Text = Commands.OUTPUTDATALENGTH;
            string set4Length = _lblSet4Length.Text = Commands.OUTPUTDATALENGTH;
            string set5Length = _lblSet5Length.Text = Commands.OUTPUTDATALENGTH;
            string set1Data = DataOf(_mbSet1Data);
            string set2Data = DataOf(_mbSet2Data);
            string set3Data = DataOf(_mbSet3Data);
            string set4Data = DataOf(_mbSet4Data);
            string set5Data = DataOf(_mbSet5Data);

            // An unchecked set still adds a length code, the not-send one, but adds no data, so
            // the length part always has five codes while the data part holds only the checked
            // sets.
            if (!_cbSet1.Checked)
            {
                set1Length = Commands.DATASETNOTSEND;
                set1Data = string.Empty;
            }

            if (!_cbSet2.Checked)
            {
                set2Length = Commands.DATASETNOTSEND;
                set2Data = string.Empty;
            }

            if (!_cbSet3.Checked)
            {
                set3Length = Commands.DATASETNOTSEND;
                set3Data = string.Empty;
            }

            if (!_cbSet4.Checked)
            {
                set4Length = Commands.DATASETNOTSEND;
                set4Data = string.Empty;
            }

            if (!_cbSet5.Checked)
            {
                set5Length = Commands.DATASETNOTSEND;
                set5Data = string.Empty;
            }

            // With sets 1 and 3 checked, length is data-length, not-send, data-length, not-send,
            // not-send, and data is the 20 characters of set 1 followed by the 20 of set 3.
            string length = set1Length + set2Length + set3Length + set4Length + set5Length;
            string data = set1Data + set2Data + set3Data + set4Data + set5Data;

            // Prefix first, then the five length codes in set order, then the data in the same
            // order.
            string command = Commands.F2 + length + data;

            // An unchecked set always passes; a checked one passes only with exactly 20
            // characters. With no set checked the result is true and the command carries five
            // not-send codes and no data.
            IsCommandValid = (!_cbSet1.Checked || set1Data.Length == MaskLength)
                && (!_cbSet2.Checked || set2Data.Length == MaskLength)
                && (!_cbSet3.Checked || set3Data.Length == MaskLength)
                && (!_cbSet4.Checked || set4Data.Length == MaskLength)
                && (!_cbSet5.Checked || set5Data.Length == MaskLength);

            // When any checked set fails the length check, an empty string is passed on instead
            // of the command, so listeners receive no partial command.
            if (IsCommandValid)
            {
                // Invoke is called without a null check, so at least one handler must be attached
                // to WriteMessage before any checkbox or box text changes.
                WriteMessage.Invoke(command);
            }
            else
            {
                WriteMessage.Invoke(string.Empty);
            }
        }

        /// <summary>
        /// A toggle changes only which sets are included, so the box's error icon is left as it is
        /// and only the command is rebuilt.
        /// </summary>
        private void _cbSet1_CheckedChanged(object sender, EventArgs e)
        {
            BuildCommandHexString();
        }

        private void _cbSet2_CheckedChanged(object sender, EventArgs e)
        {
            BuildCommandHexString();
        }

        private void _cbSet3_CheckedChanged(object sender, EventArgs e)
        {
            BuildCommandHexString();
        }

        private void _cbSet4_CheckedChanged(object sender, EventArgs e)
        {
            BuildCommandHexString();
        }

        private void _cbSet5_CheckedChanged(object sender, EventArgs e)
        {
            BuildCommandHexString();
        }

        /// <summary>
        /// The error icon for this box is updated first, then the rebuild recomputes IsCommandValid
        /// over every checked set, replacing the value just set for this box alone.
        /// </summary>
        private void _tbSet1Data_TextChanged(object sender, EventArgs e)
        {
            IsSetDataLengthValid(_mbSet1Data);
            BuildCommandHexString();
        }

        private void _tbSet2Data_TextChanged(object sender, EventArgs e)
        {
            IsSetDataLengthValid(_mbSet2Data);
            BuildCommandHexString();
        }

        private void _tbSet3Data_TextChanged(object sender, EventArgs e)
        {
            IsSetDataLengthValid(_mbSet3Data);
            BuildCommandHexString();
        }

        private void _tbSet4Data_TextChanged(object sender, EventArgs e)
        {
            IsSetDataLengthValid(_mbSet4Data);
            BuildCommandHexString();
        }

        private void _tbSet5Data_TextChanged(object sender, EventArgs e)
        {
            IsSetDataLengthValid(_mbSet5Data);
            BuildCommandHexString();
        }

        /// <summary>
        ///     Verify the key down is hex format.
        /// </summary>
        private void _tbSet1Data_KeyDown(object sender, KeyEventArgs e)
        {
            // The result is kept in the shared field so that the KeyPress handler for the same
            // keystroke can read it.
            IsHexFormat = HelperClass.CheckKeyDownIsHexFormat(e);
        }

        /// <summary>
        ///     Verify the key pressed is hex format.
        /// </summary>
        private void _tbSet1Data_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Reads the flag that the KeyDown handler stored for this keystroke; the KeyPress
            // event carries no key code of its own to test.
            HelperClass.AllowKeyPressAsHexFormat(e, IsHexFormat);
        }

        /// <summary>
        ///     Verify the key down is hex format.
        /// </summary>
        private void _tbSet2Data_KeyDown(object sender, KeyEventArgs e)
        {
            IsHexFormat = HelperClass.CheckKeyDownIsHexFormat(e);
        }

        /// <summary>
        ///     Verify the key pressed is hex format.
        /// </summary>
        private void _tbSet2Data_KeyPress(object sender, KeyPressEventArgs e)
        {
            HelperClass.AllowKeyPressAsHexFormat(e, IsHexFormat);
        }

        /// <summary>
        ///     Verify the key down is hex format.
        /// </summary>
        private void _tbSet3Data_KeyDown(object sender, KeyEventArgs e)
        {
            IsHexFormat = HelperClass.CheckKeyDownIsHexFormat(e);
        }

        /// <summary>
        ///     Verify the key pressed is hex format.
        /// </summary>
        private void _tbSet3Data_KeyPress(object sender, KeyPressEventArgs e)
        {
            HelperClass.AllowKeyPressAsHexFormat(e, IsHexFormat);
        }

        /// <summary>
        ///     Verify the key down is hex format.
        /// </summary>
        private void _tbSet4Data_KeyDown(object sender, KeyEventArgs e)
        {
            IsHexFormat = HelperClass.CheckKeyDownIsHexFormat(e);
        }

        /// <summary>
        ///     Verify the key pressed is hex format.
        /// </summary>
        private void _tbSet4Data_KeyPress(object sender, KeyPressEventArgs e)
        {
            HelperClass.AllowKeyPressAsHexFormat(e, IsHexFormat);
        }

        /// <summary>
        ///     Verify the key down is hex format.
        /// </summary>
        private void _tbSet5Data_KeyDown(object sender, KeyEventArgs e)
        {
            IsHexFormat = HelperClass.CheckKeyDownIsHexFormat(e);
        }

        /// <summary>
        ///     Verify the key pressed is hex format.
        /// </summary>
        private void _tbSet5Data_KeyPress(object sender, KeyPressEventArgs e)
        {
            HelperClass.AllowKeyPressAsHexFormat(e, IsHexFormat);
        }

        #region Delegates

        /// <summary>
        /// Raised on every rebuild, with either the full command or an empty string.
        /// </summary>
        public event WriteMessageEventHandler WriteMessage;

        #endregion

        #region Private Fields

        /// <summary>
        /// One flag serves all five boxes; this works because each keystroke's KeyDown and KeyPress
        /// run one after the other.
        /// </summary>
        private bool IsHexFormat;
        /// <summary>
        /// Starts true to match the initial twenty-zero text in each box.
        /// </summary>
        private bool IsCommandValid = true;

        #endregion Private Fields

        #region Component Designer generated code

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private IContainer components = null;

        private Label _lblCommand;
        private CheckBox _cbSet1;
        private CheckBox _cbSet2;
        private CheckBox _cbSet3;
        private CheckBox _cbSet4;
        private CheckBox _cbSet5;
        private Label _lblSet1Length;
        private Label _lblLength;
        private Label _lblSet;
        private Label _lblSet2Length;
        private Label _lblSet3Length;
        private Label _lblSet4Length;
        private Label _lblSet5Length;
        private Label _lblData;
        /// <summary>
        /// Each box uses overwrite mode and starts with twenty zeros, so it begins at full length.
        /// </summary>
        private MaskedTextBox _mbSet1Data;
        private MaskedTextBox _mbSet2Data;
        private MaskedTextBox _mbSet3Data;
        private MaskedTextBox _mbSet4Data;
        private MaskedTextBox _mbSet5Data;
        private Label _lblLsb;
        private Label _lblMsb;
        /// <summary>
        /// Created inside the components container, so the Dispose override below disposes it
        /// together with the container.
        /// </summary>
        private ErrorProvider _errorProvider;

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the error provider, so this releases it when the control is
            // disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this._lblCommand = new Label();
            this._cbSet1 = new CheckBox();
            this._cbSet2 = new CheckBox();
            this._cbSet3 = new CheckBox();
            this._cbSet4 = new CheckBox();
            this._cbSet5 = new CheckBox();
            this._lblSet1Length = new Label();
            this._lblLength = new Label();
            this._lblSet = new Label();
            this._lblSet2Length = new Label();
            this._lblSet3Length = new Label();
            this._lblSet4Length = new Label();
            this._lblSet5Length = new Label();
            this._lblData = new Label();
            this._mbSet1Data = new MaskedTextBox();
            this._mbSet2Data = new MaskedTextBox();
            this._mbSet3Data = new MaskedTextBox();
            this._mbSet4Data = new MaskedTextBox();
            this._mbSet5Data = new MaskedTextBox();
            this._lblLsb = new Label();
            this._lblMsb = new Label();
            this._errorProvider = new ErrorProvider(this.components);
            ((ISupportInitialize)(this._errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // _lblCommand
            // 
            this._lblCommand.AutoSize = true;
            this._lblCommand.Location = new System.Drawing.Point(3, 0);
            this._lblCommand.Name = "_lblCommand";
            this._lblCommand.Size = new System.Drawing.Size(104, 13);
            this._lblCommand.TabIndex = 0;
            this._lblCommand.Text = "Command: 00F2 hex";
            // 
            // _cbSet1
            // 
            this._cbSet1.AutoSize = true;
            this._cbSet1.Location = new System.Drawing.Point(7, 36);
            this._cbSet1.Name = "_cbSet1";
            this._cbSet1.Size = new System.Drawing.Size(48, 17);
            this._cbSet1.TabIndex = 1;
            this._cbSet1.Text = "Set1";
            this._cbSet1.UseVisualStyleBackColor = true;
            this._cbSet1.CheckedChanged += new EventHandler(this._cbSet1_CheckedChanged);
            // 
            // _cbSet2
            // 
            this._cbSet2.AutoSize = true;
            this._cbSet2.Location = new System.Drawing.Point(7, 59);
            this._cbSet2.Name = "_cbSet2";
            this._cbSet2.Size = new System.Drawing.Size(48, 17);
            this._cbSet2.TabIndex = 1;
            this._cbSet2.Text = "Set2";
            this._cbSet2.UseVisualStyleBackColor = true;
            this._cbSet2.CheckedChanged += new EventHandler(this._cbSet2_CheckedChanged);
            // 
            // _cbSet3
            // 
            this._cbSet3.AutoSize = true;
            this._cbSet3.Location = new System.Drawing.Point(7, 82);
            this._cbSet3.Name = "_cbSet3";
            this._cbSet3.Size = new System.Drawing.Size(48, 17);
            this._cbSet3.TabIndex = 1;
            this._cbSet3.Text = "Set3";
            this._cbSet3.UseVisualStyleBackColor = true;
            this._cbSet3.CheckedChanged += new EventHandler(this._cbSet3_CheckedChanged);
            // 
            // _cbSet4
            // 
            this._cbSet4.AutoSize = true;
            this._cbSet4.Location = new System.Drawing.Point(7, 105);
            this._cbSet4.Name = "_cbSet4";
            this._cbSet4.Size = new System.Drawing.Size(48, 17);
            this._cbSet4.TabIndex = 1;
            this._cbSet4.Text = "Set4";
            this._cbSet4.UseVisualStyleBackColor = true;
            this._cbSet4.CheckedChanged += new EventHandler(this._cbSet4_CheckedChanged);
            // 
            // _cbSet5
            // 
            this._cbSet5.AutoSize = true;
            this._cbSet5.Location = new System.Drawing.Point(7, 128);
            this._cbSet5.Name = "_cbSet5";
            this._cbSet5.Size = new System.Drawing.Size(48, 17);
            this._cbSet5.TabIndex = 1;
            this._cbSet5.Text = "Set5";
            this._cbSet5.UseVisualStyleBackColor = true;
            this._cbSet5.CheckedChanged += new EventHandler(this._cbSet5_CheckedChanged);
            // 
            // _lblSet1Length
            // 
            this._lblSet1Length.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblSet1Length.Location = new System.Drawing.Point(62, 37);
            this._lblSet1Length.Name = "_lblSet1Length";
            this._lblSet1Length.Size = new System.Drawing.Size(40, 16);
            this._lblSet1Length.TabIndex = 2;
            this._lblSet1Length.Text = "000A";
            this._lblSet1Length.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _lblLength
            // 
            this._lblLength.AutoSize = true;
            this._lblLength.Location = new System.Drawing.Point(59, 20);
            this._lblLength.Name = "_lblLength";
            this._lblLength.Size = new System.Drawing.Size(43, 13);
            this._lblLength.TabIndex = 3;
            this._lblLength.Text = "Length:";
            // 
            // _lblSet
            // 
            this._lblSet.AutoSize = true;
            this._lblSet.Location = new System.Drawing.Point(4, 20);
            this._lblSet.Name = "_lblSet";
            this._lblSet.Size = new System.Drawing.Size(26, 13);
            this._lblSet.TabIndex = 4;
            this._lblSet.Text = "Set:";
            // 
            // _lblSet2Length
            // 
            this._lblSet2Length.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblSet2Length.Location = new System.Drawing.Point(62, 60);
            this._lblSet2Length.Name = "_lblSet2Length";
            this._lblSet2Length.Size = new System.Drawing.Size(40, 19);
            this._lblSet2Length.TabIndex = 2;
            this._lblSet2Length.Text = "000A";
            this._lblSet2Length.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _lblSet3Length
            // 
            this._lblSet3Length.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblSet3Length.Location = new System.Drawing.Point(62, 83);
            this._lblSet3Length.Name = "_lblSet3Length";
            this._lblSet3Length.Size = new System.Drawing.Size(40, 19);
            this._lblSet3Length.TabIndex = 2;
            this._lblSet3Length.Text = "000A";
            this._lblSet3Length.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _lblSet4Length
            // 
            this._lblSet4Length.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblSet4Length.Location = new System.Drawing.Point(61, 106);
            this._lblSet4Length.Name = "_lblSet4Length";
            this._lblSet4Length.Size = new System.Drawing.Size(40, 19);
            this._lblSet4Length.TabIndex = 2;
            this._lblSet4Length.Text = "000A";
            this._lblSet4Length.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _lblSet5Length
            // 
            this._lblSet5Length.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblSet5Length.Location = new System.Drawing.Point(61, 129);
            this._lblSet5Length.Name = "_lblSet5Length";
            this._lblSet5Length.Size = new System.Drawing.Size(40, 19);
            this._lblSet5Length.TabIndex = 2;
            this._lblSet5Length.Text = "000A";
            this._lblSet5Length.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _lblData
            // 
            this._lblData.AutoSize = true;
            this._lblData.Location = new System.Drawing.Point(153, 20);
            this._lblData.Name = "_lblData";
            this._lblData.Size = new System.Drawing.Size(33, 13);
            this._lblData.TabIndex = 5;
            this._lblData.Text = "Data:";
            // 
            // _mbSet1Data
            // 
            this._mbSet1Data.AsciiOnly = true;
            this._mbSet1Data.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._mbSet1Data.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._mbSet1Data.Location = new System.Drawing.Point(156, 35);
            this._mbSet1Data.Mask = "CCCC CCCC CCCC CCCC CCCC";
            this._mbSet1Data.Name = "_mbSet1Data";
            this._mbSet1Data.Size = new System.Drawing.Size(177, 21);
            this._mbSet1Data.TabIndex = 6;
            this._mbSet1Data.Text = "00000000000000000000";
            this._mbSet1Data.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._mbSet1Data.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this._mbSet1Data.KeyDown += new KeyEventHandler(this._tbSet1Data_KeyDown);
            this._mbSet1Data.KeyPress += new KeyPressEventHandler(this._tbSet1Data_KeyPress);
            this._mbSet1Data.TextChanged += new EventHandler(this._tbSet1Data_TextChanged);
            // 
            // _mbSet2Data
            // 
            this._mbSet2Data.AsciiOnly = true;
            this._mbSet2Data.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._mbSet2Data.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._mbSet2Data.Location = new System.Drawing.Point(156, 56);
            this._mbSet2Data.Mask = "CCCC CCCC CCCC CCCC CCCC";
            this._mbSet2Data.Name = "_mbSet2Data";
            this._mbSet2Data.Size = new System.Drawing.Size(177, 21);
            this._mbSet2Data.TabIndex = 6;
            this._mbSet2Data.Text = "00000000000000000000";
            this._mbSet2Data.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._mbSet2Data.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this._mbSet2Data.KeyDown += new KeyEventHandler(this._tbSet2Data_KeyDown);
            this._mbSet2Data.KeyPress += new KeyPressEventHandler(this._tbSet2Data_KeyPress);
            this._mbSet2Data.TextChanged += new EventHandler(this._tbSet2Data_TextChanged);
            // 
            // _mbSet3Data
            // 
            this._mbSet3Data.AsciiOnly = true;
            this._mbSet3Data.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._mbSet3Data.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._mbSet3Data.Location = new System.Drawing.Point(156, 79);
            this._mbSet3Data.Mask = "CCCC CCCC CCCC CCCC CCCC";
            this._mbSet3Data.Name = "_mbSet3Data";
            this._mbSet3Data.Size = new System.Drawing.Size(177, 21);
            this._mbSet3Data.TabIndex = 6;
            this._mbSet3Data.Text = "00000000000000000000";
            this._mbSet3Data.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._mbSet3Data.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this._mbSet3Data.KeyDown += new KeyEventHandler(this._tbSet3Data_KeyDown);
            this._mbSet3Data.KeyPress += new KeyPressEventHandler(this._tbSet3Data_KeyPress);
            this._mbSet3Data.TextChanged += new EventHandler(this._tbSet3Data_TextChanged);
            // 
            // _mbSet4Data
            // 
            this._mbSet4Data.AsciiOnly = true;
            this._mbSet4Data.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._mbSet4Data.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._mbSet4Data.Location = new System.Drawing.Point(156, 102);
            this._mbSet4Data.Mask = "CCCC CCCC CCCC CCCC CCCC";
            this._mbSet4Data.Name = "_mbSet4Data";
            this._mbSet4Data.Size = new System.Drawing.Size(177, 21);
            this._mbSet4Data.TabIndex = 6;
            this._mbSet4Data.Text = "00000000000000000000";
            this._mbSet4Data.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._mbSet4Data.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this._mbSet4Data.KeyDown += new KeyEventHandler(this._tbSet4Data_KeyDown);
            this._mbSet4Data.KeyPress += new KeyPressEventHandler(this._tbSet4Data_KeyPress);
            this._mbSet4Data.TextChanged += new EventHandler(this._tbSet4Data_TextChanged);
            // 
            // _mbSet5Data
            // 
            this._mbSet5Data.AsciiOnly = true;
            this._mbSet5Data.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._mbSet5Data.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._mbSet5Data.Location = new System.Drawing.Point(156, 125);
            this._mbSet5Data.Mask = "CCCC CCCC CCCC CCCC CCCC";
            this._mbSet5Data.Name = "_mbSet5Data";
            this._mbSet5Data.Size = new System.Drawing.Size(177, 21);
            this._mbSet5Data.TabIndex = 6;
            this._mbSet5Data.Text = "00000000000000000000";
            this._mbSet5Data.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._mbSet5Data.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this._mbSet5Data.KeyDown += new KeyEventHandler(this._tbSet5Data_KeyDown);
            this._mbSet5Data.KeyPress += new KeyPressEventHandler(this._tbSet5Data_KeyPress);
            this._mbSet5Data.TextChanged += new EventHandler(this._tbSet5Data_TextChanged);
            // 
            // _lblLsb
            // 
            this._lblLsb.AutoSize = true;
            this._lblLsb.Location = new System.Drawing.Point(123, 37);
            this._lblLsb.Name = "_lblLsb";
            this._lblLsb.Size = new System.Drawing.Size(27, 13);
            this._lblLsb.TabIndex = 7;
            this._lblLsb.Text = "LSB";
            // 
            // _lblMsb
            // 
            this._lblMsb.AutoSize = true;
            this._lblMsb.Location = new System.Drawing.Point(339, 37);
            this._lblMsb.Name = "_lblMsb";
            this._lblMsb.Size = new System.Drawing.Size(30, 13);
            this._lblMsb.TabIndex = 7;
            this._lblMsb.Text = "MSB";
            // 
            // _errorProvider
            // 
            this._errorProvider.ContainerControl = this;
            // 
            // WriteOutputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this._lblMsb);
            this.Controls.Add(this._lblLsb);
            this.Controls.Add(this._mbSet5Data);
            this.Controls.Add(this._mbSet4Data);
            this.Controls.Add(this._mbSet3Data);
            this.Controls.Add(this._mbSet2Data);
            this.Controls.Add(this._mbSet1Data);
            this.Controls.Add(this._lblData);
            this.Controls.Add(this._lblSet);
            this.Controls.Add(this._lblLength);
            this.Controls.Add(this._lblSet5Length);
            this.Controls.Add(this._lblSet4Length);
            this.Controls.Add(this._lblSet3Length);
            this.Controls.Add(this._lblSet2Length);
            this.Controls.Add(this._lblSet1Length);
            this.Controls.Add(this._cbSet5);
            this.Controls.Add(this._cbSet4);
            this.Controls.Add(this._cbSet3);
            this.Controls.Add(this._cbSet2);
            this.Controls.Add(this._cbSet1);
            this.Controls.Add(this._lblCommand);
            this.Name = "WriteOutputControl";
            this.Size = new System.Drawing.Size(403, 177);
            ((ISupportInitialize)(this._errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
#endregion

    }

}
