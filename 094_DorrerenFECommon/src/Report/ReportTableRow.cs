namespace Dorreren.FE.Common.Report
{


/// <summary>
/// Tabel row for the report configuration (Inputs and outputs)
/// </summary>
public sealed class ReportTableRow
{
   /// <summary>
   /// Gets the parameter text.
   /// </summary>
   /// <value>
   /// The parameter text.
   /// </value>
   public string ParameterText { get; private set; }

   /// <summary>
   /// Gets the parameter value.
   /// </summary>
   /// <value>
   /// The parameter value.
   /// </value>
   public string ParameterValue { get; private set; }

   /// <summary>
   /// Gets the second parameter value.
   /// </summary>
   /// <value>
   /// The second parameter value.
   /// </value>
   public string SecondParameterValue { get; private set; }

   /// <summary>
   /// Gets the third parameter value.
   /// </summary>
   /// <value>
   /// The third parameter value.
   /// </value>
   public string ThirdParameterValue { get; private set; }

   /// <summary>
   /// No constructor argument of the four-argument overload sets this, so it stays null there.
   /// </summary>
   public string FourthParameterValue { get; private set; }
   /// <summary>
   /// Unlike the other values, this one has a public setter and can change after construction.
   /// </summary>
   public string FifthParameterValue { get; set; }

   /// <summary>
   /// Initializes a new instance of the <see cref="ReportTableRow" /> class.
   /// </summary>
   /// <param name="parameterText">The parameter text.</param>
   /// <param name="parameterValue">The parameter value.</param>
   /// <param name="secondParameterValue">The second parameter value.</param>
      /// <param name="thirdParameterValue">The parameter third value.</param>
   public ReportTableRow(string parameterText, string parameterValue, string secondParameterValue = null, string thirdParameterValue = null)
   {
      this.ParameterText = parameterText;
      this.ParameterValue = parameterValue;
      // Optional values left out stay null; the section template passes them through
      // ReportHelper.EscapeXml into the input and output columns.
      this.SecondParameterValue = secondParameterValue;
      this.ThirdParameterValue = thirdParameterValue;
   }
   /// <summary>
   /// Input rows use ParameterText, SecondParameterValue, ParameterValue and ThirdParameterValue in
   /// the section template's column order 1 to 4; output rows leave column 4 empty.
   /// FourthParameterValue and FifthParameterValue are not printed there.
   /// </summary>
   public ReportTableRow(string parameterText, string parameterValue, string secondParameterValue, string thirdParameterValue,string fourthParameterValue,string fifthParameterValue)
   {
      this.ParameterText = parameterText;
      this.ParameterValue = parameterValue;
      this.SecondParameterValue = secondParameterValue;
      this.ThirdParameterValue = thirdParameterValue;
      this.FourthParameterValue = fourthParameterValue;
      this.FifthParameterValue = fifthParameterValue;
   }
}
}
