/*
 * Represents one cell of a position-by-speed grid, identified by a position id and a speed id that
 * are fixed at construction. Mutable flags for compare mode, edit mode and existence notify
 * bindings on every assignment. Row placement and labels come from the ids and from the static
 * PosCount and SpeedCount, which every instance shares and which must be set before SpeedIdGridRow
 * is read. Two limit info strings feed a two-line tooltip.
 */
using Dorreren.FE.Common.ViewModels;
using static NessyFE.SpeedAndPositionMonitorCommon.Properties.FE_03001;
using Norvatec.Nessy.Misc.Utils;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm
{
    [SuppressMessage("NDepend", "ND2101:ClassDoesNotPropagateItemPropertyChanged", Justification = "Inherited class which don't implemented INotifyPropertyChanged Correctly!")]
    [DebuggerDisplay("Type = {GetType().Name}, PosId = {PosId}, SpeedId = {SpeedId}, Exists = {Exists}, " +
                     "SpeedIdGridRow = {SpeedIdGridRow}, PosCount = {PosCount}, SpeedCount = {SpeedCount}")]
    public class PositionData : BaseVM
    {
        private bool _compareModeValue;
        private bool _editModeValue;
        [SuppressMessage("NDepend", "ND2102:PropertyDoesNotPropagateNotifyPropertyChanged", Justification = "Don't call PropertyChanged for ReadOnly elements!")]
        private readonly ushort _posId;

        [SuppressMessage("NDepend", "ND2102:PropertyDoesNotPropagateNotifyPropertyChanged", Justification = "Don't call PropertyChanged for ReadOnly elements!")]
        private readonly ushort _speedId;
        private bool _exists;
        private string _positionLimitInfo;
        private string _speedLimitInfo;

        /// <summary>
        /// Static, so one assignment changes the grid size seen by all cells at once. Setting these
        /// raises no PropertyChanged, so bound rows are not refreshed by it.
        /// </summary>
        public static int PosCount { get; set; }
        public static int SpeedCount { get; set; }

        /// <summary>
        /// The ids cannot change later, so a cell for another position or speed needs a new
        /// instance.
        /// </summary>
        public PositionData(ushort posId, ushort speedId)
        {
            _posId = posId;
            _speedId = speedId;
        }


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

        public ushort PosId
        {
            get { return _posId; }
        }

        public ushort PosIdColumnLabel
        {
            get
            {
                // Turns the zero-based position id into a one-based column label, e.g. 0 becomes
                // 1. The ushort cast wraps 65535 to 0.
                return (ushort)(_posId + 1);
            }
        }

        public ushort SpeedId
        {
            get { return _speedId; }
        }

        public ushort SpeedIdGridRow
        {
            // Counts rows from the top, so higher speed ids sit higher. With SpeedCount 4, SpeedId
            // 1 gives row 3 and SpeedId 4 gives row 0. If SpeedId exceeds SpeedCount, the
            // difference is negative and the cast wraps it, e.g. -1 becomes 65535.
            get { return (ushort)(SpeedCount - SpeedId); }
        }

        public int SpeedIdRowLabel
        {
            get
            {
                // The row label reuses the grid row number, widened to int.
                return SpeedIdGridRow;
            }
        }

        public string ToolTip
        {
            get
            {
                StringsRP strings = SdpmResourcePackage.Resources.Strings;
                // Position is shown one-based, but SpeedId is shown as stored.
                return StringHelper.SafeFormat("{0} {1}; {2} {3}", 
                    strings.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPagePositionIdMatrixLabel, PosId + 1,
                    strings.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageSpeedEnabledIdMatrixLabel, SpeedId
                    );
            }
        }

        public string ToolTipWithLimits
        {
            get
            {
                StringsRP strings = SdpmResourcePackage.Resources.Strings;
                var tipPos = StringHelper.SafeFormat( "{0}: {1}", strings.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPagePositionIdMatrixLabel, PosId + 1);
                var tipSpeed = StringHelper.SafeFormat("{0}: {1}", strings.cl0DorrerenFunctionElementsSpeedDirPosMonSpeedPositionMatrixPageSpeedEnabledIdMatrixLabel, SpeedId);
                // Joins the position and speed parts with a newline. A null limit string is
                // rendered as empty by the concatenation.
                return tipPos + " " + PositionLimitInfo + "\n" + tipSpeed + " " + SpeedLimitInfo;
            }
        }

        public string PositionLimitInfo
        {
            get { return _positionLimitInfo; }
            // Raises PropertyChanged for ToolTipWithLimits rather than for this property, because
            // the composed tooltip is what includes it.
            set
            {
                _positionLimitInfo = value;
                OnPropertyChanged(nameof(ToolTipWithLimits));
            }
        }

        public string SpeedLimitInfo
        {
            get { return _speedLimitInfo; }
            set
            {
                // Likewise notifies ToolTipWithLimits, whose second line shows this value.
                _speedLimitInfo = value;
                OnPropertyChanged(nameof(ToolTipWithLimits));
            }
        }

        public override string ToString()
        {
            return ToolTip;
        }
    }
}
