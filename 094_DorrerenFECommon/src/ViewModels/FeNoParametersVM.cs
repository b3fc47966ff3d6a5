/*
 * A page for function blocks with no parameters to edit. It shows both the FE info and the header
 * info, and it reports an empty title.
 */
using System;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Views;
using Dorreren.FE.Interfaces;


namespace Dorreren.FE.Common.ViewModels
{
    public sealed class FeNoParametersVM : BaseFePageViewModel<FeNoParametersView>
    {
        #region Constructor
        
        public FeNoParametersVM()
            : base(FeResourcePackage.Resources)
        {
        }

        #endregion

        #region ShowFeInfo

        /// <summary>
        /// Fixed to true, whereas the user comment page returns false here.
        /// </summary>
        public override bool ShowFeInfo
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region ShowHeaderInfo

        /// <summary>
        /// Gets the status whether the header info supposed to be visiable by default.
        /// </summary>
        public override bool ShowHeaderInfo
        {
            get
            {
                return true;
            }
        }
        #endregion

        #region UI Text & Labels

        /// <summary>
        /// Returns an empty string instead of a resource text, so this page has no title text.
        /// </summary>
        public override string GetPageTitle()
        {
            return String.Empty;
        }

        #endregion

        #region IBuilderAware Members

        /// <summary>
        /// Empty hooks: nothing is set up or released when the page is built up or torn down.
        /// </summary>
        public void OnBuiltUp(string id)
        {
        }

        public void OnTearingDown()
        {
        }

        #endregion
    }
}
