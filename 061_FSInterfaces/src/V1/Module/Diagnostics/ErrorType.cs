using FSInterfaces.V1.Misc;

namespace FSInterfaces.V1.Module.Diagnostics
{
	public class ErrorType
	{
		private long _number;
		private Localizable<string> _text;

		public long Number
		{
			get { return _number; }
			set { _number = value; }
		}

		public Localizable<string> Text
		{
			get { return _text; }
			set { _text = value; }
		}

		public override string ToString()
		{
			return Text;
		}
	}
}
