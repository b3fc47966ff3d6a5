/*
 * View model for the EDM parameter page. It takes its title, headline and info text from the EDM
 * resource package, and it returns the injected business-logic object's own UI data items for the
 * feedback delay and its on/off switch.
 */
using Microsoft.Practices.ObjectBuilder;
using Dorreren.FE.Common.ViewModels;
using NessyFE.Edm.BL;
using NessyFE.Edm.View;

namespace NessyFE.Edm.ViewModels
{
    internal sealed class EdmParameterVM : BaseFePageViewModel<EdmParameterView>, IBuilderAware
    {
        private readonly IEdmBL _edmBL;

        /// <summary>
        /// The base class receives the same EDM resource package that the strings below are read
        /// from.
        /// </summary>
        public EdmParameterVM(IEdmBL edmBL) : base(EdmResourcePackage.Resources)
        {
            _edmBL = edmBL;
        }

        #region Implementation of IBuilderAware

        /// <summary>
        /// The builder lifecycle hooks do no work here, and the injected business-logic object is
        /// not disposed by this class.
        /// </summary>
        public void OnBuiltUp(string id)
        {
        }

        public void OnTearingDown()
        {
        }

        #endregion

        #region Implementation of BaseFEViewModel

        public override bool ShowHeaderInfo
        {
            get { return true; }
        }

        public override string HeadLine
        {
            get { return EdmResourcePackage.Resources.Strings.cl0NessyFunctionElementsEdmParamterViewHeaderText; }
        }

        public override string HeadText
        {
            get { return EdmResourcePackage.Resources.Strings.cl0NessyFunctionElementsEdmParamterViewInfoText; }
        }

        public override string GetPageTitle()
        {
            return EdmResourcePackage.Resources.Strings.cl0NessyFunctionElementsEdmParameterConfigPageTitle;
        }
        #endregion
        
        public lib.WpfExtensions.Core.Data.IUIData FeedbackDelayActivated => _edmBL.FeedbackDelayActivated;
        public lib.WpfExtensions.Core.Data.IUIData FeedbackDelay => _edmBL.FeedbackDelay;
    }
}
