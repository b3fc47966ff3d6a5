/*
 * Output typed object that lists the UI parameters it contains and returns its current online
 * values.
 */
using System.Collections.Generic;

namespace Dorreren.FE.Interfaces
{
	public interface IFEOutput : IFETypedObject
	{
		TypedObjectsCollection<IFEUIParameter> UIParams { get; }
		void InternalSetUIParams(TypedObjectsCollection<IFEUIParameter> uiParams);

		IList<FEOnlineValue> GetOutputValues();
	}
}
