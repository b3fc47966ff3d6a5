using System;
using Dorreren.FE.Types;

namespace Dorreren.FE.Common.Simulation.BindingItems
{
    /// <summary>
    /// This class provides bool value and binds the UINT8 type with the Bool
    /// </summary>
    public sealed class BoolCheckItem
    {
        private readonly FENumericType<byte> _type;
        /// <summary>
        /// Constructor of the class
        /// </summary>
        /// <param name="type"></param>
        public BoolCheckItem(FENumericType<byte> type)
        {
            _type = type;
        }

        /// <summary>
        /// Checked Value
        /// </summary>
        public bool Checked 
        { 
            // Only 1 reads as checked; any other non-zero byte reads as unchecked.
            get { return (_type.Value == 1); } 
            set { _type.Value = (byte)(value ? 1: 0); } 
        }
        
        /// <summary>
        /// Getting Value in the String format
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            if (!Checked)
            {
                return "UnChecked";
            }

            return "Checked";
        }

    }
}
