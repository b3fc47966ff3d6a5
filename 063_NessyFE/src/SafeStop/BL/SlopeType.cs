/*
 * Immutable pairing of a slope ID with its slope value.
 */
namespace NessyFE.SafeStop.BL
{
    internal class SlopeType
    {
        public int ID { get; }
        public uint SlopeValue { get; }

        public SlopeType(int id, uint slopeValue)
        {
            ID = id;
            SlopeValue = slopeValue;
        }
    }
}
