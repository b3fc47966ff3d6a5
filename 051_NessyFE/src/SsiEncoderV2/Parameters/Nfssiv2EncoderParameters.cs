//TypedObject_CODE_START
using System.CodeDom.Compiler;
namespace NessyFE.SsiEncoderV2.Parameters {
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum Nfssiv2CodeCodeValues
	{
      Binary = 0,
      Gray = 1,
	}
}
//TypedObject_CODE_END
//TypedObject_CODE_START
namespace NessyFE.SsiEncoderV2.Parameters {
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum Nfssiv2DirDirectionValues
	{
      NormalDirection = 0,
      InvertedDirection = 1,
	}
}
//TypedObject_CODE_END
//TypedObject_CODE_START
namespace NessyFE.SsiEncoderV2.Parameters {
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum Nfssiv2FormatFormatValues
	{
      Lsb = 0,
      Msb = 1,
	}
}
//TypedObject_CODE_END
//TypedObject_CODE_START
namespace NessyFE.SsiEncoderV2.Parameters {
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum Nfssiv2InputInhibitErrorMsgUsedInhibitValues
	{
      NotUsed = 0,
      Used = 1,
	}
}
//TypedObject_CODE_END
//TypedObject_CODE_START
namespace NessyFE.SsiEncoderV2.Parameters {
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum Nfssiv2InputUseTeachRefPosValues
	{
      NotUsed = 0,
      Used = 1,
	}
}
//TypedObject_CODE_END
//TypedObject_CODE_START
namespace NessyFE.SsiEncoderV2.Parameters {
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum Nfssiv2InterfaceInterfaceValues
	{
      Port1 = 0,
      Port2 = 1,
	}
}
//TypedObject_CODE_END
//TypedObject_CODE_START
namespace NessyFE.SsiEncoderV2.Parameters {
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum Nfssiv2ModeModeValues
	{
      Master = 0,
      Slave = 1,
	}
}
//TypedObject_CODE_END
//TypedObject_CODE_START
namespace NessyFE.SsiEncoderV2.Parameters {
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum Nfssiv2ParityParityValues
	{
      None = 0,
      Even = 1,
      Odd = 2,
	}
}
//TypedObject_CODE_END
//TypedObject_CODE_START
namespace NessyFE.SsiEncoderV2.Parameters {
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum Nfssiv2SplitIdSplitIdValues
	{
      SplitId0 = 0,
      NoSplitterbox = 7,
	}
}
//TypedObject_CODE_END
//TypedObject_CODE_START
namespace NessyFE.SsiEncoderV2.Parameters {
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum Nfssiv2TerminationClockValues
	{
      Off = 0,
      On = 1,
	}
}
//TypedObject_CODE_END
//TypedObject_CODE_START
namespace NessyFE.SsiEncoderV2.Parameters {
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum Nfssiv2TerminationDataValues
	{
      Off = 0,
      On = 1,
	}
}
//TypedObject_CODE_END
//TypedObject_CODE_START
namespace NessyFE.SsiEncoderV2.Parameters {
   [GeneratedCode("Norvatec.Nessy.CodeGen.CSProject", "1.2.6.0")]
   public enum Nfssiv2TypeTypeValues
	{
      Relative = 0,
      Absolute = 1,
	}
}
//TypedObject_CODE_END
