/*
 * Holds one of three front-end objects, chosen by which constructor is called, and reads the
 * motion input from whichever one it holds through the private Motion property.
 */
namespace NessyFE.SpeedAndPositionMonitorCommon.BL
{
    class FeWrapper
    {
        private readonly SpeedDirMonV2.Nfsdmv2FE _speedMonV2Fe;
        private readonly SpeedDirMon.SdmFE _speedMonFe;
        private readonly SpeedDirPosMon.NfsdpmFE _positionMonFe;
        
        public FeWrapper(SpeedDirMonV2.Nfsdmv2FE fe)
        {
            _speedMonV2Fe = fe;
        }
        
        public FeWrapper(SpeedDirMon.SdmFE fe)
        {
            _speedMonFe = fe;
        }
        public FeWrapper(SpeedDirPosMon.NfsdpmFE fe)
        {
            _positionMonFe = fe;
        }

        /// <summary>
        /// Checks the fields in constructor order. Each constructor sets only one field, so exactly
        /// one branch matches, and the position monitor is the fallback when neither of the other
        /// two fields is set.
        /// </summary>
        private object Motion
        {
            get
            {
                if (_speedMonV2Fe != null)
                {
                    return _speedMonV2Fe.Motion;
                }
                if (_speedMonFe != null)
                {
                    return _speedMonFe.MotionIn;
                }
                return _positionMonFe.Motion;
            }
        }
        
    }
}
