namespace Dorreren.AppEditor.LogicEditor.Common.Helper
{
    using System;

    /// <summary>
    /// The randomize helper.
    /// </summary>
    public static class RandomizeHelper
    {
        private static readonly Random SharedRandom = new Random();

        private static readonly object SyncRoot = new object();

        /// <summary>
        /// The random 32.
        /// </summary>
        /// <returns>
        /// The random 32.
        /// </returns>
        public static UInt32 Random32()
        {
            // build a 32-bit, 0-free, random-number
            UInt32 fbGuid;

            // System.Random is not thread-safe, so every use of the shared instance happens under
            // this lock.
            lock (SyncRoot)
            {
                // A result of 0 is drawn again, so callers never receive zero.
                do
                {
                    fbGuid = (UInt32)SharedRandom.Next(0x40000000) << 2 | (UInt32)SharedRandom.Next(4);
                }
                while (fbGuid == 0);
            }

            return fbGuid;
        }
    }
}
