/*
 * Delegate that writes a protection area of an element through a NessyStreamWriter.
 */
using Dorreren.FE.Data;
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.FE
{
	public delegate void WritePAToNessyStreamOverride(IFEProtectionArea pa, FEBase fe, NessyStreamWriter writer);
}
