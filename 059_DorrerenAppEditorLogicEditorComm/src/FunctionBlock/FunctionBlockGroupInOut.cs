/*
 * Holds the display and online state of one input or output that belongs to a grouped function
 * block: its classification, tag name, image, tooltip, target text and icon, offset, force mode,
 * force state and a simulation/stimulation flag. Only the classification is fixed at construction.
 * Every other value is a plain settable property with no validation and no change notification, so
 * code that shows these values must refresh itself after setting them.
 */
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using System.Drawing;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;



namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    public class FunctionBlockGroupInOut: IFunctionBlockGroupInOut
    {
        private readonly int _classification;
        private Image _image;
        private string _tagName;
        private string _toolTip;
        private int _offset;
        private IFunctionBlockGroup _fb;

        private string _targetText;
        private Image _targetIcon;

        private ProcessImage.ForceModeStates.ForceState _forceState;
        private DeviceOnlineStates.OperationMode _forceMode;
        private bool _supportSimulationStimulation;

        /// <summary>
        /// The group reference is stored as passed, without a null check, and can later be replaced
        /// through GroupedFunctionBlock.
        /// </summary>
        public FunctionBlockGroupInOut(int classification, IFunctionBlockGroup fb)
        {
            // Classification is readonly, so a different classification needs a new instance.
            _classification = classification;

            _fb = fb;
        }

        public int Classification
        {
            get { return _classification; }
        }

        public Image Image
        {
            get { return _image; }
            set { _image = value; }
        }

        public string TagName
        {
            get { return _tagName; }
            set { _tagName = value; }
        }

        public string TargetText
        {
            get { return _targetText; }
            set { _targetText = value; }
        }

        public Image TargetIcon
        {
            get { return _targetIcon; }
            set { _targetIcon = value; }
        }

        public string Tooltip
        {
            get { return _toolTip; }
            set { _toolTip = value; }
        }

        /// <summary>
        /// The offset is stored as given; no range is enforced here.
        /// </summary>
        public int Offset
        {
            get { return _offset; }
            set { _offset = value; }
        }
        /// <summary>
        /// Gets or sets the force mode.
        /// </summary>
        public DeviceOnlineStates.OperationMode ForceMode
        {
            get { return _forceMode; }
            set { _forceMode = value; }
        }

        public ProcessImage.ForceModeStates.ForceState ForceState
        {
            get { return _forceState; }
            set { _forceState = value; }
        }
        /// <summary>
        /// Gets or sets a value indicating if this fucntion block grouped in/out block object 
        /// supports simulation/stimulation settings from fb.
        /// </summary>
        public bool SupportSimulationStimulation
        {
            get { return _supportSimulationStimulation; }
            set { _supportSimulationStimulation = value; }
        }

        /// <summary>
        /// Setting this only swaps the group reference; nothing else in the object is updated.
        /// </summary>
        public IFunctionBlockGroup GroupedFunctionBlock
        {
            get { return _fb; }
            set { _fb = value; }
        }
    }
}
