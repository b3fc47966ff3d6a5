/*
 * Decorates an IDataRecorderValue with a bit offset of its own. Every other member, including unit
 * conversion in both directions, is read from or passed to the wrapped value on each access, so
 * later changes in it show through. Equality, hashing and ToString delegate as well.
 */
namespace Dorreren.AppEditor.LogicEditorHost
{
    using System.Collections.Generic;
    using FSInterfaces.V1.Misc;
    using Dorreren.LogicEditor.Interfaces;

    internal sealed class DataRecorderValue : IDataRecorderValue
    {
        #region Fields

        private readonly IDataRecorderValue _feDataRecorderValue;

        #endregion Fields

        #region Construction

        /// <summary>
        /// The wrapped value is not null-checked, so a null one only fails when a forwarded member
        /// is first used.
        /// </summary>
        public DataRecorderValue(IDataRecorderValue feDataRecorderValue, int bitOffset)
        {
            _feDataRecorderValue = feDataRecorderValue;
            BitOffset = bitOffset;
        }

        #endregion

        #region IDataRecorderValue


        public IEnumerable<double> ConvertBaseValuesToUnitValues(IEnumerable<double> baseValueList)
        {
            return _feDataRecorderValue.ConvertBaseValuesToUnitValues(baseValueList);
        }

        public IEnumerable<double> ConvertUnitValuesToBaseValues(IEnumerable<double> unitValueList)
        {
            return _feDataRecorderValue.ConvertUnitValuesToBaseValues(unitValueList);
        }

        public object FunctionElement => _feDataRecorderValue.FunctionElement;

        public DataRecorderValueID ID => _feDataRecorderValue.ID;

        public IImageAccess Image => _feDataRecorderValue.Image;

        public Localizable<string> Title => _feDataRecorderValue.Title;

        public Localizable<string> SubTitle => _feDataRecorderValue.SubTitle;

        public string Tagname => _feDataRecorderValue.Tagname;

        public IDataRecorderGroup DataRecorderGroup => _feDataRecorderValue.DataRecorderGroup;

        public DataRecorderVisualizationType VisualizationTyp => _feDataRecorderValue.VisualizationTyp;

        public DataType DataType => _feDataRecorderValue.DataType;

        public DataRecorderValueType ValueType => _feDataRecorderValue.ValueType;

        /// <summary>
        /// The only state this type adds. It is set once in the constructor, and this class never
        /// writes it again.
        /// </summary>
        public int BitOffset { get; private set; }

        public bool UnitConversationNeeded => _feDataRecorderValue.UnitConversationNeeded;

        public string UnitString => _feDataRecorderValue.UnitString;

        public object FeType => _feDataRecorderValue.FeType;

        #endregion

        /// <summary>
        /// The other object goes to the wrapped value's Equals unchanged, so BitOffset plays no
        /// part in equality. GetHashCode likewise ignores the offset, keeping the two consistent.
        /// </summary>
        public override bool Equals(object obj) => _feDataRecorderValue.Equals(obj);

        public override int GetHashCode() => _feDataRecorderValue.GetHashCode();

        public override string ToString() => _feDataRecorderValue.ToString();
    }
}
