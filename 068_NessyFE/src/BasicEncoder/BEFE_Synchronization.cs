namespace NessyFE.BasicEncoder
{
    using System.CodeDom.Compiler;
    using Dorreren.FE.ExtensionPackages.Types;
    using Dorreren.FE.FE;
    using Dorreren.FE.Interfaces;
    using Dorreren.FE.Types;
    using NessyFE.EncoderUI.BL;

    /// <summary> Function element for the encoder function element. </summary>
    public partial class BEFE : FEBase
    {
        /// <summary>
        /// Keeps the UI copy of MotionScaling in step whenever the real parameter changes. The
        /// handler is attached in AfterInit, which also runs for clones.
        /// </summary>
        private void MotionScaling_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            CopyMotionScalingToUIParameter();
        }

        private void CopyMotionScalingToUIParameter()
        {
            // The copy runs inside a change transaction, so the UI parameter's changes are grouped
            // rather than raised one field at a time.
            using (BeginChangeTransaction())
            {
                MotionScaling.CopyTo(UIMotionParam.MotionScaling);
            }
        }

        /// <summary> Update pos numerator and pos denominator </summary>
        /// <param name="userPosNumerator"> User pos numerator value.</param>
        /// <param name="userPosDenominator"> User pos denominator value.</param>
        public void UpdatePosNumeratorAndDenominator(uint userPosNumerator, uint userPosDenominator)
        {
            // The order matters: the position factors must be set before the acquisition
            // resolution is recalculated from them.
            CalculateEncoderFEParameters.UpdatePosNumeratorAndDenominator(this, userPosNumerator, userPosDenominator);

            // IMPORTANT: because UpdatePosNumeratorAndDenominator uses normalized values you will
            // get incorrect combinations of speed scaling unit, acquisition resolution and
            // multi-turn resolution without updating acquisition resolution!
            CalculateEncoderFEParameters.UpdateSpeedAcquisitionResolution(this);
        }

    }
}
