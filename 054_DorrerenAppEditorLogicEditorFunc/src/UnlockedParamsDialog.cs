using System.Windows.Forms;


namespace Dorreren.AppEditor.LogicEditor.FunctionBlockConfigurator
{
    /// <summary>
    /// Dialog for unlock parameter values in FB easy mode
    /// </summary>
    public partial class UnlockedParamsDialog : Form
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UnlockedParamsDialog"/> class.
        /// </summary>
        public UnlockedParamsDialog()
        {
            // The dialog is a fixed border with no control box, so it has no title-bar close
            // button; only code can close it.
            InitializeComponent();
        }
    }
}
