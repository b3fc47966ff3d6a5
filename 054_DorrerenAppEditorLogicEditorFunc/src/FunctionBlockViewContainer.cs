using System;
using System.Windows.Forms;
using Dorreren.ResourceManagement;
using Norvatec.Nessy.Misc.Utils;
using LogicEditorResources = Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;

namespace Dorreren.AppEditor.LogicEditor.FunctionBlockConfigurator
{
    /// <summary>
    /// Zum anzeigen der FunctionBlockConfig.
    /// </summary>
    public partial class FunctionBlockViewContainer : Form
    {
        private readonly bool _easyAppMode;

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="T:FunctionBlockViewContainer" /> Klasse.
        /// </summary>
        /// <param name="easyAppMode">falls <c>true</c> wird der EasyAppMode aktiviert.</param>
        public FunctionBlockViewContainer(bool easyAppMode = false)
        {
            // The mode is stored before InitializeComponent so it is already set when the designer
            // builds the controls; it is never changed afterwards.
            _easyAppMode = easyAppMode;

            InitializeComponent();

            // The localizer gets its resource package only after InitializeComponent, so until
            // this line the controls still show the raw resource ids the designer gave them as
            // text.
            _genericLocalizer.ResourcePackage = LogicEditorResources.ResourceHelper.ResourcePackage;

            if (_easyAppMode)
            {
                // Both controls start hidden in the designer, so outside easy app mode they stay
                // invisible unless a caller shows them.
                _btUnlockLogic.Visible = true;
                _cbExpertModus.Visible = true;
            }
        }


        /// <summary>
        /// Ruft das FunctionBlockConfiguration Panel ab.
        /// </summary>
        /// <value>Das FunctionBlockConfiguration Panel.</value>
        public Panel FunctionBlockConfigurationPanel => panelFunctionBlockConfig;

        /// <summary>
        /// Ruft EnableButtonOk ab oder legt diesen fest.
        /// </summary>
        /// <value><c>true</c> falls der button aktiviert ist</value>
        public bool EnableButtonOk
        {
            get { return buttonOk.Enabled; }
            set
            {
                buttonOk.Enabled = value;
                // The unlock button follows the OK button, so while OK is disabled the logic
                // cannot be unlocked either.
                _btUnlockLogic.Enabled = value;
            }
        }

        /// <summary>
        /// Legt EnableExpertModus fest
        /// </summary>
        /// <value><c>true</c> falls der ExpertModus aktiviert ist</value>
        public bool ExpertModeEnabled
        {
            set { _cbExpertModus.Enabled = value; }
        }

        /// <summary>
        /// Ruft ExpertMode ab oder legt diesen fest.
        /// </summary>
        /// <value><c>true</c> falls der ExpertMode aktiviert oder deaktiviert ist.</value>
        public bool ExpertMode
        {
            get { return _cbExpertModus.Checked; }
            set
            {
                _cbExpertModus.Checked = value;
                // Turning expert mode on or off also shows or hides the adopt-all button and the
                // hide-suggestions box. Setting the checkbox here raises ExpertModeChanged
                // whenever the value actually changes.
                AdoptAllValuesVisible = value;
                HideSuggestionsVisible = value;
            }
        }

        /// <summary>
        /// Ruft HideSuggestions ab oder legt diesen fest.
        /// </summary>
        /// <value><c>true</c> falls der HideSuggestions aktiviert oder deaktiviert ist.</value>
        public bool HideSuggestions
        {
            get { return _cbHideSuggestions.Checked; }
            // Setting this from code raises no HideSuggestionsChanged, because the handler is
            // attached to Click, not CheckedChanged.
            set { _cbHideSuggestions.Checked = value; }
        }

        public bool HideSuggestionsVisible
        {
            set { _cbHideSuggestions.Visible = value; }
        }

        public bool AdoptAllValuesEnabled
        {
            set { buttonAdoptAll.Enabled = value; }
        }

        public bool AdoptAllValuesVisible
        {
            set { buttonAdoptAll.Visible = value; }
        }

        /// <summary>
        /// Occurs when [expert ModeChanged].
        /// </summary>
        public event ExpertModeChangedEventHandler ExpertModeChanged;

        private void CbExpertModusCheckedChanged(object sender, EventArgs e)
        {
            // UnsafeFire is called without a null check, so its behaviour with no subscribers
            // decides what a click does then.
            ExpertModeChanged.UnsafeFire();
        }

        /// <summary>
        /// Occurs when [unlock logic].
        /// </summary>
        public event UnlockLogicEventHandler UnlockLogic;

        private void BtUnlockLogicClick(object sender, EventArgs e)
        {
            UnlockLogic.UnsafeFire();
        }

        /// <summary>
        /// Occurs when [adopt all values].
        /// </summary>
        public event AdoptAllValuesEventHandler AdoptAllValues;

        private void BtnAdoptAllValuesClick(object sender, EventArgs e)
        {
            AdoptAllValues.UnsafeFire();
        }

        /// <summary>
        /// Occurs when [hide suggestions changed].
        /// </summary>
        public event HideSuggestionsEventHandler HideSuggestionsChanged;

        private void HideSuggestChanged(object sender, EventArgs e)
        {
            HideSuggestionsChanged.UnsafeFire();
        }

        /// <summary>
        /// FunctionBlockConfigurationForm_FormClosing
        /// </summary>
        public event OnFormClosingEventHandler FbFormClosing;

        /// <summary>
        /// FunctionBlockConfigurationForm_FormClosing
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs" /> instance containing the event data.</param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // FbFormClosing is raised only for a close with DialogResult.OK, so Cancel or the
            // close box skips it. base.OnFormClosing is never called, so handlers of the standard
            // FormClosing event do not run.
            if (FbFormClosing != null && DialogResult == DialogResult.OK)
            {
                // Subscribers receive the same event args, so setting e.Cancel keeps the dialog
                // open after OK.
                FbFormClosing(this, e);
            }
        }
    }

    /// <summary>
    /// ExpertMode changed
    /// </summary>
    public delegate void ExpertModeChangedEventHandler();

    /// <summary>
    /// HideSuggestions changed
    /// </summary>
    public delegate void HideSuggestionsEventHandler();

    /// <summary>
    /// Unlock Logic
    /// </summary>
    public delegate void UnlockLogicEventHandler();
    /// <summary>
    /// Adopt all values
    /// </summary>
    public delegate void AdoptAllValuesEventHandler();
    /// <summary>
    /// FunctionBlockConfigurationForm_FormClosing
    /// </summary>
    /// <param name="sender">FunctionBlockConfigurationForm</param>
    /// <param name="e">param</param>
    public delegate void OnFormClosingEventHandler(object sender, System.Windows.Forms.FormClosingEventArgs e);
}
