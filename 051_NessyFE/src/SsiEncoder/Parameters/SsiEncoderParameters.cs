//TypedObject_CODE_START
using System.CodeDom.Compiler;
namespace NessyFE.SsiEncoder.Parameters {
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum SsiCodeCodeValues
	{
      Binary = 0,
      Gray = 1,
	}
}
//TypedObject_CODE_END
//TypedObject_CODE_START
namespace NessyFE.SsiEncoder.Parameters {
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum SsiDirDirectionValues
	{
      NormalDirection = 0,
      InvertedDirection = 1,
	}
}
//TypedObject_CODE_END
//TypedObject_CODE_START
namespace NessyFE.SsiEncoder.Parameters {
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum SsiFormatFormatValues
	{
      Lsb = 0,
      Msb = 1,
	}
}
//TypedObject_CODE_END
//TypedObject_CODE_START
namespace NessyFE.SsiEncoder.Parameters {
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum SsiInterfaceInterfaceValues
	{
      Port1 = 0,
      Port2 = 1,
	}
}
//TypedObject_CODE_END
//TypedObject_CODE_START
namespace NessyFE.SsiEncoder.Parameters {
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum SsiModeModeValues
	{
      Master = 0,
      Slave = 1,
	}
}
//TypedObject_CODE_END
//TypedObject_CODE_START
namespace NessyFE.SsiEncoder.Parameters {
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum SsiParityParityValues
	{
      None = 0,
      Even = 1,
      Odd = 2,
	}
}
//TypedObject_CODE_END
//TypedObject_CODE_START
namespace NessyFE.SsiEncoder.Parameters {
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum SsiSplitIdSplitIdValues
	{
      SplitId0 = 0,
      NoSplitterbox = 7,
	}
}
//TypedObject_CODE_END
//TypedObject_CODE_START
namespace NessyFE.SsiEncoder.Parameters {
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum SsiTerminationClockValues
	{
      Off = 0,
      On = 1,
	}
}
//TypedObject_CODE_END
//TypedObject_CODE_START
namespace NessyFE.SsiEncoder.Parameters {
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum SsiTerminationDataValues
	{
      Off = 0,
      On = 1,
	}
}
//TypedObject_CODE_END
//TypedObject_CODE_START
namespace NessyFE.SsiEncoder.Parameters {
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum SsiTypeTypeValues
	{
      Standard = 0,
	}
}
//TypedObject_CODE_END
