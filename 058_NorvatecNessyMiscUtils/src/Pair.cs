/*
 * Mutable holder for two values of independent types; the parameterless constructor leaves both at
 * their defaults.
 */
namespace Norvatec.Nessy.Misc.Utils
{
	public class Pair<T, U>
	{
		private T _first;
		public T First
		{
			get { return _first; }
			set { _first = value; }
		}
		private U _second;
		public U Second
		{
			get { return _second; }
			set { _second = value; }
		}

		public Pair()
		{

		}
		public Pair(T first, U second)
		{
			_first = first;
			_second = second;
		}
	}
}
