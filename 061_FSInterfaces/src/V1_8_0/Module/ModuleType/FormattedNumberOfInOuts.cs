/*
 * Holds four input and output counts as display strings. Each one starts as "-" rather than null,
 * and callers may replace it with any text.
 */
namespace FSInterfaces.V1_8_0.Module.ModuleType
{
  public class FormattedNumberOfInOuts
  {
    public FormattedNumberOfInOuts()
    {
      NumberOfSafetyInputs = "-";
      NumberOfSafetyOutputs = "-";
      NumberOfStdInputs = "-";
      NumberOfStdOutputs = "-";
    }

    public string NumberOfSafetyInputs { get; set; }
    
    public string NumberOfSafetyOutputs { get; set; }

    public string NumberOfStdInputs { get; set; }
    
    public string NumberOfStdOutputs { get; set; }
  }
} // namespace
