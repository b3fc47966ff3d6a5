using Dorreren.FE.Interfaces;

namespace Dorreren.FE.Common.ViewModels
{
    /// <summary>
    /// Returns <code>true</code> if the page is in expert mode, otherwise <code>false</code>.
    /// </summary>
    public delegate bool GetExpertMode(IFEBase feBase);
}
