/*
 * Holds a full code, a number, text and a format flag. ToString shows only Number and Text, so
 * Number 12 with text "x" gives "#12: x".
 */
using FSInterfaces.V1.Misc;
using System;

namespace FSInterfaces.V1.Module.Diagnostics
{
	public class ErrorCode
	{
		private long _fullCode;
		private bool _isModuleFormat;
		private long _number;
		private Localizable<string> _text;

		public long FullCode
		{
			get { return _fullCode; }
			set { _fullCode = value; }
		}

		public bool IsModuleFormat
		{
			get { return _isModuleFormat; }
			set { _isModuleFormat = value; }
		}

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
			return String.Format("#{0}: {1}", Number, Text);
		}
	}
}
