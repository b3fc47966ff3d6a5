/*
 * Describes one process image bit as the logic editor shows it. It holds the bit's position
 * (offset, source type, input or output classification), its id and tag names, its parent module,
 * and flags for monitoring, forcing, validity and use. Nearly every member is an unchecked
 * auto-property. The only logic lives in the tooltip, which is composed on each read, and in a
 * per-bit counter that hands out increasing instance ids.
 */
using System.Diagnostics;
using System.Drawing;
using System.Text;
using FSInterfaces.V1.PI;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.Signal;
using Dorreren.FE.Interfaces;
using Norvatec.Nessy.Misc.Utils;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;


namespace Dorreren.AppEditor.LogicEditor.Common.ProcessImage
{
    [DebuggerDisplay("Type = {GetType().Name}, Offset = {Offset}, SourceType = {SourceType}, Classification = {Classification}, Id = {Id}, IsValid = {IsValid}, TagName = {TagName}, Tag = {Tag}")]
    public class ProcessImageBit : IProcessImageBit
    {
        /// <summary>
        /// Classification is compared against these values. ToString treats any value other than
        /// ClassificationInput as output.
        /// </summary>
        public static readonly int ClassificationInput = EditorAreaSettings.CLASSIFICATION_INPUT;
        public static readonly int ClassificationOutput = EditorAreaSettings.CLASSIFICATION_OUTPUT;
        
        /// <summary>
        /// Last instance id issued or accepted. It starts at 0, so the first CreateNewInstanceID
        /// returns 1.
        /// </summary>
        private int _instanceId;
        private string _tooltip;

        /// <summary>
        /// Defaults for a new bit: usable, not forced, not valid, unused and with an empty tag
        /// name. Numbers such as Id, Offset and Classification stay 0, while FixedTagName and
        /// UsageText stay null.
        /// </summary>
        public ProcessImageBit()
        {
            ForceState = ForceModeStates.ForceState.NotForced;
            _instanceId = 0;
            _tooltip = string.Empty;

            IsUsable = true;
            TagName = "";
            BomInfo = null;

            Image = null;
            Parent = null;
            UsedCount = 0;
            IsValid = false;
            IsDisabled = false;
            UsedByOtherLogicEditor = false;
            SupportSimulationStimulation = false;
            IsFastShutOffBit = false;
            SignalType = SignalPointTypes.None;
            Tag = null;
        }

        /// <summary>
        /// Is set by SDL
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Input or Outputmodule
        /// </summary>
        public int Classification { get; set; }
        /// <summary>
        /// nummer des slaves
        /// </summary>
        public int SourceType { get; set; }
        public Image Image { get; set; }

        public int Offset { get; set; }

        public bool InformationBit { get; set; }

        /// <summary>
        /// Description of Bit  
        /// 
        /// Currently this property is used to create valid tag names  
        /// </summary>
        public string TagName { get; set; }
        /// <summary>
        /// Fixed tag name
        /// </summary>
        public string FixedTagName { get; set; }
        /// <summary>
        /// Tooltip text
        /// </summary>
        public string Tooltip
        {
            // Built afresh on every read, so changes to debug mode, UsedByOtherLogicEditor or
            // UsageText show up without setting Tooltip again.
            get
            {

                StringBuilder tip = new StringBuilder();
                if (EditorAreaSettings.UseDebugMode)
                {
                    tip.AppendLine("SourceType: " + SourceType);
                    tip.AppendLine("Offset: " + Offset);
                    tip.AppendLine("Type ID: " + TypeId);
                    tip.AppendLine("Imagebit ID: " + Id);
                    // A blank line separates the debug details from the stored text.
                    tip.AppendLine("");
                }

                tip.Append(_tooltip);

                // Example: with debug mode off and this flag true, the result is the stored text,
                // then a line break, a blank line, and UsageText with a trailing line break.
                if (UsedByOtherLogicEditor)
                {
                    tip.AppendLine("");
                    tip.AppendLine("");
                    tip.AppendLine(UsageText);

                }
                return tip.ToString();

            }
            // Stores only the base text; the debug and usage parts are still added on read.
            set { _tooltip = value; }
        }
        /// <summary>
        /// Parent Module Object
        /// </summary>
        public IProcessImageModule Parent { get; set; }

        /// <summary>
        /// Increments before returning, so each call on the same bit yields the next id: 1, 2, 3
        /// and so on.
        /// </summary>
        public int CreateNewInstanceID()
        {
            _instanceId++;
            return _instanceId;
        }

        /// <summary>
        /// Only raises the counter and never lowers it. Example: with the counter at 3,
        /// SetInstanceID(5) makes the next CreateNewInstanceID return 6, while SetInstanceID(2)
        /// changes nothing.
        /// </summary>
        public void SetInstanceID(int instanceId)
        {
            if (instanceId > _instanceId)
                _instanceId = instanceId;
        }

        /// <summary>
        /// Returns the highest id issued or accepted so far without changing it, or 0 if there is
        /// none.
        /// </summary>
        public int GetLastUseInstandeID()
        {
            return _instanceId;
        }

        public bool IsMonitoring { get; set; }

        public DeviceOnlineStates.OperationMode ForceMode { get; set; }

        public ForceModeStates.ForceState ForceState { get; set; }

        public bool MonitorValueHigh { get; set; }

        public int UsedCount { get; set; }

        public bool IsValid { get; set; }

        public bool IsFastShutOffBit { get; set; }

        public bool SupportSimulationStimulation { get; set; }

        public bool IsUsable { get; set; }

        public int TypeId { get; set; }

        public IBomInfo BomInfo { get; set; }

        public IEditablePIBit EditablePiBit { get; set; }

        public SignalPointTypes SignalType { get; set; }

        public bool IsReachable 
        { 
            get; 
            set; 
        }

        public bool IsDisabled
        {
            get;
            set;
        }

        public string DisabledReason { get; set;  }

        public bool UsedByOtherLogicEditor { get; set; }

        public string UsageText { get; set; }


        public IFEBase FunctionElement { get;set;}

        public object Tag { get; set; }

        public override string ToString()
        {
            // Example: offset 12, source type 3, input classification and id 7 give "Bit at 12
            // (SourceType 3, in). ID 7".
            return StringHelper.Format("Bit at {0} (SourceType {1}, {2}). ID {3}", Offset, SourceType, Classification == ClassificationInput ? "in" : "out", Id);
        }
    }
}
