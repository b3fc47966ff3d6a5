/*
 * Describes the speed-to-bool converter function block (V2) to the logic editor: its identity and
 * icon, its labelled inputs and outputs, its configuration dialog pages and its online view of the
 * motion input. The constructor fixes the block info from the wrapped function element, and later
 * getters fill in the display strings. Motion UI parameters received through PerformNewUiParameter
 * are stored on the element. GetInputOnlineElements later reads them to build the online data for
 * the motion input, falling back to a default-constructed value if none has arrived yet. Output
 * visibility is delegated to InOutVisibilities, which also drives OutputBL when the output count
 * changes.
 */
using System.Collections.Generic;
using System.Drawing;

using lib.ResourceManagement;

using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.FE.Common;
using Dorreren.FE.Common.BL;
using Dorreren.FE.Common.FE;
using Dorreren.FE.Common.Factory;
using Dorreren.FE.Common.ViewModels;
using Dorreren.FE.Interfaces;

using NessyFE.SpeedToBool8Converter.Factory;
using NessyFE.SpeedToBool8Converter.Properties;
using NessyFE.SpeedToBool8ConverterV2;

using IFEBase = Dorreren.FE.Interfaces.IFEBase;
using DMonUIExtendedMotionTypes = NessyFETypes.DMonUIExtendedMotionTypes;

namespace NessyFE.SpeedToBool8Converter.BL
{
   public sealed class FunctionBlockDescriptionV2 : FunctionElementDescriptionBase
   {
      /// <summary>
      /// Created once in the constructor and returned by FunctionBlockInfo, which updates its name
      /// fields on each read.
      /// </summary>
      private readonly IFunctionBlockInfo _fbInfo;

      public override IEnumerable<FunctionElementOnlineElement> GetInputOnlineElements(IFunctionBlock functionBlock, int number)
      {
         // Both casts use as, so a different element type or input point gives null and falls
         // through to the base result.
         Nfs2Ocv2FE fe = functionBlock.FunctionBlockConfiguration.FunctionElementRI as Nfs2Ocv2FE;
         IInOutParamter ioParam = functionBlock.GetInputPoint(number) as IInOutParamter;
         // Only the motion input gets the extended motion view; any other input number uses the
         // base behaviour.
         if (fe != null && ioParam != null && number == fe.XMotionIn.Offset)
         {
            // Before any UI parameter has been received, a default-constructed motion type stands
            // in, so the adapter is never given null.
            DMonUIExtendedMotionTypes.GlbUI_XMotionType motionUI = fe.MotionUIParam ?? new DMonUIExtendedMotionTypes.GlbUI_XMotionType();
            return OnlineElementsFactory.MotionTypeToUiData(fe.XMotionIn, ioParam, new ExtendedMotionUiParameterAdapter(motionUI, motionUI, SpeedPositionSync.UpdatePosition), null, null);
         }

         return base.GetInputOnlineElements(functionBlock, number);
      }

      /// <summary>
      /// The element must already be set because the block info below reads its version and
      /// function id.
      /// </summary>
      public FunctionBlockDescriptionV2(IFEBase fe)
      {
         this.FunctionElement = fe;

         // The revision keeps only the element's major and minor version numbers.
         _fbInfo = new FunctionBlockInfo
         {
            Revision = new System.Version(this.FunctionElement.Version.Major, this.FunctionElement.Version.Minor),
            SFB_ID = this.FunctionElement.FunctionId,
            Icon = S2OCResorcePackage.Resources.Bin.S2OCFeIcon,
            FaultPresent = false,
            OptionalTreeOrderNumber = 20
         };
      }

      public override IFunctionBlockInOutParamter DefaultInputOutput
      {
         get
         {
            // Visibility is recomputed on every read, so the activated outputs match the element's
            // current speed output count.
            IFunctionBlockInOutParamter fbInOutParameter = base.DefaultInputOutput;
            Nfs2Ocv2FE fe = ((Nfs2Ocv2FE)this.FunctionElement);
            InOutVisibilities.UpdateSpeedOutputsVisibility(fe, fbInOutParameter);

            Properties.FE_03016.StringsRP strings = S2OCResorcePackage.Resources.Strings;

            // The motion input is addressed by its offset rather than a fixed index.
            fbInOutParameter.Inputs[fe.XMotionIn.Offset].InOutDescription = strings.cl0DorrerenFunctionElementsSpeedToBool8In1;

            // The eighteen outputs, indices 0 through 17, each get their own description string;
            // the base set must contain at least that many outputs.
            fbInOutParameter.Outputs[0].InOutDescription = strings.cl0DorrerenFunctionElementsSpeedToBool8Out1;
            fbInOutParameter.Outputs[1].InOutDescription = strings.cl0DorrerenFunctionElementsSpeedToBool8Out2;
            fbInOutParameter.Outputs[2].InOutDescription = strings.cl0DorrerenFunctionElementsSpeedToBool8Out3;
            fbInOutParameter.Outputs[3].InOutDescription = strings.cl0DorrerenFunctionElementsSpeedToBool8Out4;
            fbInOutParameter.Outputs[4].InOutDescription = strings.cl0DorrerenFunctionElementsSpeedToBool8Out5;
            fbInOutParameter.Outputs[5].InOutDescription = strings.cl0DorrerenFunctionElementsSpeedToBool8Out6;
            fbInOutParameter.Outputs[6].InOutDescription = strings.cl0DorrerenFunctionElementsSpeedToBool8Out7;
            fbInOutParameter.Outputs[7].InOutDescription = strings.cl0DorrerenFunctionElementsSpeedToBool8Out8;
            fbInOutParameter.Outputs[8].InOutDescription = strings.cl0DorrerenFunctionElementsSpeedToBool8Out9;
            fbInOutParameter.Outputs[9].InOutDescription = strings.cl0DorrerenFunctionElementsSpeedToBool8Out10;
            fbInOutParameter.Outputs[10].InOutDescription = strings.cl0DorrerenFunctionElementsSpeedToBool8Out11;
            fbInOutParameter.Outputs[11].InOutDescription = strings.cl0DorrerenFunctionElementsSpeedToBool8Out12;
            fbInOutParameter.Outputs[12].InOutDescription = strings.cl0DorrerenFunctionElementsSpeedToBool8Out13;
            fbInOutParameter.Outputs[13].InOutDescription = strings.cl0DorrerenFunctionElementsSpeedToBool8Out14;
            fbInOutParameter.Outputs[14].InOutDescription = strings.cl0DorrerenFunctionElementsSpeedToBool8Out15;
            fbInOutParameter.Outputs[15].InOutDescription = strings.cl0DorrerenFunctionElementsSpeedToBool8Out16;
            fbInOutParameter.Outputs[16].InOutDescription = strings.cl0DorrerenFunctionElementsSpeedToBool8Out17;
            fbInOutParameter.Outputs[17].InOutDescription = strings.cl0DorrerenFunctionElementsSpeedToBool8Out18;

            return fbInOutParameter;
         }
      }

      public override IFunctionBlockInfo FunctionBlockInfo
      {
         get
         {
            // Name and SubName are re-read from the resource strings on every access rather than
            // fixed in the constructor, and both use the same string.
            _fbInfo.Name = S2OCResorcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionBlockNameV2;
            _fbInfo.SubName = S2OCResorcePackage.Resources.Strings.cl0DorrerenFunctionElementsSpeedToBool8ConverterFunctionBlockNameV2;
            _fbInfo.SetConverterCategory(FeResourcePackage.Resources.Strings);
            return _fbInfo;
         }
      }

      /// <summary>
      /// Pages are inserted in the order report, parameters, user comment. Only the parameter page
      /// is placed under parentNavItem; the other two get null.
      /// </summary>
      public override void AddPagesToDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, IFunctionBlockConfigDialog configDialog, object parentNavItem, bool readOnly)
      {
         FactoryFunctionsV2 factoryFunctions = new FactoryFunctionsV2(functionBlock);

         // This reads the temporary element, whereas GetInputOnlineElements reads
         // FunctionElementRI, so the parameter page works on the configuration being edited.
         Nfs2Ocv2FE nfs2FE = functionBlock.FunctionBlockConfiguration.TempFunctionElementRI as Nfs2Ocv2FE;

         configDialog.InsertConfigPage(functionBlock, fbInOut, factoryFunctions.CreateReportPage(), null, false, readOnly, false, false);

         // Unlike the other pages, this one is always passed true for the flag just before
         // readOnly.
         configDialog.InsertConfigPage(
            functionBlock,
            fbInOut,
            FactoryFunctionsV2.CreateParameterPage(nfs2FE, fbInOut),
            parentNavItem,
            true,
            readOnly,
            false,
            false);

         configDialog.InsertConfigPage(
            functionBlock,
            fbInOut,
            FeUserCommentPageVM.Create(),
            null,
            false,
            readOnly,
            false,
            false);
      }

      /// <summary>
      /// The base dialog is created first and then filled with this block's pages, with no parent
      /// navigation item.
      /// </summary>
      public override IFunctionBlockConfigDialog CreateConfigDialog(IFunctionBlock functionBlock, IFunctionBlockInOutParamter fbInOut, bool readOnly)
      {
         IFunctionBlockConfigDialog configDialog = base.CreateConfigDialog(functionBlock, fbInOut, readOnly);
         this.AddPagesToDialog(functionBlock, fbInOut, configDialog, null, readOnly);
         return configDialog;
      }

      public override string GetReportSnippet(IFunctionBlock functionBlock)
      {
         return GetDefaultReportSnippet(functionBlock);
      }

      public override void PerformNewUiParameter(IFEBase feBase, UIParamsReceiveMessage message)
      {
         // The base handling runs first, and then the motion parameter is stored on the element.
         base.PerformNewUiParameter(feBase, message);

         // A direct cast, so an element of any other type throws InvalidCastException here.
         var nfs2fe = (Nfs2Ocv2FE)feBase;

         // The value is looked up by the motion input and the motion type id. Whatever comes back
         // replaces the stored MotionUIParam that GetInputOnlineElements and OutputBL read.
         nfs2fe.MotionUIParam = message.TryGetUIParam<DMonUIExtendedMotionTypes.GlbUI_XMotionType>(nfs2fe.XMotionIn, DMonUIExtendedMotionTypes.GlbUI_XMotionType.TypeIdValue.Id);
      }
   }
}
