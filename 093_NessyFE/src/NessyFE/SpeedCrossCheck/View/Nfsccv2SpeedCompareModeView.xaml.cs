using Dorreren.FE.Common.Views;
using System.CodeDom.Compiler;

namespace NessyFE.SpeedCrossCheck.View
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// This class defines a UI for the DMON_UI FE 'NessyFE.SpeedCrossCheck' for the custom page 'SpeedCompareMode'.
    /// </summary>
    /// Page Description: No description.
    /// <remarks>
    /// Don't modify this file directly, rather use the code-generator tool to create it from the definition file in the SpeedCrossCheck file store.
    /// </remarks>
    ///
    public partial class Nfsccv2SpeedCompareModeView : FeBasePage
    {
        /// <summary>
        /// This is the five-row compare mode page, and it loads no extra control library before
        /// parsing.
        /// </summary>
        public Nfsccv2SpeedCompareModeView()
        {
            // The Row0 to Row4 grids exist only after this call.
            this.InitializeComponent();
        }
    }
}
