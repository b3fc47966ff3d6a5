using System;
using Dorreren.FE.Types;

namespace Dorreren.FE.Common.Simulation.BindingItems
{
    /// <summary>
    /// This class is a part of the Simulation UI, which has a binding of the UInt 8 type
    /// </summary>
	public class FEUInt8BindingItem
	{
        private readonly FENumericType<byte> _feUInt8Type;
        /// <summary>
        /// Initialization of the class
        /// </summary>
        /// <param name="type"></param>
		public FEUInt8BindingItem( FENumericType<byte> type )
		{
			_feUInt8Type = type;
		}

        /// <summary>
        /// Setting/ Getting of the value of the Input/ Output
        /// </summary>
		public String Text
		{
			get
			{
				// A missing type throws on read, while on write the value is dropped without
				// error.
				if( _feUInt8Type != null )
				{
					return Convert.ToString( _feUInt8Type.Value );
				}

				throw new ArgumentNullException( "No Value is defined in FEUInt8BindingItem" );
			}
			set
			{
                byte count;
                // Accepts whole numbers 0–255 only; empty, negative or larger input throws before
                // any value is stored.
                if (Byte.TryParse(value, out count) == false)
                {
                    throw new ArgumentNullException("The entered valued is not correct");                    
                }

				if( _feUInt8Type != null )
				{
                    _feUInt8Type.Value = count;
				}
				
			}
		}

        /// <summary>
        /// Overriding the Tostring method
        /// </summary>
        /// <returns>FEUInt8BindingItem</returns>
		public override string ToString()
		{
			return "FEUInt8BindingItem" + " Value = " + Text;
		}
	}
}
