/*
 * Delegate that builds an FEBase from the header data identifying the element.
 */
using Dorreren.FE.Interfaces;

namespace Dorreren.FE.FE
{
	public delegate FEBase CreateFECallback(FEHeaderData feIdentifier);
}
