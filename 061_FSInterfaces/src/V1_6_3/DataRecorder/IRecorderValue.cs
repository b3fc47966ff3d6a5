using FSInterfaces.V1.Misc;

namespace FSInterfaces.V1_6_3.DataRecorder
{
    /// <summary>
    /// One value that can be recorded.
    /// </summary>
    public interface IRecorderValue
    {
        RecorderValueID ID { get; }
        IImageAccess Image { get; }
        Localizable<string> Title { get; }
        Localizable<string> SubTitle { get; }
        Localizable<string> TagName { get; }

        /// <summary>
        /// Storage width of the raw value.
        /// </summary>
        DataType DataType { get; }
        /// <summary>
        /// Input, output or diagnose value.
        /// </summary>
        RecorderValueType Type { get; }

        /// <summary>
        /// Converts a value from base unit to recorder unit
        /// </summary>
        System.Collections.Generic.IEnumerable<double> ConvertBaseValuesToUnitValues(System.Collections.Generic.IEnumerable<double> baseValues);

        /// <summary>
        /// Converts a value from recorder unit to base value
        /// </summary>
        System.Collections.Generic.IEnumerable<double> ConvertUnitValuesToBaseValues(System.Collections.Generic.IEnumerable<double> baseValues);

        /// <summary>
        /// Determine whether a value needs a unit conversion. e.g. %
        /// </summary>
        bool UnitConversionNeeded { get; }

        /// <summary>
        /// Gets the unit name of the base value
        /// </summary>
        string Unit { get; }
    }
}
