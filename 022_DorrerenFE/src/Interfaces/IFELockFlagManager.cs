/*
 * Tracks a locked flag per typed object and type, with unlock-all and stream-based reading and
 * writing of the flags.
 */
using System.IO;

namespace Dorreren.FE.Interfaces
{
	public interface IFELockFlagManager<TTypedObject>
		where TTypedObject : IFETypedObject
	{
		bool IsLocked(TTypedObject feTypedObject, IFEType ti);
		void SetLocked(TTypedObject feTypedObject, IFEType ti, bool locked);
		void UnlockAll();

		void Read(Stream stream);
		void Write(Stream stream);
	}
}
