using BelteVex.Misc.ProgressWindow;

namespace BelteVex.FSReporting.Interfaces
{
	/// <summary>
	/// Values are fixed at construction; all setters are private.
	/// </summary>
	public sealed class CreateReportArgs
	{
		/// <param name="progressWindow">progressWindow</param>
		/// <param name="reportXmlOverride">Xml string to be used instead of current Report </param>
		public CreateReportArgs(IProgressWindow progressWindow, string reportXmlOverride)
		{
			ReportXmlOverride = reportXmlOverride;
			// This constructor never requests a PDF.
			PdfDestinationFile = null;
			ProgressWindow = progressWindow;
		}
		/// <param name="progressWindow">progressWindow</param>
		/// <param name="reportXmlOverride">Xml string to be used instead of current Report </param>
		/// <param name="pdfDestinationFile">pdf file path to be generated, if <paramref name="pdfDestinationFile"/> is null or empty no pdf file is generated</param>
		public CreateReportArgs(IProgressWindow progressWindow, string reportXmlOverride, string pdfDestinationFile)
		{
			ReportXmlOverride = reportXmlOverride;
			PdfDestinationFile = pdfDestinationFile;
			ProgressWindow = progressWindow;
		}
		
		// ---- Properties
		public bool CreatePdfFile { get { return !string.IsNullOrEmpty(PdfDestinationFile); } }

		/// <summary>
		/// CreatePdfFile is derived from this value. Null and empty both mean no PDF.
		/// </summary>
		public string PdfDestinationFile { get; private set; }

		public IProgressWindow ProgressWindow { get; private set; }

		public string ReportXmlOverride { get; private set; }
		
		/// <summary>
		/// An empty override string counts as not overridden, the same as null.
		/// </summary>
		public bool IsReportOverridden { get { return !string.IsNullOrEmpty(ReportXmlOverride); } }


		// ---- Overrides 
		public override string ToString()
		{
			if (!IsReportOverridden)
				return "Don't override report";
			return "Override report";
		}
	}
}
