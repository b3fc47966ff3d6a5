/*
 * Describes one recordable value: its ID, group, tag name, data type, kind
 * (DataRecorderValueType), drawing style and bit offset, plus the untyped element and element type
 * behind it. Samples convert between base and unit values in either direction as whole sequences,
 * next to a unit string and a flag for whether conversion is needed.
 */
using FSInterfaces.V1.Misc;

namespace Dorreren.LogicEditor.Interfaces
{
    public interface IDataRecorderValue
    {
        object FunctionElement { get; }

        DataRecorderValueID ID { get; }
        IImageAccess Image { get; }
        Localizable<string> Title { get; }
        Localizable<string> SubTitle { get; }
        string Tagname { get; }
        IDataRecorderGroup DataRecorderGroup { get; }
        DataRecorderVisualizationType VisualizationTyp { get; }
        DataType DataType { get; }
        DataRecorderValueType ValueType { get; }

        int BitOffset { get; }

        bool UnitConversationNeeded { get; }
        string UnitString { get; }
        System.Collections.Generic.IEnumerable<double> ConvertBaseValuesToUnitValues(System.Collections.Generic.IEnumerable<double> baseValueList);
        System.Collections.Generic.IEnumerable<double> ConvertUnitValuesToBaseValues(System.Collections.Generic.IEnumerable<double> unitValueList);
        object FeType { get; }
    }
}
