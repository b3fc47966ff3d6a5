namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    /// <summary>
    /// The diagnose value.
    /// </summary>
    public class DiagnoseValue
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnoseValue"/> class.
        /// </summary>
        /// <param name="typeID">
        /// The type id.
        /// </param>
        /// <param name="valName">
        /// The value name.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        public DiagnoseValue(int typeID, string valName, string value = null)
        {
            // All three fields are fixed at construction.
            this.TypeID = typeID;
            this.ValName = valName;
            this.Value = value;
        }

        /// <summary>
        /// Gets the type id.
        /// </summary>
        public int TypeID
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the value name.
        /// </summary>
        public string ValName
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        public string Value
        {
            get;
            private set;
        }
    }
}
