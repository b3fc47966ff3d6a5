/*
 * Builds the XML text for one report page. It writes an outer chapter titled with PageTitle and
 * nests the output of each entry in FeList inside it. It then adds an inner chapter that holds the
 * EaOverviewHtml markup and, when Image is set, a one-column table showing that image.
 * TransformText appends each piece through Write and returns the collected GenerationEnvironment
 * text. It reads FeList, PageTitle, EaOverviewHtml and Image, so callers must set these first.
 * Each call gives both chapters new GUID-based IDs, so two renderings of the same page differ in
 * their IDs.
 */
using System;
using Dorreren.Reporting.Infrastructure;
using Dorreren.AppEditor.LogicEditor.LogicEditor.Resources;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates
{
	using System;
	using Dorreren.AppEditor.LogicEditor;
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "14.0.0.0")]
	public partial class PageReportTemplate : PageReportTemplateBase
	{
		/// <summary>
		/// Returns the whole GenerationEnvironment content, so anything already written to it
		/// before this call is part of the result.
		/// </summary>
		public virtual string TransformText()
		{
			this.Write("\r\n<Chapter Titel=\"");
			
			#line 17 "..\..\Forms\ReportingTemplates\PageReportTemplate.tt"
			// The title goes into an attribute value, so it is escaped first; an unescaped quote
			// or ampersand would break the XML.
			this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(PageTitle)));
			
			#line default
			#line hidden
			this.Write("\" VisibleCondition=\"0\" ID=\"ChapterD_");
			
			#line 17 "..\..\Forms\ReportingTemplates\PageReportTemplate.tt"
			// A new GUID follows the "ChapterD_" prefix, giving each chapter its own ID within the
			// report.
			this.Write(this.ToStringHelper.ToStringWithCulture(Guid.NewGuid().ToString()));
			
			#line default
			#line hidden
			this.Write("\">\r\n\t");
			
			#line 18 "..\..\Forms\ReportingTemplates\PageReportTemplate.tt"
 // Each child template renders itself through its own TransformText, and its text is placed inside
 // the outer chapter in list order. An empty FeList gives no child content, while a null FeList
 // throws here.
 foreach(FeReportTemplate outputReportTemplate in this.FeList) {
			
			#line default
			#line hidden
			this.Write("\t\t");
			
			#line 19 "..\..\Forms\ReportingTemplates\PageReportTemplate.tt"
			this.Write(this.ToStringHelper.ToStringWithCulture(outputReportTemplate.TransformText()));
			
			#line default
			#line hidden
			this.Write("\r\n\t");
			
			#line 20 "..\..\Forms\ReportingTemplates\PageReportTemplate.tt"
}
			
			#line default
			#line hidden
			this.Write("\r\n\t<Chapter Titel=\"");
			
			#line 22 "..\..\Forms\ReportingTemplates\PageReportTemplate.tt"
			// The inner chapter's title comes from a resource string and is escaped the same way
			// as the page title.
			this.Write(this.ToStringHelper.ToStringWithCulture(Dorreren.Reporting.Infrastructure.ReportHelper.EscapeXml(ResourceHelper.cl_AppGen_Connections)));
			
			#line default
			#line hidden
			this.Write("\" VisibleCondition=\"0\" ID=\"ChapterD_");
			
			#line 22 "..\..\Forms\ReportingTemplates\PageReportTemplate.tt"
			this.Write(this.ToStringHelper.ToStringWithCulture(Guid.NewGuid().ToString()));
			
			#line default
			#line hidden
			this.Write("\">\r\n\r\n\t\t");
			
			#line 24 "..\..\Forms\ReportingTemplates\PageReportTemplate.tt"
			// The overview markup is inserted as it stands, as child elements, so it must already
			// be well-formed XML. A null value becomes empty, leaving only the optional image in
			// the chapter.
			this.Write(this.ToStringHelper.ToStringWithCulture(EaOverviewHtml ?? string.Empty));
			
			#line default
			#line hidden
			this.Write("\r\n\t\r\n\t\t");
			
			#line 26 "..\..\Forms\ReportingTemplates\PageReportTemplate.tt"
 // A null Image, which is the constructor's default, skips the whole table.
 if (Image != null) { 
			
			#line default
			#line hidden
			this.Write("\t\t<Table ColumnSizeing=\"Auto\" Description=\"\" Frame=\"NoFrame\" Titel=\"\" TitelAlig" +
					"n=\"center\" VisibleCondition=\"0\" ViewStyle=\"vsCompact\">\r\n\t\t\t<ColumnFormat Table" +
					"Width=\"170mm\" TableWidthHTML=\"94%\">\r\n\t\t\t\t<Element Width=\"");
			
			#line 29 "..\..\Forms\ReportingTemplates\PageReportTemplate.tt"
			// Width uses the millimetre string, for example "120mm", while WidthHTML uses the bare
			// pixel count, for example "800".
			this.Write(this.ToStringHelper.ToStringWithCulture(Image.WidthInMm));
			
			#line default
			#line hidden
			this.Write("\" WidthHTML=\"");
			
			#line 29 "..\..\Forms\ReportingTemplates\PageReportTemplate.tt"
			this.Write(this.ToStringHelper.ToStringWithCulture(Image.PixelWidth));
			
			#line default
			#line hidden
			this.Write("\"/>\r\n\t\t\t</ColumnFormat>\r\n\t\t\t<Lines VisibleCondition=\"0\" Type=\"ltData\" UsedColu" +
					"mnCount=\"1\">\r\n\t\t\t\t<Image TextAlign=\"center\" DisplayAlign=\"center\" VisibleCondit" +
					"ion=\"0\" IDRef=\"\" ResourceFileName=\"");
			
			#line 32 "..\..\Forms\ReportingTemplates\PageReportTemplate.tt"
			// The same path is written both as the resource file name and as the high-resolution
			// URL.
			this.Write(this.ToStringHelper.ToStringWithCulture(Image.ImagePath));
			
			#line default
			#line hidden
			this.Write("\" URL_HiRes=\"");
			
			#line 32 "..\..\Forms\ReportingTemplates\PageReportTemplate.tt"
			this.Write(this.ToStringHelper.ToStringWithCulture(Image.ImagePath));
			
			#line default
			#line hidden
			this.Write("\" Description=\"\" \r\n\t\t\t\tImageHeight_PDF=\"");
			
			#line 33 "..\..\Forms\ReportingTemplates\PageReportTemplate.tt"
			// The PDF size attributes take the millimetre strings and the source size attributes
			// take the pixel strings.
			this.Write(this.ToStringHelper.ToStringWithCulture(Image.HeightInMm));
			
			#line default
			#line hidden
			this.Write("\" ImageWidth_PDF=\"");
			
			#line 33 "..\..\Forms\ReportingTemplates\PageReportTemplate.tt"
			this.Write(this.ToStringHelper.ToStringWithCulture(Image.WidthInMm));
			
			#line default
			#line hidden
			this.Write("\" ImageHeight_StdSource_Pix=\"");
			
			#line 33 "..\..\Forms\ReportingTemplates\PageReportTemplate.tt"
			this.Write(this.ToStringHelper.ToStringWithCulture(Image.PixelHeight));
			
			#line default
			#line hidden
			this.Write("\" ImageWidth_StdSource_Pix=\"");
			
			#line 33 "..\..\Forms\ReportingTemplates\PageReportTemplate.tt"
			this.Write(this.ToStringHelper.ToStringWithCulture(Image.PixelWidth));
			
			#line default
			#line hidden
			this.Write("\" ImageRefColumnNr=\"1\"/>\r\n\t\t\t</Lines>\r\n\t\t</Table>\r\n\t\t");
			
			#line 35 "..\..\Forms\ReportingTemplates\PageReportTemplate.tt"
 } 
			
			#line default
			#line hidden
			// The closing tags end the inner chapter first and then the outer one, matching the
			// order in which they were opened.
			this.Write("\r\n\t</Chapter>\r\n</Chapter>\r\n\r\n");
			return this.GenerationEnvironment.ToString();
		}
	}
}
#pragma warning restore 1591
