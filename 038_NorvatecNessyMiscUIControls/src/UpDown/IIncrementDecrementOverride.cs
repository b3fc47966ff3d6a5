namespace Norvatec.Nessy.Misc.UIControls.UpDown
{
    /// <summary>
    /// FSNumericUpDown IIncrementDecrementOverride interface
    /// </summary>
    public interface IIncrementDecrementOverride
    {
        /// <summary>
        /// Increment the specified current value.
        /// </summary>
        /// <param name="currentValue">The current value.</param>
        void Increment(double? currentValue);

        /// <summary>
        /// Decrement the specified current value.
        /// </summary>
        /// <param name="currentValue">The current value.</param>
        void Decrement(double? currentValue);

        /// <summary>
        /// Determines whether this instance can increment the specified current value.
        /// </summary>
        /// <param name="currentValue">The current value.</param>
        /// <returns><c>true</c> if this instance can increment the specified current value; otherwise, <c>false</c>.</returns>
        bool CanIncrement(double? currentValue);

        /// <summary>
        /// Determines whether this instance can decrement the specified current value.
        /// </summary>
        /// <param name="currentValue">The current value.</param>
        /// <returns><c>true</c> if this instance can decrement the specified current value; otherwise, <c>false</c>.</returns>
        bool CanDecrement(double? currentValue);
    }
}
