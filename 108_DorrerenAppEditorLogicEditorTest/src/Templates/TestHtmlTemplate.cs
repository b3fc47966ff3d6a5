namespace Dorreren.AppEditor.LogicEditor.TestPattern.Templates
{
    using System;
    using System.Collections.Generic;
    using System.Linq;


    /// <summary>
    /// Class to manage a TestHtmlTemplate.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.TextTemplating", "14.0.0.0")]
    public class TestHtmlTemplate : TestHtmlTemplateBase
    {

        #region Constants

        /// <summary>
        /// The fail.
        /// </summary>
        private const string Fail = "Fail";

        /// <summary>
        /// The passed.
        /// </summary>
        private const string Passed = "Pass";

        /// <summary>
        /// The fail color.
        /// </summary>
        private const string FailColor = "bgcolor=\"#FC0A1C\""; // Red

        /// <summary>
        /// The pass color.
        /// </summary>
        private const string PassColor = "bgcolor=\"#32CD32\""; // Green
        #endregion
        /// <summary>
        /// Transform the text.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public virtual string TransformText()
        {
            this.Write("\r\n<html>\r\n<head>\r\n<title>");
            this.Write(ToStringHelper.ToStringWithCulture(this.TestTitle));
            this.Write("</title>\r\n</head>\r\n<body>\r\n<h1>");
            this.Write(ToStringHelper.ToStringWithCulture(this.TestTitle));
            this.Write("</h1>\r\n<table width=\"40%\" style=\"border:1px solid #000000;border-collapse: collap" +
                    "se;\">\r\n    <tr>\r\n      <td style=\"border:1px solid #000000;\">Testname</td>" +
                    "\r\n      <td style=\"border:1px solid #000000;\">");
            this.Write(ToStringHelper.ToStringWithCulture(this.TestName));
            this.Write("</td>\r\n    </tr>\r\n    <tr>\r\n      <td style=\"border:1px solid #000000;\">Batch " +
                    "File</td>\r\n      <td style=\"border:1px solid #000000;\">");
            this.Write(ToStringHelper.ToStringWithCulture(this.BatchFileName));
            this.Write("</td>\r\n    </tr>\r\n\t<tr>\r\n      <td style=\"border:1px solid #000000;\">App G" +
                    "enerator Version</td>\r\n      <td style=\"border:1px solid #000000;\">");
            this.Write(ToStringHelper.ToStringWithCulture(this.AppGeneratorVersion));
            this.Write("</td>\r\n    </tr>\r\n\t\t<tr>\r\n      <td style=\"border:1px solid #000000;\">App Gen" +
                    "erator Date</td>\r\n      <td style=\"border:1px solid #000000;\">");
            this.Write(ToStringHelper.ToStringWithCulture(this.AppGeneratorDate));
            this.Write("</td>\r\n    </tr>\r\n    <tr>\r\n      <td style=\"border:1px solid #000000;\">Dorreren" +
                    " Simulation Version</td>\r\n      <td style=\"border:1px solid #000000;\">");
            this.Write(ToStringHelper.ToStringWithCulture(this.SimulatorVersion));
            this.Write("</td>\r\n    </tr>\r\n    <tr>\r\n      <td style=\"border:1px solid #000000;\">Proje" +
                    "ct</td>\r\n      <td style=\"border:1px solid #000000;\">");
            this.Write(ToStringHelper.ToStringWithCulture(this.SimulatorProject));
            this.Write("</td>\r\n    </tr>\r\n    <tr>\r\n      <td style=\"border:1px solid #000000;\">Descri" +
                    "ption</td>\r\n      <td style=\"border:1px solid #000000;\">");
            this.Write(ToStringHelper.ToStringWithCulture(this.SimulatorDescription));
            this.Write("</td>\r\n    </tr>\r\n    <tr>\r\n      <td style=\"border:1px solid #000000;\">Contro" +
                    "l File</td>\r\n      <td style=\"border:1px solid #000000;\">");
            this.Write(ToStringHelper.ToStringWithCulture(this.ControlFileName));
            this.Write("</td>\r\n    </tr>\r\n    <tr>\r\n      <td style=\"border:1px solid #000000;\">Refer" +
                    "ence File</td>\r\n      <td style=\"border:1px solid #000000;\"><a href=\"");
            this.Write(ToStringHelper.ToStringWithCulture(this.ReferenceFileLink));
            this.Write("\">");
            this.Write(ToStringHelper.ToStringWithCulture(this.TestName));
            this.Write("</a></td>\r\n    </tr>\r\n    <tr>\r\n      <td style=\"border:1px solid #000000;\">Use" +
                    "rname</td>\r\n      <td style=\"border:1px solid #000000;\">");
            this.Write(ToStringHelper.ToStringWithCulture(this.UserName));
            this.Write("</td>\r\n    </tr>\t\r\n    <tr>\r\n      <td style=\"border:1px solid #000000;\">" +
                    "Test Time</td>\r\n      <td style=\"border:1px solid #000000;\">");
            this.Write(ToStringHelper.ToStringWithCulture(this.TestTime));
            this.Write("</td>\r\n    </tr>\r\n    <tr>\r\n      <td style=\"border:1px solid #000000;\">Test Out" +
                    "put</td>\r\n      <td style=\"border:1px solid #000000;\"><a href=\"");
            this.Write(ToStringHelper.ToStringWithCulture(this.OutputLink));
            this.Write("\">");
            this.Write(ToStringHelper.ToStringWithCulture(this.TestName));
            this.Write("</a></td>\r\n    </tr>\r\n    <tr>\r\n      <td style=\"border:1px solid #000000;\">Te" +
                    "st Execution Time</td>\r\n      <td style=\"border:1px solid #000000;\">");
            this.Write(ToStringHelper.ToStringWithCulture(this.TestExecutionTime));
            this.Write(" ms</td>\r\n    </tr>\r\n    <tr>\r\n      <td style=\"border:1px solid #000000;\">Tes" +
                    "t Result</td>\r\n      <td ");
            this.Write(ToStringHelper.ToStringWithCulture(this.TestPassed ? PassColor : FailColor));
            this.Write(" style=\"border:1px solid #000000;\">");
            this.Write(ToStringHelper.ToStringWithCulture(this.TestPassed ? Passed : Fail));
            this.Write("</td>\r\n    </tr>\t\t\t\t\t\r\n</table>\r\n<br>\r\n<br>\r\n<h3>Error Table</h3>\r\n<t" +
                    "able width=\"90%\" style=\"border:1px solid #000000;border-collapse: collapse;\">" +
                    "\r\n    <tr bgcolor=\"#BABABA\">\r\n      <td style=\"border:1px solid #000000;\">Row</" +
                    "td>\r\n      <td style=\"border:1px solid #000000;\">Column</td>\r\n\t  <td style=\"bord" +
                    "er:1px solid #000000;\">Reference</td>\r\n\t  <td style=\"border:1px solid #000000;\">Out" +
                    "put</td>\r\n    </tr>\t\t\t\r\n");
            foreach (
                var row in this.ErrorRows)
            {
                this.Write("    <tr>\r\n      <td style=\"border:1px solid #000000;\">");
                this.Write(ToStringHelper.ToStringWithCulture(row.RowNumber));
                this.Write("</td>\r\n      <td style=\"border:1px solid #000000;\">");
                this.Write(ToStringHelper.ToStringWithCulture(row.ColumnNumber));
                this.Write("</td>\r\n\t  <td style=\"border:1px solid #000000;\">");
                this.Write(ToStringHelper.ToStringWithCulture(row.ReferenceValue));
                this.Write("</td>\r\n\t  <td style=\"border:1px solid #000000;\">");
                this.Write(ToStringHelper.ToStringWithCulture(row.OutputValue));
                this.Write("</td>\r\n    </tr>\r\n");
            }
            this.Write("\t\t\t\t\r\n</table>\r\n\r\n<h3>Check Functions Table</h3>\r\n<table width=\"90%\" sty" +
                    "le=\"border:1px solid #000000;border-collapse: collapse;\">\r\n    <tr bgcolor=\"#BA" +
                    "BABA\">\r\n      <td style=\"border:1px solid #000000;\">Row</td>\r\n\t  <td style=\"bord" +
                    "er:1px solid #000000;\">Time (ms)</td>\r\n      <td style=\"border:1px solid #000000;\">" +
                    "Function Call</td>\r\n\t  <td style=\"border:1px solid #000000;\">Reference File</td>\r\n\t" +
                    "  <td style=\"border:1px solid #000000;\">Output File</td>\r\n\t  <td style=\"border:1px" +
                    " solid #000000;\">Info Text</td>\r\n\t  <td style=\"border:1px solid #000000;\">Passed</td" +
                    ">\r\n    </tr>\t\t\t\r\n");
            foreach (
                var row in this.CheckFunctionsErrorRows)
            {
                this.Write("    <tr>\r\n      <td style=\"border:1px solid #000000;\">");
                this.Write(ToStringHelper.ToStringWithCulture(row.RowNumber));
                this.Write("</td>\r\n\t  <td style=\"border:1px solid #000000;\">");
                this.Write(ToStringHelper.ToStringWithCulture(row.TimeStamp));
                this.Write("</td>\r\n      <td style=\"border:1px solid #000000;\">");
                this.Write(ToStringHelper.ToStringWithCulture(row.CallString));
                this.Write("</td>\r\n\t  <td style=\"border:1px solid #000000;\"><a href=\"");
                this.Write(ToStringHelper.ToStringWithCulture(row.ReferenceFile));
                this.Write("\">Reference</a></td>\r\n\t  <td style=\"border:1px solid #000000;\"><a href=\"");
                this.Write(ToStringHelper.ToStringWithCulture(row.OutputFile));
                this.Write("\">Output</a></td>\t  \r\n\t  <td style=\"border:1px solid #000000;\">");
                this.Write(ToStringHelper.ToStringWithCulture(row.InfoText));
                this.Write("</td>\r\n\t  <td ");
                this.Write(ToStringHelper.ToStringWithCulture(row.TestPassed ? PassColor : FailColor));
                this.Write(" style=\"border:1px solid #000000;\"></td>\r\n    </tr>\r\n");
            }
            this.Write("\t\t\t\t\r\n</table>\r\n</body></html>\r\n\r\n");
            return this.GenerationEnvironment.ToString();
        }
        /// <summary>
        /// Gets or sets the TestTitle.
        /// </summary>
        public string TestTitle
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the TestName.
        /// </summary>
        public string TestName
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the AppGeneratorVersion.
        /// </summary>
        public string AppGeneratorVersion
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the AppGeneratorDate.
        /// </summary>
        public string AppGeneratorDate
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the SimulatorVersion.
        /// </summary>
        public string SimulatorVersion
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the SimulatorDescription.
        /// </summary>
        public string SimulatorDescription
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the SimulatorProject.
        /// </summary>
        public string SimulatorProject
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the TestExecutionTime.
        /// </summary>
        public string TestExecutionTime
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the ControlFileName.
        /// </summary>
        public string ControlFileName
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the UserName.
        /// </summary>
        public string UserName
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the TestTime.
        /// </summary>
        public string TestTime
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the BatchFileName.
        /// </summary>
        public string BatchFileName
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the OutputLink.
        /// </summary>
        public string OutputLink
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the ReferenceFileLink.
        /// </summary>
        public string ReferenceFileLink
        {
            get;
            set;
        }
        /// <summary>
        /// Gets a value indicating whether is TestPassed.
        /// </summary>
        public bool TestPassed
        {
            get
            {
                return !this.ErrorRows.Any() && this.CheckFunctionsErrorRows.All(test => test.TestPassed);
            }
        }
        /// <summary>
        /// Gets or sets the ErrorRows.
        /// </summary>
        public IEnumerable<ErrorTableRow> ErrorRows
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the CheckFunctionsErrorRows.
        /// </summary>
        public IEnumerable<CheckFunctionsTableRow> CheckFunctionsErrorRows
        {
            get;
            set;
        }
    }
}
