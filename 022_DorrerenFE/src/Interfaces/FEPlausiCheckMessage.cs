/*
 * Plausibility-check message made of a type and a text. Two messages are equal only when runtime
 * type, Type and Message all match, and ToString returns just the text.
 */
using System;

namespace Dorreren.FE.Interfaces
{
	public class FEPlausiCheckMessage
	{
		public FEPlausiCheckMessage()
		{
		}


		public FEPlausiCheckMessage(FEPlausiCheckType type, string message)
		{
			Type = type;
			Message = message;
		}


		public FEPlausiCheckType Type { get; set; }
		public string Message { get; set; }


		protected bool Equals(FEPlausiCheckMessage other)
		{
			return Type == other.Type && string.Equals(Message, other.Message);
		}


		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Requiring the exact runtime type keeps a subclass instance from equalling a base
			// instance.
			if (obj.GetType() != this.GetType()) return false;
			return Equals((FEPlausiCheckMessage) obj);
		}


	    public override int GetHashCode()
		{
			unchecked
			{
				return ((int) Type*397) ^ (Message != null ? Message.GetHashCode() : 0);
			}
		}


	    public override string ToString()
	    {
	        return Message;
	    }
	}
}
