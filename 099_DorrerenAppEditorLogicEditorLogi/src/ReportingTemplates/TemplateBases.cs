using Norvatec.Nessy.CodeGen.PdfCore;

namespace Dorreren.AppEditor.LogicEditor.LogicEditor.ReportingTemplates
{
    // The generated bases of the report templates were lost with their .tt files; 084's T4TemplateBase is that base.
    public class AppGenReportTemplateBase : T4TemplateBase { }

    public class PageReportTemplateBase : T4TemplateBase { }

    public class EaOverviewTableBase : T4TemplateBase { }
}
