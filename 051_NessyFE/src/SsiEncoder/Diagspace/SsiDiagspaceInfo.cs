//TypedObject_CODE_START
using System.CodeDom.Compiler;

namespace NessyFE.SsiEncoder.Diagspace
{
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum SsiDiagspaceInfoErrorValues
	{
      False = 0,
      True = 1,
	}}
//TypedObject_CODE_END
//TypedObject_CODE_START

namespace NessyFE.SsiEncoder.Diagspace
{
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum SsiDiagspaceInfoStateValues
	{
      Operating = 0,
	}}
//TypedObject_CODE_END
