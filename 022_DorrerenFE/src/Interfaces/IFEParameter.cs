namespace Dorreren.FE.Interfaces
{
	/// <summary>
	/// A parameter of an FE: a typed object that is written to the configuration stream and edited
	/// through a buffered copy (see FEParameterImpl).
	/// </summary>
	public interface IFEParameter : IFETypedObjectWithBuffering
	{
	}
}
