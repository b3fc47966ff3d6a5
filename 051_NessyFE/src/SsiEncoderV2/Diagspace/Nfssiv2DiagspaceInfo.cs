//TypedObject_CODE_START
using System.CodeDom.Compiler;

namespace NessyFE.SsiEncoderV2.Diagspace
{
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum Nfssiv2DiagspaceInfoErrorValues
	{
      False = 0,
      True = 1,
	}}
//TypedObject_CODE_END
//TypedObject_CODE_START

namespace NessyFE.SsiEncoderV2.Diagspace
{
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum Nfssiv2DiagspaceInfoStateValues
	{
      Operating = 0,
	}}
//TypedObject_CODE_END
