using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using FSInterfaces.V1.Element;
using FSInterfaces.V1.TagName;

namespace Norvatec.Nessy.Misc.UIControls.Bom
{
    /// <summary>
    /// Hidden hides both the field and its label. ReadOnly keeps them visible but blocks editing,
    /// and a read-only text box also drops its border and tab stop.
    /// </summary>
    public enum BomControlState
    {
        Default,
        Hidden,
        ReadOnly
    }

    /// <summary>
    /// An interface that is used to synchronize the display of ObjectWithBom 
    /// and StationConfiguration derived classes, which do not have access to their BomInfo object (ConfigBase does).
    /// </summary>
    public interface IObjectWithApplicationName : INotifyPropertyChanged
    {
        string ApplicationName { get; set; }
    }

    /// <summary>
    /// This is the UI control for a windows form to configure a ConfigBase derived object.
    /// </summary>

    public sealed partial class BomControl : UserControl
    {
        /// <summary>
        /// A null value for any of these bindings puts the matching binding source back on its
        /// interface type, so the fields show empty without losing their bindings.
        /// </summary>
        private IObjectWithApplicationName _boundObjectWithApplicationName;
        private IObjectWithBomInfo _boundObjectWithBomInfo;
        private ITagName _boundTagName;

        // Visibility each control was given by SetControlState, independent of its parents.
        private static readonly ConditionalWeakTable<Control, object> _ownVisibility = new ConditionalWeakTable<Control, object>();

        public BomControl()
        {
            InitializeComponent();
            // Application name starts hidden, which matches the DefaultValue declared on its
            // property.
            ApplicationNameControlState = BomControlState.Hidden;
            _textLocalizer.ResourcePackage = Norvatec.Nessy.Misc.Resources.ResourceHelper.ResourcePackage;
        }

        /// <summary>
        /// Gets or sets the bound IObjectWithApplicationName object
        /// </summary>
        public IObjectWithApplicationName BoundObjectWithApplicationName
        {
            get { return _boundObjectWithApplicationName; }

            set
            {
                _boundObjectWithApplicationName = value;
                if (_boundObjectWithApplicationName != null)
                {
                    // The binding source is typed by interface, so it can follow changes from any
                    // implementer through INotifyPropertyChanged.
                    _applicationNameBindingSource.DataSource = _boundObjectWithApplicationName;
                }
                else
                {
                    _applicationNameBindingSource.DataSource = typeof(IObjectWithApplicationName);
                }
            }
        }

        /// <summary>
        /// Gets or sets the bound IObjectWithBomInfo object
        /// </summary>
        public IObjectWithBomInfo BoundObjectWithBomInfo
        {
            get { return _boundObjectWithBomInfo; }

            set
            {
                _boundObjectWithBomInfo = value;
                if (_boundObjectWithBomInfo != null)
                {
                    // This binds to the object's BomInfo rather than the object itself, so
                    // assigning a new BomInfo later is not picked up until this property is set
                    // again.
                    _bomBindingSource.DataSource = _boundObjectWithBomInfo.BomInfo;
                }
                else
                {
                    _bomBindingSource.DataSource = typeof(IBomInfo);
                }
            }
        }

        /// <summary>
        /// Gets or sets the bound ITagName object
        /// </summary>
        public ITagName BoundTagName
        {
            get { return _boundTagName; }

            set
            {
                _boundTagName = value;
                if (_boundTagName != null)
                {
                    string tagNameFld;
                    // IsUserTagNameUsed is read only at assignment time. If it changes later, the
                    // text box stays on the old field until BoundTagName is set again.
                    if (_boundTagName.IsUserTagNameUsed)
                    {
                        tagNameFld = "UserTagName";
                    }
                    else
                    {
                        tagNameFld = "CalculatedTagName";
                    }
                    // The designer binding always points at UserTagName, so it is cleared before
                    // rebinding. Without this, two Text bindings would fight over the same box.
                    _txtTagName.DataBindings.Clear();
                    _txtTagName.DataBindings.Add("Text", _tagNameBindingSource, tagNameFld, true);
                    // The data source is set after the binding is rebuilt, so the box fills in
                    // straight from the chosen field.
                    _tagNameBindingSource.DataSource = _boundTagName;
                }
                else
                {
                    _tagNameBindingSource.DataSource = typeof(ITagName);
                }
            }
        }

        /// <summary>
        /// Gets or sets the state of the application name control.
        /// </summary>
        [Description("The state of the application name control.")]
        [Category("Appearance")]
        [DefaultValue(BomControlState.Hidden)]
        public BomControlState ApplicationNameControlState
        {
            get { return GetControlState(_txtApplicationName); }

            set
            {
                SuspendLayout();

                SetControlState(_txtApplicationName, value);
                SetControlState(_lblApplicationName, value);

                ResumeLayout();
            }
        }

        /// <summary>
        /// Gets or sets the state of the description control.
        /// </summary>
        [Description("The state of the description control.")]
        [Category("Appearance")]
        [DefaultValue(BomControlState.Default)]
        public BomControlState DescriptionControlState
        {
            get { return GetControlState(_txtDescription); }

            set
            {
                SuspendLayout();

                SetControlState(_txtDescription, value);
                SetControlState(_lblDescription, value);

                ResumeLayout();
            }
        }

        /// <summary>
        /// Gets or sets the state of the internal item number control.
        /// </summary>
        [Description("The state of the internal item number control.")]
        [Category("Appearance")]
        [DefaultValue(BomControlState.Default)]
        public BomControlState InternalItemNumberControlState
        {
            get { return GetControlState(_txtInternalItemNumber); }

            set
            {
                SuspendLayout();

                SetControlState(_txtInternalItemNumber, value);
                SetControlState(_lblInternalItemNumber, value);

                ResumeLayout();
            }
        }

        /// <summary>
        /// Gets or sets the state of the manufacturer control.
        /// </summary>
        [Description("The state of the manufacturer control.")]
        [Category("Appearance")]
        [DefaultValue(BomControlState.Default)]
        public BomControlState ManufacturerControlState
        {
            get { return GetControlState(_txtManufacturer); }

            set
            {
                SuspendLayout();

                SetControlState(_txtManufacturer, value);
                SetControlState(_lblManufacturer, value);

                ResumeLayout();
            }
        }

        /// <summary>
        /// Gets or sets the maximum piece count allowed on the control.
        /// </summary>
        [Description("The maximum piece count allowed on the control.")]
        [Category("Behavior")]
        [DefaultValue(1)]
        public int MaxPieceCount
        {
            // NumericUpDown.Maximum is a decimal and is cast to int here. When Maximum is lowered,
            // the control clamps Value down to it.
            get { return (int)_ctrlPieceCount.Maximum; }
            set { _ctrlPieceCount.Maximum = value; }
        }

        /// <summary>
        /// Gets or sets the state of the part number control.
        /// </summary>
        [Description("The state of the part number control.")]
        [Category("Appearance")]
        [DefaultValue(BomControlState.Default)]
        public BomControlState PartNumberControlState
        {
            get { return GetControlState(_txtPartNumber); }

            set
            {
                SuspendLayout();

                SetControlState(_txtPartNumber, value);
                SetControlState(_lblPartNumber, value);

                ResumeLayout();
            }
        }

        /// <summary>
        /// Gets or sets the state of the piece count control.
        /// </summary>
        [Description("The state of the piece count control.")]
        [Category("Appearance")]
        [DefaultValue(BomControlState.Default)]
        public BomControlState PieceCountControlState
        {
            get { return GetControlState(_ctrlPieceCount); }

            set
            {
                SuspendLayout();

                SetControlState(_ctrlPieceCount, value);
                SetControlState(_lblPieceCount, value);
                ResumeLayout();
            }
        }

        /// <summary>
        /// Gets or sets the state of the tag name control.
        /// </summary>
        [Description("The state of the tag name control.")]
        [Category("Appearance")]
        [DefaultValue(BomControlState.Default)]
        public BomControlState TagNameControlState
        {
            get { return GetControlState(_txtTagName); }

            set
            {
                SuspendLayout();

                SetControlState(_txtTagName, value);
                SetControlState(_lblTagName, value);

                ResumeLayout();
            }
        }

        /// <summary>
        /// This covers every BOM text box except application name, which keeps its own designer
        /// limit. The getter reports only the description box's limit.
        /// </summary>
        public int MaxLength
        {
            get { return _txtDescription.MaxLength; }
            set
            {
                _txtDescription.MaxLength = value;
                _txtInternalItemNumber.MaxLength = value;
                _txtManufacturer.MaxLength = value;
                _txtPartNumber.MaxLength = value;
                _txtTagName.MaxLength = value;
                _txtType.MaxLength = value;
            }
        }

        /// <summary>
        /// Gets or sets the state of the type control.
        /// </summary>
        [Description("The state of the type control.")]
        [Category("Appearance")]
        [DefaultValue(BomControlState.Default)]
        public BomControlState TypeControlState
        {
            get { return GetControlState(_txtType); }

            set
            {
                SuspendLayout();

                SetControlState(_txtType, value);
                SetControlState(_lblType, value);

                ResumeLayout();
            }
        }

        /// <summary>
        /// The checks run in order: Visible first, then Enabled, then TextBox.ReadOnly. A control
        /// that is hidden and also disabled still reports Hidden.
        /// </summary>
        private static BomControlState GetControlState(Control ctrl)
        {
            System.Diagnostics.Debug.Assert(ctrl != null);

            // Determine the state of the TextBox
            object ownVisible;
            bool isVisible = _ownVisibility.TryGetValue(ctrl, out ownVisible) ? (bool)ownVisible : ctrl.Visible;
            if (!isVisible)
            {
                return BomControlState.Hidden;
            }
            else if (!ctrl.Enabled)
            {
                // A control that is not a TextBox, such as the piece-count spinner, shows ReadOnly
                // by being disabled.
                return BomControlState.ReadOnly;
            }
            else
            {
                var textBox = ctrl as TextBox;
                if ((textBox != null) && (textBox.ReadOnly))
                {
                    return BomControlState.ReadOnly;
                }
            }

            return BomControlState.Default;
        }

        /// <summary>
        /// Labels only follow visibility, so a read-only field keeps a normal-looking label.
        /// </summary>
        private static void SetControlState(Control ctrl, BomControlState state)
        {
            System.Diagnostics.Debug.Assert(ctrl != null);

            // Configure the visibility of the TextBox
            bool visible = (state == BomControlState.Default || state == BomControlState.ReadOnly);
            ctrl.Visible = visible;
            _ownVisibility.Remove(ctrl);
            _ownVisibility.Add(ctrl, visible);

            // Permit just the readonly states to NOT apply to label controls
            if (ctrl is Label)
                return;

            // Configure the TextBox differently depending on whether the control is Read-Only or the Default (read/write)
            var textBox = ctrl as TextBox;
            if (textBox != null)
            {
                // Removing the border makes a read-only box look like plain text. TabStop is true
                // only in Default, so tabbing skips read-only fields.
                textBox.BorderStyle = state == BomControlState.ReadOnly ? BorderStyle.None : BorderStyle.Fixed3D;
                textBox.ReadOnly = state == BomControlState.ReadOnly;
                textBox.TabStop = state == BomControlState.Default;
            }
            else
            {
                // For read-only, disable the control so it cannot get the input-focus.
                ctrl.Enabled = (state != BomControlState.ReadOnly);
            }
        }

        /// <summary>
        /// Cancelling when the text is empty keeps focus in the spinner. Otherwise a cleared box
        /// would be accepted without any value being pushed to PieceCount.
        /// </summary>
        private void CtrlPieceCount_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = string.IsNullOrEmpty(_ctrlPieceCount.Text);
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
