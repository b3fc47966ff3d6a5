using Dorreren.FE.Common.Views;
using System.CodeDom.Compiler;
using System.Windows.Controls;

namespace NessyFE.SpeedCrossCheck.View
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// This class defines a UI for the DMON_UI FE 'NessyFE.SpeedCrossCheck' for the custom page 'MotionIn2Advanced'.
    /// </summary>
    /// Page Description: No description.
    /// <remarks>
    /// Don't modify this file directly, rather use the code-generator tool to create it from the definition file in the SpeedCrossCheck file store.
    /// </remarks>
    ///
    public partial class SccMotionIn2AdvancedView : FeBasePage
    {
        /// <summary>
        /// This page builds two rows of left and right columns, and it loads no extra control
        /// library before parsing.
        /// </summary>
        public SccMotionIn2AdvancedView()
        {
            // The named row and column grids exist only after this call.
            this.InitializeComponent();
        }
    }
}
