using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using NessyFE.UInt8ToBool8Decoder.ViewModels;

namespace NessyFE.UInt8ToBool8Decoder.Factory
{
  /// <summary>
  /// Holds the factory methods used by FunctionBlockDescription when it builds the configuration
  /// dialog.
  /// </summary>
  internal class FactoryFunctions
  {
    /// <summary>
    /// Creates a parameter ViewModel.
    /// This will be called by the FunctionBlockDescription
    /// </summary>
    /// <param name="fe">A FunctionalElement based on the NFU82OFE.</param>
    /// <returns>ParameterVM</returns>
    public static IFunctionBlockConfigPage CreateParameterPage(NFu82OFE fe)
    {
      // The fe argument is not used; the parameter page is created without reference to the
      // function element.
      return new U82OParameterVM();
    }

  }
}
