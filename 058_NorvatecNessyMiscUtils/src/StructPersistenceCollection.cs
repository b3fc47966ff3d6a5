using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System;

namespace Norvatec.Nessy.Misc.Utils
{
  /// <summary>
  /// List that able to handle C-style struct's load and save operations.
  /// </summary>
  /// <typeparam name="TData">The type of the struct to handle.</typeparam>
  public sealed class StructPersistenceCollection<TData> : List<TData> where TData : struct
  {
    /// <summary>
    /// Gets the total size of all currently loaded objects.
    /// </summary>
    /// <value>The total size of all loaded objects.</value>
    public int TotalSize {get {return Count * StructPersistence.GetSizeOfSingleObject<TData>();}}    

    /// <summary>
    /// Loads a number of objects from a byte array into the collection.
    /// </summary>
    /// <param name="count">The number of objects to load.</param>
    /// <param name="source">The data buffer to load from.</param>
    /// <exception cref="System.IndexOutOfRangeException">The given byte array is not long enough to contain the expected number of objects.</exception>
    public void Load(int count, byte[] source)
    {
      Load(count, source, 0);
    }

    /// <summary>
    /// Loads a number of objects from a byte array into the collection.
    /// </summary>
    /// <param name="count">The number of objects to load.</param>
    /// <param name="source">The data buffer to load from.</param>
    /// <param name="offset">The offset into the byte array. </param>
    /// <exception cref="System.IndexOutOfRangeException">The given byte array is not long enough to contain the expected number of objects.</exception>
    public void Load(int count, byte[] source, int offset)
    {
      // Existing items are removed before loading; if the load throws, the collection is left
      // empty.
      Clear();
      TData[] res = StructPersistence.Load<TData>(count, source, offset);
      AddRange(res);
    }    

    /// <summary>
    /// Saves all collection items to a byte array.
    /// </summary>
    /// <param name="destination">The destination byte array.</param>
    public void Save(byte[] destination)
    {
      Save(destination, 0);
    }

    /// <summary>
    /// Saves all collection items to a byte array.
    /// </summary>
    /// <param name="destination">The destination byte array.</param>
    /// <param name="offset">The offset into the byte array. </param>
    public void Save(byte[] destination, int offset)
    {
      // The destination needs at least offset plus TotalSize bytes.
      StructPersistence.Save<TData>(this, destination, offset);
    }
  }
}
