namespace Dorreren.AppEditor.LogicEditor.TestPattern.Templates
{
    using System;
    using System.Collections.Generic;
    using System.Linq;


    /// <summary>
    /// Class to manage a TestErrorSpaceHtmlTemplate.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.TextTemplating", "14.0.0.0")]
    public class TestErrorSpaceHtmlTemplate : TestErrorSpaceHtmlTemplateBase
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
            this.Write("</td>\r\n    </tr>\r\n    <tr>\r\n      <td style=\"border:1px solid #000000;\">Control F" +
                    "ile</td>\r\n      <td style=\"border:1px solid #000000;\">");
            this.Write(ToStringHelper.ToStringWithCulture(this.ControlFileName));
            this.Write("</td>\r\n    </tr>\r\n    <tr>\r\n      <td style=\"border:1px solid #000000;\">Username<" +
                    "/td>\r\n      <td style=\"border:1px solid #000000;\">");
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
            this.Write("</td>\r\n    </tr>\t\t\t\t\t\r\n</table>\r\n<br>\r\n<br>\r\n<h3>Error Space Table</h3>" +
                    "\r\n<table width=\"90%\" style=\"border:1px solid #000000;border-collapse: collaps" +
                    "e;\">\r\n    <tr bgcolor=\"#BABABA\">\r\n      <td style=\"border:1px solid #000000;\">" +
                    "</td>\r\n      <td style=\"border:1px solid #000000;\">Expected</td>\r\n\t  <td styl" +
                    "e=\"border:1px solid #000000;\"></td>\r\n\t  <td style=\"border:1px solid #000000;\"></" +
                    "td>\r\n\t  <td style=\"border:1px solid #000000;\"></td>\r\n\t  <td style=\"border:1px so" +
                    "lid #000000;\"></td>\r\n\t  <td style=\"border:1px solid #000000;\">Actual</td>\r\n\t  <t" +
                    "d style=\"border:1px solid #000000;\"></td>\r\n\t  <td style=\"border:1px solid #000000;" +
                    "\"></td>\r\n\t  <td style=\"border:1px solid #000000;\"></td>\r\n\t  <td style=\"border:1px" +
                    " solid #000000;\"></td>\r\n    </tr>\r\n    <tr ");
            this.Write(ToStringHelper.ToStringWithCulture(this.ExpectedResultValue != "x" && !this.ExpectedResultValue.Equals(this.ActualResultValue) ? FailColor : string.Empty));
            this.Write(">\r\n      <td style=\"border:1px solid #000000;\">ConfigReturnValue</td>\r\n      <" +
                    "td style=\"border:1px solid #000000;\">");
            this.Write(ToStringHelper.ToStringWithCulture(this.ExpectedResultValue));
            this.Write("</td>\r\n\t  <td style=\"border:1px solid #000000;\"></td>\r\n\t  <td style=\"border:1px s" +
                    "olid #000000;\"></td>\r\n\t  <td style=\"border:1px solid #000000;\"></td>\r\n\t  <td st" +
                    "yle=\"border:1px solid #000000;\"></td>\r\n\t  <td style=\"border:1px solid #000000;\">");
            this.Write(ToStringHelper.ToStringWithCulture(this.ActualResultValue));
            this.Write("</td>\r\n\t  <td style=\"border:1px solid #000000;\"></td>\r\n\t  <td style=\"border:1px s" +
                    "olid #000000;\"></td>\r\n\t  <td style=\"border:1px solid #000000;\"></td>\r\n\t  <td st" +
                    "yle=\"border:1px solid #000000;\"></td>\r\n    </tr>\r\n    <tr bgcolor=\"#BABABA\">\r\n    " +
                    "  <td style=\"border:1px solid #000000;\">Entry</td>\r\n      <td style=\"border:1px so" +
                    "lid #000000;\">ErrorCode</td>\r\n\t  <td style=\"border:1px solid #000000;\">ErrorParam1</t" +
                    "d>\r\n\t  <td style=\"border:1px solid #000000;\">ErrorParam2</td>\r\n\t  <td style=\"bo" +
                    "rder:1px solid #000000;\">ErrorParam3</td>\r\n\t  <td style=\"border:1px solid #000000;\"" +
                    ">ErrorParam4</td>\r\n\t  <td style=\"border:1px solid #000000;\">ErrorCode</td>\r\n\t  <td s" +
                    "tyle=\"border:1px solid #000000;\">ErrorParam1</td>\r\n\t  <td style=\"border:1px solid" +
                    " #000000;\">ErrorParam2</td>\r\n\t  <td style=\"border:1px solid #000000;\">ErrorParam3</" +
                    "td>\r\n\t  <td style=\"border:1px solid #000000;\">ErrorParam4</td>\r\n    </tr>\t\t\t\t\t" +
                    "\r\n");
            foreach (var row in this.ErrorSpaceRows)
            {
                this.Write("    <tr ");
                this.Write(ToStringHelper.ToStringWithCulture(row.HasError ? FailColor : string.Empty));
                this.Write(">\r\n      <td style=\"border:1px solid #000000;\">");
                this.Write(ToStringHelper.ToStringWithCulture(row.EntryDescription));
                this.Write("</td>\r\n      <td style=\"border:1px solid #000000;\">");
                this.Write(ToStringHelper.ToStringWithCulture(row.Expected.ErrorCode));
                this.Write("</td>\r\n\t  <td style=\"border:1px solid #000000;\">");
                this.Write(ToStringHelper.ToStringWithCulture(row.Expected.ErrorParam1));
                this.Write("</td>\r\n\t  <td style=\"border:1px solid #000000;\">");
                this.Write(ToStringHelper.ToStringWithCulture(row.Expected.ErrorParam2));
                this.Write("</td>\r\n\t  <td style=\"border:1px solid #000000;\">");
                this.Write(ToStringHelper.ToStringWithCulture(row.Expected.ErrorParam3));
                this.Write("</td>\r\n\t  <td style=\"border:1px solid #000000;\">");
                this.Write(ToStringHelper.ToStringWithCulture(row.Expected.ErrorParam4));
                this.Write("</td>\r\n\t  <td style=\"border:1px solid #000000;\">");
                this.Write(ToStringHelper.ToStringWithCulture(row.Actual.ErrorCode));
                this.Write("</td>\r\n\t  <td style=\"border:1px solid #000000;\">");
                this.Write(ToStringHelper.ToStringWithCulture(row.Actual.ErrorParam1));
                this.Write("</td>\r\n\t  <td style=\"border:1px solid #000000;\">");
                this.Write(ToStringHelper.ToStringWithCulture(row.Actual.ErrorParam2));
                this.Write("</td>\r\n\t  <td style=\"border:1px solid #000000;\">");
                this.Write(ToStringHelper.ToStringWithCulture(row.Actual.ErrorParam3));
                this.Write("</td>\r\n\t  <td style=\"border:1px solid #000000;\">");
                this.Write(ToStringHelper.ToStringWithCulture(row.Actual.ErrorParam4));
                this.Write("</td>\r\n    </tr>\r\n");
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
        /// Gets or sets the ExpectedResultValue.
        /// </summary>
        public string ExpectedResultValue
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the ActualResultValue.
        /// </summary>
        public string ActualResultValue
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
                return this.ErrorSpaceRows.All(errorSpaceTableRow => !errorSpaceTableRow.HasError) && 
                       (this.ExpectedResultValue == "x" || this.ExpectedResultValue.Equals(this.ActualResultValue));
            }
        }
        /// <summary>
        /// Gets or sets the ErrorSpaceRows.
        /// </summary>
        public IEnumerable<ErrorSpaceTableRow> ErrorSpaceRows
        {
            get;
            set;
        }
    }
}
