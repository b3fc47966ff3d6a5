/*
 * Computes a fixed-point slope, normalizedSpeed × 65536 / time, rounded. For example, 3 and 2 give
 * 98304. Returns null for zero time or a result above uint range.
 */
using System;

namespace NessyFE.SpeedAndPositionMonitorCommon.BL
{
    static class SlopeCalculation
    {
        public static uint? CalculateBaseSlopeValue( uint normalizedSpeed, uint time )
        {
            if( time == 0 )
            {
                return null;
            }

            var baseSlopeValueTmp = Convert.ToUInt64( ( normalizedSpeed * Math.Pow( 2.0, 0x10 ) ) / time );
            return baseSlopeValueTmp > 0xFFFFFFFF ? null : Convert.ToUInt32(baseSlopeValueTmp);
        }
    }
}
