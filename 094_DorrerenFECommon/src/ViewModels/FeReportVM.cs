/*
 * A report page whose HTML comes from an injected IFeReport service, with a title and header text
 * that depend on two constructor flags. The easy-app flag wins over the V2 flag when the title is
 * chosen. The header text is empty outside the easy-app dialog. Incoming in/out parameters are
 * forwarded to the report service, if one was injected, so its HTML can reflect them.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common.Interfaces;
using Dorreren.FE.Common.Views;


namespace Dorreren.FE.Common.ViewModels
{
    [System.Reflection.Obfuscation(ApplyToMembers = true, Exclude = true)]
    public sealed class FeReportVM : BaseFePageViewModel<FeReportView>, IBuilderAware
    {
        #region Private fields

        private readonly bool _usedInEasyApp;
        private readonly bool _isFeV2;

        #endregion

        #region Constructor

        /// <summary>
        /// Both flags are fixed for the page's lifetime. With the defaults, the plain report title
        /// is used and no header text is shown.
        /// </summary>
        public FeReportVM(bool usedInEasyApp = false, bool isFeV2 = false)
            : base(FeResourcePackage.Resources)
        {
            _isFeV2 = isFeV2;
            _usedInEasyApp = usedInEasyApp;
        }

        #endregion

        #region IBuilderAware Members

        public void OnBuiltUp(string id)
        {
        }

        public void OnTearingDown()
        {
        }

        #endregion

        /// <summary>
        /// Filled in through ServiceDependency injection. While it is null, SimpleReport is empty
        /// and in/out parameters are not forwarded.
        /// </summary>
        [ServiceDependency]
        public IFeReport FeReport { get; set; }

        public string SimpleReport
        {
            // Reads HtmlReport from the service on every access, so nothing is cached here.
            get
            {
                if (FeReport == null)
                {
                    return string.Empty;
                }
                return FeReport.HtmlReport;
            }
        }


        public override void SetFunctionBlockInOutParameter(IFunctionBlockInOutParamter fbInOutParameter)
        {
            base.SetFunctionBlockInOutParameter(fbInOutParameter);
            if (FeReport != null)
            {
                FeReport.InOutParameter = fbInOutParameter;
            }
        }

        #region UI Text & Labels

        /// <summary>
        /// Example: usedInEasyApp true with isFeV2 true gives the easy-app title, while
        /// usedInEasyApp false with isFeV2 true gives the V2 title.
        /// </summary>
        public override string GetPageTitle()
        {
            if (IsEasyAppDialog)
            {
                return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsEasyAppsEaReportPageTitle;
            }
            if (_isFeV2)
            {
                return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralEaReportV2PageTitle;
            }
            return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsGeneralEaReportPageTitle;
        }

        public override string HeadLine
        {
            get { return GetPageTitle(); }
        }

        #region Text Easy App

        public override string HeadText
        {
            get
            {
                if (!IsEasyAppDialog)
                {
                    return string.Empty;
                }
                return FeResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsEasyAppsEaReportPageHeaderText;
            }
        }

        /// <summary>
        /// Backed only by the constructor flag, so the value never changes after construction.
        /// </summary>
        public override bool IsEasyAppDialog
        {
            get
            {
                return _usedInEasyApp;
            }
        }

        #endregion

        #region Dispose

        public override void Dispose()
        {
            base.Dispose();
            View.Dispose();
        }

        #endregion

        #endregion
    }
}
