/*
 * Describes the NOT function element to the logic editor: it carries the block metadata, the
 * default input/output texts and the configuration pages. The constructor fills a single
 * FunctionBlockInfo from the wrapped element. The FunctionBlockInfo getter refreshes that object's
 * names and category on each read. Both CreateConfigDialog and AddPagesToDialog build a
 * FactoryFunctions over the block and insert the same no-parameter page.
 */
using System.Drawing;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Common;
using Dorreren.FE.Common.FE;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using NessyFE.Not.Factory;

// ReSharper disable EmptyNamespace
namespace NessyFE.Not.BL
// ReSharper restore EmptyNamespace
{
   /// <summary>
   /// Not functionblock description.
   /// </summary>
   public sealed class FunctionBlockDescription : FunctionElementDescriptionBase
   {
      private readonly IFunctionBlockInfo _fbInfo;

      public FunctionBlockDescription(IFEBase fe)
      {
         FunctionElement = fe;

         _fbInfo = new FunctionBlockInfo();
         // Only major and minor are kept, so an element version of 1.3.0 gives a revision of 1.3.
         _fbInfo.Revision = new System.Version(FunctionElement.Version.Major, FunctionElement.Version.Minor);
         _fbInfo.SFB_ID = FunctionElement.FunctionId;
         _fbInfo.Icon = NotResourcePackage.Resources.Bin.NotFeIcon;
         _fbInfo.FaultPresent = false;
         _fbInfo.OptionalTreeOrderNumber = 0; // 0 = default presentation order
      }

      public override IFunctionBlockInfo FunctionBlockInfo
      {
         get
         {
            // Name and SubName get the same resource string, rewritten on every read of the
            // property.
            _fbInfo.Name = NotResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsNotFunctionBlockName;
            _fbInfo.SubName = NotResourcePackage.Resources.Strings.cl0DorrerenFunctionElementsNotFunctionBlockName;
            _fbInfo.SetLogicCategory(FeResourcePackage.Resources.Strings);
            return _fbInfo;
         }
      }

      public override IFunctionBlockInOutParamter DefaultInputOutput
      {
         get
         {
            // default in out canot be containted in generated code because of resource access
            var strings = NotResourcePackage.Resources.Strings;

            // Only the descriptions of the base default's first input and first output are
            // replaced, so the base default must have at least one of each.
            var retVal = base.DefaultInputOutput;

            retVal.Inputs[0].InOutDescription = strings.cl0DorrerenFunctionElementsNotIn1;
            retVal.Outputs[0].InOutDescription = strings.cl0DorrerenFunctionElementsNotOut1;

            return retVal;
         }
      }

      public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
      {
         var configDialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
         // create and add config pages of this function element 
         var factoryFunctions = new FactoryFunctions(functionBlock, fbInOut);

         // Here the page is inserted with a null parent navigation item. AddPagesToDialog below
         // passes the caller's item and false instead of true.
         configDialog.InsertConfigPage(functionBlock, fbInOut, factoryFunctions.CreateNoParameterPage(), null, true, readOnly, false, false);

         return configDialog;
      }

      public override void AddPagesToDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, IFunctionBlockConfigDialog configDialog, object parentNavItem, bool readOnly)
      {
         var factoryFunctions = new FactoryFunctions(functionBlock, fbInOut);

         configDialog.InsertConfigPage(functionBlock, fbInOut, factoryFunctions.CreateNoParameterPage(), parentNavItem, false, readOnly, false, false);
      }

      public override string GetReportSnippet(IFunctionBlock functionBlock)
      {
         // No report text specific to NOT; the shared default snippet is used.
         return GetDefaultReportSnippet(functionBlock);
      }
   }
}
