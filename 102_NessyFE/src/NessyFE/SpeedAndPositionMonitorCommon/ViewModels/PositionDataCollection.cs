using System;
using lib.WpfExtensions.Core.Tools;
using NessyFE.SpeedAndPositionMonitorCommon.BL.Sdpm;

namespace NessyFE.SpeedAndPositionMonitorCommon.ViewModels
{
    /// <summary>
    ///     Synchronizes the position data collection with the given maximum positions and speeds.
    /// </summary>
    internal sealed class PositionDataCollection : TransactionalObservableCollection<PositionData>
    {
        #region Private members

        /// <summary>
        /// These are the maxima already generated. With -1 and 0, the first Update starts positions
        /// at 0 and speeds at 1.
        /// </summary>
        private int _maxPositionId = -1;
        private int _maxSpeedId;

        #endregion

        /// <summary>
        ///     Initializes a new instance of the <see cref="PositionDataCollection" /> class.
        /// </summary>
        public PositionDataCollection()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="PositionDataCollection" /> class.
        /// </summary>
        /// <param name="maxPositionId"> Maximum position ID. </param>
        /// <param name="maxSpeedId"> Maximum speed ID. </param>
        public PositionDataCollection(int maxPositionId, int maxSpeedId, Action<PositionData> updatePosData)
        {
            // The parameterless constructor leaves the collection empty with the default maxima
            // above.
            Update(maxPositionId, maxSpeedId, updatePosData);
        }

        /// <summary>
        ///     Updates the specified maximum position identifier.
        /// </summary>
        /// <param name="maxPositionId"> Maximum position ID. </param>
        /// <param name="maxSpeedId"> Maximum speed ID. </param>
        /// <param name="updatePosData"></param>
        public void Update(int maxPositionId, int maxSpeedId, Action<PositionData> updatePosData)
        {
            // remove all positions > new maxPositionId and all speeds > new maxSpeedId
            for (int i = Count - 1; i >= 0; i--)
            {
                // The loop walks backwards so RemoveAt(i) shifts only entries already checked.
                PositionData posData = this[i];
                if (posData.PosId > maxPositionId || posData.SpeedId > maxSpeedId)
                {
                    RemoveAt(i);
                }
            }

            // add the missing positions and speeds
            for (int newMaxPosId = 0; newMaxPosId <= maxPositionId; newMaxPosId++)
            {
                for (int speedId = newMaxPosId > _maxPositionId ? 1 : _maxSpeedId + 1; speedId <= maxSpeedId; speedId++)
                {
                    // Ids are stored as ushort. A bound above 65535 would wrap in this cast.
                    var newPosition = new PositionData((ushort) newMaxPosId, (ushort) speedId);
                    Add(newPosition);
                }
            }

            // The next Update starts adding from the id after these stored maxima.
            _maxPositionId = maxPositionId;
            _maxSpeedId = maxSpeedId;

            // The callback runs on every entry, both kept and newly added. An empty collection
            // calls it zero times.
            foreach (PositionData positionData in this)
                updatePosData(positionData);
        }
    }
}
