using lib.WpfExtensions.Core.Data;
using Dorreren.FE.Common.ViewModels;
using NessyFE.SpeedCrossCheck.BL.V2;
using NessyFE.SpeedCrossCheck.View;
using Microsoft.Practices.ObjectBuilder;

// ReSharper disable once CheckNamespace
namespace NessyFE.SpeedCrossCheck.ViewModels
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// This class defines a ViewModel-Component for the DMON_UI FE 'NessyFE.SpeedCrossCheck' for the custom page 'EffectiveCheck'.
    /// </summary>
    ///
    /// <remarks>
    /// Don't modify this file directly, rather use the code-generator tool to create it from the definition file in the SpeedCrossCheck file store.
    /// </remarks>
    ///
    internal sealed class Nfsccv2EffectiveCheckVM : BaseFePageViewModel<Nfsccv2EffectiveCheckView>, IBuilderAware
    {
        /// <summary>
        /// This is the business logic holder, and all values on this page read and write through
        /// it.
        /// </summary>
        private readonly SpeedCrossCheckV2BL _bl;
        /// <summary>
        /// The DI container supplies the business logic, and every page bound to it sees the same
        /// state.
        /// </summary>
        public Nfsccv2EffectiveCheckVM(SpeedCrossCheckV2BL bl) : base(SccResourcePackage.Resources)
        {
            _bl = bl;
        }

        #region return the name of this page

        public override string GetPageTitle()
        {
            return SccResourcePackage.Resources.Strings.cl0NessyFunctionElementsSpeedCrossCheckV2EffectiveCheckPageTitle;
        }

        public override string HeadLine
        {
            // The headline always matches the page title.
            get { return GetPageTitle(); }
        }
        #endregion

        /// <summary>
        /// This is passed straight through, so validation and change notification come from the
        /// business logic object.
        /// </summary>
        public IUIData MaximumTimeWithoutEffectiveCheck => _bl.MaximumTimeWithoutEffectiveCheck;

        /// <summary>
        /// This is passed through in the same way, so no copy of the value is kept here.
        /// </summary>
        public IUIData MinimumSpeedLevelEffectiveCheck => _bl.MinimumSpeedLevelEffectiveCheck;

        /// <summary>
        /// Binding to the active check box writes straight into the business logic, with no local
        /// state or change event raised here.
        /// </summary>
        public bool IsActive
        {
            get { return _bl.IsEffectiveCheckActive; }
            set { _bl.IsEffectiveCheckActive = value; }
        }

        #region Implementation of IBuilderAware (After building the object)

        /// <summary>
        /// Nothing needs to run after build or after the object is recovered from the session.
        /// </summary>
        public void OnBuiltUp(string id)
        {
            // This method is called after the object is built) or recovered from Session via the dependency injection container
        }
        #endregion

        #region Implementation of IBuilderAware 

        /// <summary>
        /// Nothing is held here that needs releasing on teardown.
        /// </summary>
        public void OnTearingDown()
        {
            // This method is called when the object is released "soon" by the dependency injection container
        }
        #endregion
    }
}
