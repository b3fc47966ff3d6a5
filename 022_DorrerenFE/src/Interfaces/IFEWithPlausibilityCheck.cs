using System.Collections.Generic;

namespace Dorreren.FE.Interfaces
{
	public interface IFEWithPlausibilityCheck
	{
		/// <summary>
		/// Checks plausibility of this instance. If something is not plausible this issues will be returned
		/// in an instance of <see cref="FEPlausiCheckMessage"/>. Additional checks are done in its derived class.
		/// This may return nested plausibility issues (i.e. the parameter checks itself and its type checks itself).
		/// </summary>
		IEnumerable<FEPlausiCheckMessage> CheckPlausibility(FEPlausiCheckOptions options);
	}
}
