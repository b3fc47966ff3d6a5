/*
 * Lists the states a bit can show, with fixed integer values.
 */
namespace Norvatec.Nessy.Misc.UIControls.ByteContainer
{
    public enum BitState
    {
        /// <summary>
        /// Being zero, this is what an uninitialized BitState holds.
        /// </summary>
        Undefined = 0,
        Blue = 1,
        Green = 2,
        Gray = 3,
        SetButTagNameMissing = 4,
        Red = 5,
    }
}
