/*
 * Gives PageReportTemplate the data properties its TransformText reads, and provides
 * ReportingXmlCreator, which joins the report XML of failed plausibility results into one text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dorreren.Reporting.Infrastructure;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;
using FSInterfaces.V1.PlausibilityCheck;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates
{
	public partial class PageReportTemplate : PageReportTemplateBase
	{
		public List<FeReportTemplate>	FeList					{ get; set; }
		public string					PageTitle				{ get; set; }
		public string					EaOverviewHtml			{ get; set; }
		public ReportImage				Image					{ get; set; }

		/// <summary>
		/// A new page starts with an empty FeList and no image, so it renders with no child entries
		/// and no image table until these are set.
		/// </summary>
		public PageReportTemplate()
		{
			FeList = new List<FeReportTemplate>();
			Image = null;
		}

		
	}

	static class ReportingXmlCreator
	{
		public static string CreateConfigurationErrorReportXml(PlausibilityResultCollection results)
		{
			StringBuilder xmlText = new StringBuilder();

			// Only invalid or incompatible results that carry report XML are kept, each on its own
			// line. If no result qualifies, the result is an empty string.
			foreach (PlausibilityResult plausibilityResult in results.GetInvalidOrIncompatibleResults().Where(plausibilityResult => plausibilityResult.ReportXml != null) )
				xmlText.AppendLine(plausibilityResult.ReportXml);

			return xmlText.ToString();
		}
	}
}
