using System.ComponentModel;
using System.Windows.Forms;

namespace Norvatec.Nessy.Misc.UIControls.CheckBox
{
    /// <summary>
    /// CheckBox that carries a DefaultCheckState alongside its current state. The parameter
    /// controls keep their DefaultState here.
    /// </summary>
    public class DefaultCheckBox : System.Windows.Forms.CheckBox
    {
        /// <summary>
        /// Starts as Unchecked, matching the DefaultValue attribute, so the designer does not
        /// serialize an unchanged default.
        /// </summary>
        CheckState _defaultCheckState = CheckState.Unchecked;

        [DefaultValue(CheckState.Unchecked)]
        public CheckState DefaultCheckState 
        { 
            get { return _defaultCheckState; }
            set
            {
                _defaultCheckState = value;
                return;
            }
        }

        public override string Text
        {
            get { return base.Text;}
            set 
            { 
                base.Text = value;
            }
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Construction
        /// <summary>
        /// A new instance starts Indeterminate, with Checked set to true. The parameter controls
        /// read this as CurrentState null.
        /// </summary>
        public DefaultCheckBox()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DefaultCheckBox
            // 
            this.Checked = true;
            this.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.ResumeLayout(false);

        }
        #endregion

    }
}
