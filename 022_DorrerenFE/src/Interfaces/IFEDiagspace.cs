/*
 * A typed object exposing the element's diagnostic values as online values.
 */
using System.Collections.Generic;

namespace Dorreren.FE.Interfaces
{
	public interface IFEDiagspace : IFETypedObject
	{
		IList<FEOnlineValue> GetDiagnosticValues();
	}
}
