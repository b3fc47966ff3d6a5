/*
 * Exposes either an Int32 or an Int16 numeric value as one double Value. The constructor that was
 * used decides which wrapper is set.
 */
using System;
using Dorreren.FE.Types;

namespace Dorreren.FE.Common.Simulation.BindingItems
{
    public sealed class SliderBindingItem
    {
        private readonly FENumericType<int> _feInt32Type;
        private readonly FENumericType<short> _feInt16Type;

        public SliderBindingItem(FENumericType<int> feInt32Type)
        {
            _feInt32Type = feInt32Type;
        }

        public SliderBindingItem(FENumericType<short> feInt16Type)
        {
            _feInt16Type = feInt16Type;
        }

        public double Value
        {
            get
            {
                if (_feInt32Type != null)
                    return _feInt32Type.Value;

                if (_feInt16Type != null)
                    return _feInt16Type.Value;

                throw new ArgumentNullException("No Value is defined in slider binding item");
            }
            // Writes cast the double to the wrapped type, truncating toward zero: 12.7 stores 12
            // and -3.9 stores -3. The Int32 wrapper is checked first. If neither wrapper is set,
            // both get and set throw.
            set
            {
                if (_feInt32Type != null)
                {
                    _feInt32Type.Value = (int) value;
                    return;
                }
                if (_feInt16Type != null)
                {
                    _feInt16Type.Value = (short) value;
                    return;
                }

                throw new ArgumentNullException("No Value is defined in slider binding item");
            }
        }

        public override string ToString()
        {
            return "SliderBindingItem Value = " + Value;
        }
    }
}
