using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Common.ViewModels
{
    /// <summary>
    /// Sets the expert mode.
    /// </summary>
    /// <param name="feBase">The fe base.</param>
    /// <param name="isExpertMode">if set to <c>true</c> then the page is in expert mode, otherwise the basic mode.</param>
    public delegate void SetExpertMode(IFEBase feBase, bool isExpertMode);
}
