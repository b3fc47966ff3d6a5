using Dorreren.FE.Common.ViewModels;
using NessyFE.SpeedCrossCheck.BL.V2;
using NessyFE.SpeedCrossCheck.View;
using Microsoft.Practices.ObjectBuilder;
using lib.WpfExtensions.Core.Data;

// ReSharper disable once CheckNamespace
namespace NessyFE.SpeedCrossCheck.ViewModels
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// This class defines a ViewModel-Component for the DMON_UI FE 'NessyFE.SpeedCrossCheck' for the custom page 'Reset'.
    /// </summary>
    /// Page Description: No description
    /// <remarks>
    /// Don't modify this file directly, rather use the code-generator tool to create it from the definition file in the SpeedCrossCheck file store.
    /// </remarks>
    ///
    internal sealed class Nfsccv2ResetVM : BaseFePageViewModel<Nfsccv2ResetView>, IBuilderAware
    {
        /// <summary>
        /// This is the input business logic, and both reset values come from it.
        /// </summary>
        private readonly InputBL _bl;
        /// <summary>
        /// The DI container supplies the input business logic for this page.
        /// </summary>
        public Nfsccv2ResetVM(InputBL bl) : base(SccResourcePackage.Resources)
        {
            _bl = bl;
        }

        #region return the name of this page

        public override string GetPageTitle()
        {
            return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckV2ResetPageTitle;
        }  

        public override string HeadLine
        {
            // The headline is the same as the page title.
            get { return GetPageTitle(); }
        } 
        #endregion

        /// <summary>
        /// This is passed straight through, with no local copy kept.
        /// </summary>
        public IUIData InputResetEnabled => _bl.InputResetEnabled;

        /// <summary>
        /// This is passed straight through from the same business logic as the reset input.
        /// </summary>
        public IUIData ParameterDeactivated => _bl.ParameterDeactivated;

        #region Implementation of IBuilderAware (After building the object)

        /// <summary>
        /// Nothing needs to run after build or recovery.
        /// </summary>
        public void OnBuiltUp(string id)
        {
            // This method is called after the object is built) or recovered from Session via the dependency injection container
        }
        #endregion

        #region Implementation of IBuilderAware 

        /// <summary>
        /// Nothing needs releasing on teardown.
        /// </summary>
        public void OnTearingDown()
        {
            // This method is called when the object is released "soon" by the dependency injection container
        }
        #endregion

    }
}
