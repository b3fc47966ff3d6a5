namespace Dorreren.Reporting.Interfaces
{
	public sealed class CreateReportArgs
	{
		/// <summary>
		/// Used for the HTML preview; CreatePdfFile stays false.
		/// </summary>
		public CreateReportArgs(Norvatec.Nessy.Misc.ProgressWindow.IProgressWindow progressWindow, string reportXmlOverride)
		{
			ReportXmlOverride = reportXmlOverride;
			PdfDestinationFile = null;
			ProgressWindow = progressWindow;
		}

		public CreateReportArgs(Norvatec.Nessy.Misc.ProgressWindow.IProgressWindow progressWindow, string reportXmlOverride, string pdfDestinationFile)
		{
			ReportXmlOverride = reportXmlOverride;
			PdfDestinationFile = pdfDestinationFile;
			ProgressWindow = progressWindow;
		}

		/// <summary>
		///		Determines if a physical pdf file should be created after the report generation.
		/// </summary>
		public bool CreatePdfFile
		{
			// An empty path counts as no PDF, same as null.
			get { return string.IsNullOrEmpty(PdfDestinationFile) == false; }
		}

		/// <summary>
		///		Gets the destination file path for a generated pdf file.
		/// </summary>
		public string PdfDestinationFile {  get; private set; }

		public Norvatec.Nessy.Misc.ProgressWindow.IProgressWindow ProgressWindow { get; private set; }

		/// <summary>
		///		Gets the overridden report.
		/// </summary>
		public string ReportXmlOverride { get; private set; }

		/// <summary>
		///		Determines if the report is overridden or not.
		/// </summary>
		public bool IsReportOverridden
		{
			// An empty override is treated like no override, so the normal report xml is used.
			get { return string.IsNullOrEmpty(ReportXmlOverride) == false; }
		}

		public override string ToString()
		{
			if (IsReportOverridden == false)
			{
				return "Don't override report";
			}

			return "Override report";
		}
	}
}
