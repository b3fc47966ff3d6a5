namespace Dorreren.AppEditor.LogicEditor.Common.ConnectionLine
{
    /// <summary>
    /// Class to hold data for xml serialisation.
    /// </summary>
    public sealed class CustomPageConnectionLineDescription : ICustomPageConnectionLineDescription
    {
        /// <summary>
        /// Start and end stay typed as object so either point kind, function block or input/output,
        /// can be stored; readers must check the runtime type.
        /// </summary>
        private object _startPoint;
        /// <summary>
        /// May hold a different point kind than the start point, so each end is type-checked on its
        /// own.
        /// </summary>
        private object _endPoint;

        /// <summary>
        /// Gets or sets the start point.
        /// </summary>
        /// <value>The start point.</value>
        public object StartPoint
        {
            get { return _startPoint; }
            set { _startPoint = value; }
        }

        /// <summary>
        /// Gets or sets the end point.
        /// </summary>
        /// <value>The end point.</value>
        public object EndPoint
        {
            get { return _endPoint; }
            set { _endPoint = value; }
        }
    }

    /// <summary>
    /// Class do hold function block connection point data for custom page connection lines.
    /// </summary>
    public sealed class CustomPageConnectionLinePointFunctionBlock
    {
        /// <summary>
        /// All three fields are readonly, so a point never changes after construction; a moved
        /// connection needs a new instance.
        /// </summary>
        private readonly int _number;
        private readonly int _offset;
        private readonly bool _isInput;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomPageConnectionLinePointFunctionBlock"/> class.
        /// </summary>
        /// <param name="fbNumber">The function block number.</param>
        /// <param name="fbOffset">The function block offset.</param>
        /// <param name="isInput">if set to <c>true</c> [is input].</param>
        public CustomPageConnectionLinePointFunctionBlock(int fbNumber, int fbOffset, bool isInput)
        {
            // The values are stored unchecked; no range is enforced for number or offset.
            _number = fbNumber;
            _offset = fbOffset;
            // Chooses which side of the function block the line attaches to: true for an input
            // pin, false for an output pin.
            _isInput = isInput;
        }

        /// <summary>
        /// Gets the function block number.
        /// </summary>
        /// <value>The function block number.</value>
        public int Number
        {
            get { return _number; }
        }

        /// <summary>
        /// Gets the function block offset.
        /// </summary>
        /// <value>The function block offset.</value>
        public int Offset
        {
            get { return _offset; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is input ([is input] == [true]) else output ([is input] == [false]).
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is input; otherwise, <c>false</c>.
        /// </value>
        public bool IsInput
        {
            get { return _isInput; }
        }
    }

    /// <summary>
    /// Class to hold Input / Output connection point data for custom page connection lines.
    /// </summary>
    public sealed class CustomPageConnectionLinePointInputOutput
    {
        /// <summary>
        /// Readonly like the function block point, so an instance is fixed once built.
        /// </summary>
        private readonly string _customFbID;
        private readonly int _offset;
        private readonly int _classification;
        private readonly int _instance;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomPageConnectionLinePointInputOutput" /> class.
        /// </summary>
        /// <param name="customFbId">The custom function block id.</param>
        /// <param name="fbOffset">The function block offset.</param>
        /// <param name="instance">The instance number.</param>
        /// <param name="classification">The classification.</param>
        public CustomPageConnectionLinePointInputOutput(string customFbId, int fbOffset, int instance, int classification)
        {
            // The id is stored as given and may be null; nothing here validates it.
            _customFbID = customFbId;
            _offset = fbOffset;
            // The constructor takes instance before classification, but the fields are assigned in
            // the other order; callers must pass arguments in parameter order.
            _classification = classification;
            _instance = instance;
        }

        /// <summary>
        /// Gets the custom function block id.
        /// </summary>
        /// <value>The custom function block id.</value>
        public string CustomFbID
        {
            get { return _customFbID; }
        }

        /// <summary>
        /// Gets the function block offset.
        /// </summary>
        /// <value>The function block offset.</value>
        public int Offset
        {
            get { return _offset; }
        }

        /// <summary>
        /// Gets the classification.
        /// </summary>
        /// <value>The classification.</value>
        public int Classification
        {
            get { return _classification; }
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public int Instance
        {
            get { return _instance; }
        }
    }

}
