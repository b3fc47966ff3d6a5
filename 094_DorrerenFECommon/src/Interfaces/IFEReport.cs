using System.Collections.Generic;

namespace Dorreren.FE.Common.Interfaces
{

    /// <summary>
    /// Use this interface if you want that you FE generate html or xml
    /// for a report.
    /// </summary>
    public interface IChapterReportSnippet
    {
        /// <summary>
        /// Generates Xml snippet form your FE
        /// </summary>
        /// <returns>The xml snippet</returns>
       string GenerateXml();
    }

    /// <summary>
    /// Use this interface if you want that you FE generate html or xml
    /// for a report.
    /// </summary>
    public interface IFeReport
    {
        /// <summary>
        /// Gets the html of the function block for the report.
        /// </summary>
        /// <value>The htmlreport.</value>
        string HtmlReport
        {
            // Read-only for callers, so implementers must build the HTML from the block's current
            // state.
            get;
        }

        /// <summary>
        /// Gets the xml report string.
        /// </summary>
        /// <value>The xml report string.</value>
        string FeXmlSnipped
        {
            // Holds the XML form of the same report content as the HTML report.
            get;
        }

        /// <summary>
        /// Gets or sets the in out parameter for the FE.
        /// </summary>
        /// <value>The in out parameter.</value>
        AppEditor.LogicEditor.Common.FunctionBlock.IFunctionBlockInOutParamter InOutParameter
        {
          // Readable, so report code can include the block's in/out parameters.
          get;
          // Settable, so report code can assign the parameters it renders.
          set;
        } 
    }

    /// <summary>
    /// Use this interface if you want that you FE change its default
    /// view in a report. Attention it creates unused text!
    /// </summary>
    public interface IParameterConverter
    {
        /// <summary>
        /// Gets the parameter for report.
        /// </summary>
        /// <returns></returns>
        IDictionary<string , string> GetParameterForReport();
    }
}
