/*
 * Creates the configuration pages for a NOT block. The constructor needs the base class's FeRI to
 * be an NfnotFE and wraps it with the caller's in/out parameters in a NotInOutBL. The parameter
 * page then edits the active input count through that object. The no-parameter and report pages do
 * not use it.
 */
using System;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.Report;
using Dorreren.FE.Common.ViewModels;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using NessyFE.Not.BL;
using NessyFE.Not.ViewModels;

namespace NessyFE.Not.Factory
{
   /// <summary>
   /// Factory methods for the Not parameter page
   /// </summary>
   internal class FactoryFunctions : BaseFactoryFunctions
   {
      private readonly IFunctionBlock _functionBlock;
      private readonly INotInOutBL _inOutBL;

      public FactoryFunctions(IFunctionBlock functionBlock, IFunctionBlockInOutParamter tempInOuts) : base(functionBlock)
      {
         _functionBlock = functionBlock;
         // Any other element type makes the constructor throw before a page can be created.
         var notRI = FeRI as NfnotFE;
         if (notRI == null)
         {
            throw new ArgumentNullException("Fe Ri in Factory functions is not an not ri!");
         }

         _inOutBL = new NotInOutBL(notRI, tempInOuts);
      }

      #region CreatePages

      public IFunctionBlockConfigPage CreateAndReportPage()
      {
         // The report page is built with both flags false and shows a simple report of this block.
         return new FeReportVM(false, false)
         {
            FeReport = new BaseSimpleReport(_functionBlock)
         };
      }

      public IFunctionBlockConfigPage CreateNoParameterPage()
      {
         return new FeNoParametersVM();
      }

      public IFunctionBlockConfigPage CreateParameterPage()
      {
         return new NotParameterVM(_inOutBL);
      }

      #endregion

   }
}
