using Dorreren.FE.Common.ViewModels;
using NessyFE.SpeedCrossCheck.View;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.ObjectBuilder;

// ReSharper disable once CheckNamespace
namespace NessyFE.SpeedCrossCheck.ViewModels
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// This class defines a ViewModel-Component for the DMON_UI FE 'NessyFE.SpeedCrossCheck' for the a page named 'FE info'.
    /// </summary>
    ///
    /// <remarks>
    /// Don't modify this file directly, rather use the code-generator tool to create it from the definition file in the SpeedCrossCheck file store.
    /// </remarks>
    ///
    public class FeInfoVM : BaseFePageViewModel<FeInfoView>, IBuilderAware
    {
        /// <summary>
        /// This view model is for the info page, with no business logic object, and it only
        /// supplies the page title.
        /// </summary>
        public FeInfoVM() : base(SccResourcePackage.Resources)
        {
        }

        #region Implementation of IBuilderAware (After building the object)

        /// <summary>
        /// The DI container calls this after building the object or restoring it from the session,
        /// and nothing is done here.
        /// </summary>
        public void OnBuiltUp(string id)
        {
            // This method is called after the object is built) or recovered from Session via the dependency injection container
        }
        #endregion

        #region Implementation of IBuilderAware 

        /// <summary>
        /// The DI container calls this before releasing the object, and no resources are held here.
        /// </summary>
        public void OnTearingDown()
        {
            // This method is called when the object is released "soon" by the dependency injection container
        }
        #endregion

        /// <summary>
        /// The title is taken from the shared resource strings, so it follows the current resource
        /// package language.
        /// </summary>
        public override string GetPageTitle()
        {
            // This returns the general info title, not a title specific to this function block.
            return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsGeneralEaInfoPageTitle;
        }
    }
}
