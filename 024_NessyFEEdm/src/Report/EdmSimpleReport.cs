/*
 * Builds the report chapter for the EDM parameter page. It reads the feedback delay through the
 * business-logic object and emits one name/value entry under the parameter page title. When the
 * delay is switched off, that entry holds the general inactive text instead.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common;
using Dorreren.FE.Common.Interfaces;
using Dorreren.FE.Common.Report;
using Norvatec.Nessy.Misc.Utils;
using lib.WpfExtensions.Core.Data;
using NessyFE.Edm.BL;

namespace NessyFE.Edm.Report
{
    internal sealed class EdmSimpleReport : BaseSimpleReport
    {
        private readonly NfedmFE _edmFE;
		    public EdmSimpleReport(IFunctionBlock functionBlock, bool useTempData = false) : base(functionBlock)
        {
            // useTempData selects the temporary, unsaved function element instead of the stored
            // one; if the element is not an NfedmFE, the as-cast gives null.
            _edmFE = useTempData ? functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as NfedmFE :
                                  functionBlock.FunctionBlockConfiguration.FunctionElementRI as NfedmFE;
        }
          
        public override IEnumerable<IChapterReportSnippet> CreateReport()
        {
						List<IChapterReportSnippet> reportSnippets = new List<IChapterReportSnippet>();
						var resourcesStrings    = EdmResourcePackage.Resources.Strings;
						var resourcesGeneral    = FeResourcePackage.Resources.Strings;
						
						// The business-logic object is disposed as soon as the snippet is built,
						// so every value has to be read inside this block.
						using (EdmBL blObj = new EdmBL(_edmFE))
            {
                NameValueCollection listParamItems = new NameValueCollection();
                // Value and label are joined by a single space; this text is only used when the
                // delay is activated.
                string feedbackDelayText = StringHelper.SafeFormat("{0} {1}", blObj.FeedbackDelay.Value, blObj.FeedbackDelay.Label);
                if (blObj.FeedbackDelayActivated.Value)
								    listParamItems.Add(resourcesStrings.cl0NessyFunctionElementsEdmParameterFeedbackDelay, feedbackDelayText);
                else
								    listParamItems.Add(resourcesStrings.cl0NessyFunctionElementsEdmParameterFeedbackDelay, StringHelper.SafeFormat(resourcesGeneral.cl0DorrerenFunctionElementsGeneralReportInactive,
                                                                                  0));
						    reportSnippets.Add(new ChapterReportSnippet(
		    			                 resourcesStrings.cl0NessyFunctionElementsEdmParameterConfigPageTitle,
					                  listParamItems));
             }
      
						return reportSnippets;
        }
    }
}
