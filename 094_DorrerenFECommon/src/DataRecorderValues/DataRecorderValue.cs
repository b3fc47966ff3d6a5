/*
 * Describes one recordable value of a function element (an output, an input or a diag space entry)
 * for the data recorder. Every public constructor fixes a DataType and passes on to one private
 * constructor, which stores the display data and builds a 64-bit ID from the element's generated
 * id and the value's index. Init sets the alignment that BitOffset reads on each access. Optional
 * delegates convert value lists between base and unit values and supply the unit text. Equality
 * and hashing go by the ID alone.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using FSInterfaces.V1.Misc;
using Dorreren.FE.ConfigStream;
using Dorreren.FE.Data;
using Dorreren.FE.ExtensionPackages.Types;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;
using Dorreren.LogicEditor.Interfaces;
using Norvatec.Nessy.Misc.Utils;

namespace Dorreren.FE.Common.DataRecorderValues
{
    public sealed class DataRecorderValue : IDataRecorderValue
    {
        /// <summary>
        /// Owning element, used for the tag name and the ID, and for the index and bit-offset
        /// lookups in its Outputs, Inputs and Diagspace.
        /// </summary>
        private readonly IFEBase _feBase;
        /// <summary>
        /// The value being recorded; its position inside the owner's collections decides the ID and
        /// the bit offset.
        /// </summary>
        private readonly FEType _value;
        /// <summary>
        /// Optional unit-to-base conversion; when null, ConvertUnitValuesToBaseValues returns its
        /// input unchanged.
        /// </summary>
        private readonly CalculateBaseValues _calculateBaseValues;
        /// <summary>
        /// Optional base-to-unit conversion; whether it is set alone decides
        /// UnitConversationNeeded.
        /// </summary>
        private readonly CalculateUnitValues _calculateUnitValuesCallback;
        private readonly GetUnitString _getUnitString;

        #region Constructors

        /// <summary>
        /// Each public overload only binds the value's concrete type to a DataType.
        /// FENumericType&lt;bool&gt;, FEBoolType and FEBitFieldType all map to DataType.Bool.
        /// </summary>
        public DataRecorderValue(DataRecorderValueType recorderValueType, IFEBase feBase, FENumericType<byte> value,
            Image image, string title, string subTitle, IDataRecorderGroup dataRecorderGroup,
            DataRecorderVisualizationType visualizationType = DataRecorderVisualizationType.XYFunction,
            CalculateBaseValues calculateBaseValues = null,
            CalculateUnitValues calculateUnitValuesCallback = null,
            GetUnitString getUnitString = null) :
            this(recorderValueType, feBase, value, DataType.Byte, image, title, subTitle, dataRecorderGroup,
                visualizationType, calculateBaseValues, calculateUnitValuesCallback, getUnitString)
        {
        }

        public DataRecorderValue(DataRecorderValueType recorderValueType, IFEBase feBase, FENumericType<sbyte> value,
            Image image, string title, string subTitle, IDataRecorderGroup dataRecorderGroup,
            DataRecorderVisualizationType visualizationType = DataRecorderVisualizationType.XYFunction,
            CalculateBaseValues calculateBaseValues = null,
            CalculateUnitValues calculateUnitValuesCallback = null,
            GetUnitString getUnitString = null) :
            this(recorderValueType, feBase, value, DataType.SByte, image, title, subTitle, dataRecorderGroup,
                visualizationType, calculateBaseValues, calculateUnitValuesCallback, getUnitString)
        {
        }

        public DataRecorderValue(DataRecorderValueType recorderValueType, IFEBase feBase, FENumericType<ushort> value,
            Image image, string title, string subTitle, IDataRecorderGroup dataRecorderGroup,
            DataRecorderVisualizationType visualizationType = DataRecorderVisualizationType.XYFunction,
            CalculateBaseValues calculateBaseValues = null,
            CalculateUnitValues calculateUnitValuesCallback = null,
            GetUnitString getUnitString = null) :
            this(recorderValueType, feBase, value, DataType.UShort, image, title, subTitle, dataRecorderGroup,
                visualizationType, calculateBaseValues, calculateUnitValuesCallback, getUnitString)
        {
        }

        public DataRecorderValue(DataRecorderValueType recorderValueType, IFEBase feBase, FENumericType<short> value,
            Image image, string title, string subTitle, IDataRecorderGroup dataRecorderGroup,
            DataRecorderVisualizationType visualizationType = DataRecorderVisualizationType.XYFunction,
            CalculateBaseValues calculateBaseValues = null,
            CalculateUnitValues calculateUnitValuesCallback = null,
            GetUnitString getUnitString = null) :
            this(recorderValueType, feBase, value, DataType.Short, image, title, subTitle, dataRecorderGroup,
                visualizationType, calculateBaseValues, calculateUnitValuesCallback, getUnitString)
        {
        }

        public DataRecorderValue(DataRecorderValueType recorderValueType, IFEBase feBase, FENumericType<uint> value,
            Image image, string title, string subTitle, IDataRecorderGroup dataRecorderGroup,
            DataRecorderVisualizationType visualizationType = DataRecorderVisualizationType.XYFunction,
            CalculateBaseValues calculateBaseValues = null,
            CalculateUnitValues calculateUnitValuesCallback = null,
            GetUnitString getUnitString = null) :
            this(recorderValueType, feBase, value, DataType.UInt, image, title, subTitle, dataRecorderGroup,
                visualizationType, calculateBaseValues, calculateUnitValuesCallback, getUnitString)
        {
        }

        public DataRecorderValue(DataRecorderValueType recorderValueType, IFEBase feBase, FENumericType<int> value,
            Image image, string title, string subTitle, IDataRecorderGroup dataRecorderGroup,
            DataRecorderVisualizationType visualizationType = DataRecorderVisualizationType.XYFunction,
            CalculateBaseValues calculateBaseValues = null,
            CalculateUnitValues calculateUnitValuesCallback = null,
            GetUnitString getUnitString = null) :
            this(recorderValueType, feBase, value, DataType.Int, image, title, subTitle, dataRecorderGroup, visualizationType,
                calculateBaseValues, calculateUnitValuesCallback, getUnitString)
        {
        }

        public DataRecorderValue(DataRecorderValueType recorderValueType, IFEBase feBase, FENumericType<bool> value,
           Image image, string title, string subTitle, IDataRecorderGroup dataRecorderGroup,
           DataRecorderVisualizationType visualizationType = DataRecorderVisualizationType.XYFunction,
           CalculateBaseValues calculateBaseValues = null,
           CalculateUnitValues calculateUnitValuesCallback = null,
           GetUnitString getUnitString = null) :
           this(recorderValueType, feBase, value, DataType.Bool, image, title, subTitle, dataRecorderGroup, visualizationType,
               calculateBaseValues, calculateUnitValuesCallback, getUnitString)
        {
        }

        public DataRecorderValue(DataRecorderValueType recorderValueType, IFEBase feBase, FEBoolType value,
            Image image, string title, string subTitle, IDataRecorderGroup dataRecorderGroup,
            DataRecorderVisualizationType visualizationType = DataRecorderVisualizationType.XYFunction,
            CalculateBaseValues calculateBaseValues = null,
            CalculateUnitValues calculateUnitValuesCallback = null,
            GetUnitString getUnitString = null) :
            this(recorderValueType, feBase, value, DataType.Bool, image, title, subTitle, dataRecorderGroup, visualizationType,
                calculateBaseValues, calculateUnitValuesCallback, getUnitString)
        {
        }

        public DataRecorderValue(DataRecorderValueType recorderValueType, IFEBase feBase, FEBitFieldType value,
            Image image, string title, string subTitle, IDataRecorderGroup dataRecorderGroup,
            DataRecorderVisualizationType visualizationType = DataRecorderVisualizationType.XYFunction,
            CalculateBaseValues calculateBaseValues = null,
            CalculateUnitValues calculateUnitValuesCallback = null,
            GetUnitString getUnitString = null) :
            this(recorderValueType, feBase, value, DataType.Bool, image, title, subTitle, dataRecorderGroup, visualizationType,
                calculateBaseValues, calculateUnitValuesCallback, getUnitString)
        {
        }

        /// <summary>
        /// Single constructor that all public overloads reach, so every instance is set up the same
        /// way.
        /// </summary>
        [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "DataType is necessary to specify the definition")]
        private DataRecorderValue(DataRecorderValueType recorderValueType, IFEBase feBase, FEType value, DataType dataType,
            Image image, string title, string subTitle, IDataRecorderGroup dataRecorderGroup,
            DataRecorderVisualizationType visualizationType,
            CalculateBaseValues calculateBaseValues,
            CalculateUnitValues calculateUnitValuesCallback,
            GetUnitString getUnitString)
        {
            _feBase = feBase;
            _value = value;
            _calculateBaseValues = calculateBaseValues;
            _calculateUnitValuesCallback = calculateUnitValuesCallback;
            _getUnitString = getUnitString;
            // ValueType and the fields above must be assigned before CreateID runs, because it
            // switches on ValueType and looks up _value in _feBase.
            ValueType = recorderValueType;
            DataType = dataType;
            ID = CreateID();
            Title = new ConstantLocalizable<string>(title);
            // The tag joins the owner's name parameter and the title, e.g. a name "M1" and title
            // "Speed" give "M1->Speed".
            Tagname = $"{_feBase.NameUIParam.Value}->{title}";
            SubTitle = new ConstantLocalizable<string>(subTitle);
            // The raw image is wrapped once here, and the Image property exposes that wrapper.
            Image = ImageAccess.Create(image);
            DataRecorderGroup = dataRecorderGroup;
            VisualizationTyp = visualizationType;
        }

        #endregion

        private DataRecorderValueID CreateID()
        {
            // Stays 0 for any ValueType not handled below.
            var subValueIndex = 0;
            switch (ValueType)
            {
                case DataRecorderValueType.Output:
                    subValueIndex = _feBase.Outputs.GetAbsoluteIndexOfChild(_value);
                    break;
                case DataRecorderValueType.Input:
                    // Inputs are shifted by 90000 and diag space entries by 100000, so the three
                    // kinds get different low parts as long as output indices stay below 90000 and
                    // input indices below 10000.
                    subValueIndex = _feBase.Inputs.GetAbsoluteIndexOfChild(_value) + 90000;
                    break;
                case DataRecorderValueType.DiagSpace:
                    // Diag space uses its plain child index, while outputs and inputs use absolute
                    // indices.
                    subValueIndex = _feBase.Diagspace.GetIndexOfChild(_value) + 100000;
                    break;
            }

            // The cast to long must come before the shift, since shifting an int by 32 leaves it
            // unchanged. Example: GeneratedId 5 and an input at absolute index 3 give (5 << 32) +
            // 90003 = 21474836480 + 90003 = 21474926483.
            return new DataRecorderValueID(((long)_feBase.GeneratedId << 32) + subValueIndex);
        }

        public IEnumerable<double> ConvertBaseValuesToUnitValues(IEnumerable<double> baseValueList)
        {
            // Without a unit callback the same sequence is returned, so callers can call this
            // unconditionally.
            return (UnitConversationNeeded) ? _calculateUnitValuesCallback(baseValueList) : baseValueList;
        }

        public IEnumerable<double> ConvertUnitValuesToBaseValues(IEnumerable<double> unitValueList)
        {
            // Checked against its own delegate rather than UnitConversationNeeded, so either
            // direction can be present without the other.
            return (_calculateBaseValues != null) ? _calculateBaseValues(unitValueList) : unitValueList;
        }

        public object FunctionElement => _feBase;

        /// <summary>
        /// The alignment defaults to NessyCompacted until Init is called.
        /// </summary>
        private Alignment _alignment = Alignment.NessyCompacted;

        /// <summary>
        /// Later calls replace the alignment, and since BitOffset computes on each read, its
        /// results change from then on.
        /// </summary>
        public void Init(Alignment alignment)
        {
            _alignment = alignment;
        }

        public DataRecorderValueID ID { get; private set; }
        public IImageAccess Image { get; private set; }
        public Localizable<string> Title { get; set; }
        public Localizable<string> SubTitle { get; set; }
        public string Tagname { get; private set; }
        public IDataRecorderGroup DataRecorderGroup { get; private set; }
        public DataRecorderVisualizationType VisualizationTyp { get; private set; }
        public DataType DataType { get; private set; }
        public DataRecorderValueType ValueType { get; private set; }
        public object FeType => _value;
        /// <summary>
        /// Computed on every access from the current alignment; outputs use an absolute offset and
        /// diag space an offset within Diagspace.
        /// </summary>
        public int BitOffset
        {
            get
            {
                switch (ValueType)
                {
                    case DataRecorderValueType.Output:
                        return _feBase.Outputs.GetAbsoluteBitOffset(_value, _alignment);
                    case DataRecorderValueType.Input:
                        // Inputs have no bit offset and report -1, the same as any unhandled
                        // ValueType.
                        return -1;
                    case DataRecorderValueType.DiagSpace:
                        return _feBase.Diagspace.GetBitOffset(_value, _alignment);
                    default:
                        return -1;
                }
            }
        }
        /// <summary>
        /// A base-to-unit delegate alone makes this true, even when no delegate for the reverse
        /// direction was given.
        /// </summary>
        public bool UnitConversationNeeded => _calculateUnitValuesCallback != null;
        /// <summary>
        /// The delegate is called on every read; without one the unit text is empty.
        /// </summary>
        public string UnitString => (_getUnitString == null) ? string.Empty : _getUnitString();

        #region Equals to derived from Key properties

        /// <summary>
        /// Two instances count as equal whenever their IDs match, even if they were built with
        /// different titles or delegates.
        /// </summary>
        private bool Equals(DataRecorderValue other)
        {
            return ID.Equals(other.ID);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // The type test comes before the cast, so objects of any other type compare unequal
            // instead of throwing.
            return obj is DataRecorderValue && Equals((DataRecorderValue)obj);
        }

        /// <summary>
        /// Hashes the same ID that Equals compares, which keeps equal instances in the same bucket
        /// of a dictionary or set.
        /// </summary>
        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        #endregion
        /// <summary>
        /// Shows the ID together with the owning element's own ToString text.
        /// </summary>
        public override string ToString()
        {
            return $"DataRecorderValue {ID} of {_feBase}";
        }
    }
}
