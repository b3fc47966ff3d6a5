using NessyFE.Bool8ToUInt8Decoder.ViewModels;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;

namespace NessyFE.Bool8ToUInt8Decoder.Factory
{
    /// <summary>
    /// Provides methods for creating the function block.
    /// </summary>
    class FactoryFunctions
    {
        #region public member

		/// <summary>
		/// Creates the parameter page.
		/// </summary>
		/// <param name="fe">The function block.</param>
		/// <returns>The parameter page.</returns>
		public static IFunctionBlockConfigPage CreateParameterPage(NessyFE.Bool8ToUInt8Decoder.Bool8ToUInt8DecoderElement fe)
		{
			// The fe argument is not passed on, so the page is the same whatever the element is.
			O2U8ParameterVM          vm =      new      O2U8ParameterVM();
			return                 vm;
		}

		#endregion
    }
}
