namespace NessyFE.MotionSpeedToBool8Decoder.V1
{
	/// <summary>
	/// Error flag values; False is 0 and True is 1.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso.Nessy.CodeGen.CSProject", "1.1.2.0")]
	public enum MS2ODiagspaceInfoErrorValues
	{
		/// <summary>
		///  False
		/// </summary>
		False = 0,
		/// <summary>
		///  True
		/// </summary>
		True = 1,
	}
}
