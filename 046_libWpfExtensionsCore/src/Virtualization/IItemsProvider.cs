using System.Collections.Generic;

namespace lib.WpfExtensions.Core.Virtualization
{
    /// <summary>
    /// Provides asynchronous data virtualization on a collection
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IItemsProvider<T>
    {
        /// <summary>
        /// Fetch the size of the data collection
        /// </summary>
        /// <returns></returns>
        int FetchCount();

        /// <summary>
        /// Fetch a specified range of data from the data source
        /// </summary>
        /// <param name="startIndex">The start index of the range</param>
        /// <param name="count">The number of items to fetch</param>
        /// <returns>A list of items</returns>
        IList<T> FetchRange(int startIndex, int count);
    }
}
