/*
 * Holds the display state of one auxiliary cell keyed by a position id: compare-mode and edit-mode
 * flags, whether the entry exists, and the id itself. Each setter stores the value and raises
 * PropertyChanged for its own property on every assignment, even when the value is unchanged, so
 * bindings always refresh.
 */
using System.Diagnostics.CodeAnalysis;
using Dorreren.FE.Common.ViewModels;
using static NessyFE.SpeedAndPositionMonitorCommon.Properties.FE_03001;
using Norvatec.Nessy.Misc.Utils;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm
{
    /// <summary>
    /// Unlike PositionData, PosId here is settable, so one instance can be reassigned to another
    /// position.
    /// </summary>
    public class AuxData : BaseVM
    {
        private bool _compareModeValue;
        private bool _editModeValue;
        private bool _exists;
        private ushort _posId;

        [SuppressMessage("NDepend", "ND2101:ClassDoesNotPropagateItemPropertyChanged", Justification = "Properties of changeable element! Only change with UpdateUI()!")]
        public bool CompareModeValue
        {
            get { return _compareModeValue; }
            set
            {
                _compareModeValue = value;
                OnPropertyChanged(nameof(CompareModeValue));
            }
        }

        [SuppressMessage("NDepend", "ND2101:ClassDoesNotPropagateItemPropertyChanged", Justification = "Properties of changeable element! Only change with UpdateUI()!")]
        public bool EditModeValue
        {
            get { return _editModeValue; }
            set
            {
                _editModeValue = value;
                OnPropertyChanged(nameof(EditModeValue));
            }
        }

        [SuppressMessage("NDepend", "ND2101:ClassDoesNotPropagateItemPropertyChanged", Justification = "Properties of changeable element! Only change with UpdateUI()!")]
        public bool Exists
        {
            get { return _exists; }
            set
            {
                _exists = value;
                OnPropertyChanged(nameof(Exists));
            }
        }

        [SuppressMessage("NDepend", "ND2101:ClassDoesNotPropagateItemPropertyChanged", Justification = "Properties of changeable element! Only change with UpdateUI()!")]
        public ushort PosId
        {
            get { return _posId; }
            set
            {
                _posId = value;
                OnPropertyChanged(nameof(PosId));
            }
        }

        /// <summary>
        /// Built from the resource label and PosId + 1, so position id 0 shows as 1. It is
        /// recomputed on each read.
        /// </summary>
        public string ToolTip
        {
            get
            {
                StringsRP strings = SdpmResourcePackage.Resources.Strings;
                return StringHelper.SafeFormat("{0} {1}", strings.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPagePositionIdMatrixLabel, PosId + 1);
            }
        }

        /// <summary>
        /// Uses the zero-based PosId, e.g. "Aux for PositionID 0" for the first position, unlike
        /// the one-based tooltip.
        /// </summary>
        public override string ToString()
        {
            return "Aux for PositionID " + PosId.ToString();
        }
    }
}
