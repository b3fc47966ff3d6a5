/*
 * Parameterless delegates returning a general type, a string type or an array type.
 */
using Dorreren.FE.Types;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.FE.ProtectionAreas
{
	public delegate IFEType GetTI();
	public delegate FEStringType GetStringTI();
	public delegate FEArrayType GetArrayTI();
}
