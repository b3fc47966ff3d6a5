namespace Dorreren.AppEditor.LogicEditor.Common.Interfaces.Provider
{
    using System;

    using FunctionBlock;

    /// <summary>
    /// Current against maximum memory use.
    /// </summary>
    public sealed class MemoryUsage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MemoryUsage"/> class.
        /// </summary>
        /// <param name="currentMemorySize">Size of the current memory.</param>
        /// <param name="maxMemorySize">Size of the max memory.</param>
        public MemoryUsage(int currentMemorySize, int maxMemorySize)
        {
            this.CurrentMemorySize = currentMemorySize;
            this.MaxMemorySize = maxMemorySize;
        }

        /// <summary>
        /// Gets the size of the current memory.
        /// </summary>
        /// <value>
        /// The size of the current memory.
        /// </value>
        public int CurrentMemorySize { get; private set; }

        /// <summary>
        /// Gets the size of the max memory.
        /// </summary>
        /// <value>
        /// The size of the max memory.
        /// </value>
        public int MaxMemorySize { get; private set; }


        /// <summary>
        /// Gets a value indicating whether [memory exhausted].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [is memory exhausted]; otherwise, <c>false</c>.
        /// </value>
        public bool IsMemoryExhausted
        {
            // Strictly greater. Using exactly the maximum does not count as exhausted.
            get
            {
                return CurrentMemorySize > MaxMemorySize;
            }
        }

        /// <summary>
        /// Gets the current memory size in percent.
        /// </summary>
        /// <value>
        /// The current memory size in percent.
        /// </value>
        public int CurrentMemorySizeInPercent
        {
            // A maximum of zero gives 0 rather than a division by zero. The value rounds up, so 1
            // of 300 gives 1 and not 0, and usage above the maximum gives more than 100.
            get
            {
                if (this.MaxMemorySize == 0)
                {
                    return 0;
                }

                // Multiplying by 100.0 makes the division floating point, so integer truncation
                // cannot happen and there is no int overflow.
                return (int)Math.Ceiling((this.CurrentMemorySize * 100.0) / this.MaxMemorySize);
            }
        }

    }
}
