using System.Diagnostics;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

namespace Norvatec.Nessy.Misc.Utils {
  /// <summary>
  /// Static class that offers load and save ability for C-style structs from and to byte arrays or streams.
  /// </summary>
  public static class StructPersistence
  {
    /// <summary>
    /// Gets the size of one single object.
    /// </summary>
    /// <typeparam name="TData">The object type to get the size of.</typeparam>
    /// <returns>The size in bytes of the given type.</returns>
    [SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter", Justification="There's no other way than specifiying the type parameter.")]
    public static int GetSizeOfSingleObject<TData>() where TData : struct 
    {
      // Returns the marshalled size, which can differ from the managed size. Every offset
      // calculation in this class relies on this value.
      return Marshal.SizeOf(typeof(TData));
    }

    /// <summary>
    /// Loads a given number of C-structs from a byte array. This byte array must contain 
    /// all information to construct the objects fully.
    /// </summary>
    /// <typeparam name="TData">The struct type to load.</typeparam>
    /// <param name="count">Number of objects to load.</param>
    /// <param name="source">The source to load from.</param>
    /// <returns>An array with the loaded objects.</returns>
    [SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter", Justification = "There's no other way than specifiying the type parameter.")]
    public static TData[] Load<TData>(int count, byte[] source) where TData : struct
    {
      return Load<TData>(count, source, 0);
    }

    /// <summary>
    /// Loads a given number of C-structs from a byte array. This byte array must contain 
    /// all information to construct the objects fully.
    /// </summary>
    /// <typeparam name="TData">The struct type to load.</typeparam>
    /// <param name="count">Number of objects to load.</param>
    /// <param name="source">The source to load from.</param>
    /// <param name="offset">The offset into the byte array.  </param>
    /// <returns>An array with the loaded objects.</returns>
    [SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter", Justification = "There's no other way than specifiying the type parameter.")]
    public static TData[] Load<TData>(int count, byte[] source, int offset) where TData : struct
    {
      // Only a negative count is rejected; a count of 0 returns an empty array.
      if (count < 0) throw new ArgumentException("count must be larger than 0.", "count");

      TData[] res = new TData[count];
      for (int i = 0; i < count; i++)
      {
        // Each record starts right after the previous one. For example, an 8-byte struct with
        // offset 4 reads records at 4, 12, 20, and so on.
        TData data = LoadOne<TData>(source, offset);
        res[i] = data;
        offset += GetSizeOfSingleObject<TData>();
      }
      return res;
    }

    /// <summary>
    /// Loads a single C-struct from a byte array. This byte array must contain 
    /// all information to construct the object fully.
    /// </summary>
    /// <typeparam name="TData">The struct type to load.</typeparam>
    /// <param name="source">The source to load from.</param>
    /// <returns>An instance of the referenced object type.</returns>
    /// <exception cref="System.IndexOutOfRangeException">The given byte array is not large enough to contain the given object type.</exception>
    [SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter", Justification = "There's no other way than specifiying the type parameter.")]
    public static TData LoadOne<TData>(byte[] source) where TData : struct
    {
      return LoadOne<TData>(source, 0);
    }

    /// <summary>
    /// Loads a single C-struct from a byte array. This byte array must contain 
    /// all information to construct the object fully.
    /// </summary>
    /// <typeparam name="TData">The struct type to load.</typeparam>
    /// <param name="source">The source to load from.</param>
    /// <param name="offset">The offset into the byte array. </param>
    /// <returns>An instance of the referenced object type.</returns>
    /// <exception cref="System.IndexOutOfRangeException">The given byte array is not large enough to contain the given object type.</exception>
    [SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter", Justification = "There's no other way than specifiying the type parameter.")]
    public static TData LoadOne<TData>(byte[] source, int offset) where TData : struct
    {
      if (source == null) throw new ArgumentNullException("source");
      // offset plus size can overflow int for a very large offset, which would let this check
      // pass.
      if (offset < 0 || source.Length < offset + GetSizeOfSingleObject<TData>())
      {
        string msg = StringHelper.Format("The byte array you passed in is not large enough to load a {0} from.", typeof(TData).Name);
        throw new IndexOutOfRangeException(msg); 
      }

      TData? result = TryLoadOne<TData>(source, offset);
      // The check above has already ruled out every case in which TryLoadOne returns null.
      Debug.Assert(result.HasValue);
      return result.Value;
    }

    /// <summary>
    /// Loads a single C-struct from a stream.
    /// </summary>
    /// <typeparam name="TData">The struct type to load.</typeparam>
    /// <param name="source">The source to load from.</param>
    /// <returns>An instance of the referenced object type.</returns>
    /// <exception cref="System.IndexOutOfRangeException">The given stream does not contain object data to fill the given object type.</exception>
    [SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter", Justification = "There's no other way than specifiying the type parameter.")]
    public static TData LoadOne<TData>(Stream source) where TData : struct
    {
      TData? result = TryLoadOne<TData>(source);
      if (!result.HasValue)
        throw new IndexOutOfRangeException();
      Debug.Assert(result.HasValue);
      return result.Value;
    }

    /// <summary>
    /// Loads a single C-struct from a byte array. This byte array must contain 
    /// all information to construct the object fully.
    /// </summary>
    /// <typeparam name="TData">The struct type to load.</typeparam>
    /// <param name="source">The source to load from.</param>
    /// <returns>
    ///   <c>null</c>, if <c>source</c> is null or is not large enough to load the 
    ///    given object type from; otherwise an instance of the referenced object type.
    /// </returns>
    [SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter", Justification = "There's no other way than specifiying the type parameter.")]
    public static TData? TryLoadOne<TData>(byte[] source) where TData : struct
    {
      return TryLoadOne<TData>(source, 0);
    }

    /// <summary>
    /// Loads a single C-struct from a byte array. This byte array must contain 
    /// all information to construct the object fully.
    /// </summary>
    /// <typeparam name="TData">The struct type to load.</typeparam>
    /// <param name="source">The source to load from.</param>
    /// <param name="offset">The offset into the byte array.</param>
    /// <returns>
    ///   <c>null</c>, if <c>source</c> is null or is not large enough to load the 
    ///    given object type from; otherwise an instance of the referenced object type.
    /// </returns>
    [SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter", Justification = "There's no other way than specifiying the type parameter.")]
    public static unsafe TData? TryLoadOne<TData>(byte[] source, int offset) where TData : struct
    {
      if (source == null) 
        return null;
      if (offset < 0 || source.Length < offset + GetSizeOfSingleObject<TData>())
        return null; 

      TData result;
      // Pin the source array.
      fixed (byte* pValueBuf = source)
      {
        result = (TData)Marshal.PtrToStructure(new IntPtr(pValueBuf + offset), typeof(TData));
      }
      return result;
    }

    /// <summary>
    /// Loads a single C-struct from a stream.
    /// </summary>
    /// <typeparam name="TData">The struct type to load.</typeparam>
    /// <param name="source">The source to load from.</param>
    /// <returns>
    ///   <c>null</c>, if <c>source</c> is null or does not contain all the data to load the 
    ///    given object type from; otherwise an instance of the referenced object type.
    /// </returns>
    [SuppressMessage("Microsoft.Design", "CA1004:GenericMethodsShouldProvideTypeParameter", Justification = "There's no other way than specifiying the type parameter.")]
    public static TData? TryLoadOne<TData>(Stream source) where TData : struct
    {
      if (source == null) 
        return null;
      // Length and Position are only read on a seekable stream; otherwise the read below detects
      // missing data.
      if (source.CanSeek && source.Length < source.Position + GetSizeOfSingleObject<TData>())
        return null;

      byte[] valueBuf = new byte[GetSizeOfSingleObject<TData>()];
      try
      {
        int bytesRead = source.Read(valueBuf, 0, valueBuf.Length);
        // A short single read gives null, but the stream has still advanced past the bytes that
        // were read.
        if (bytesRead != valueBuf.Length) 
          return null;
      }
      catch (IOException)
      {
        return null;
      }
      catch (ObjectDisposedException)
      {
        return null;
      }
      catch (NotSupportedException)
      {
        return null;
      }

      return TryLoadOne<TData>(valueBuf);
    }

    /// <summary>
    /// Saves a list of C-structs to a byte array.
    /// </summary>
    /// <typeparam name="TData">The struct type to save.</typeparam>
    /// <param name="data">The object enumeration to save to the byte array.</param>
    /// <param name="destination">The destination to save to.</param>
    public static void Save<TData>(IEnumerable<TData> data, byte[] destination) where TData : struct
    {
      Save<TData>(data, destination, 0);
    }

    /// <summary>
    /// Saves a list of C-structs to a byte array.
    /// </summary>
    /// <typeparam name="TData">The struct type to save.</typeparam>
    /// <param name="data">The object enumeration to save to the byte array.</param>
    /// <param name="destination">The destination to save to.</param>
    /// <param name="offset">The offset into the byte array. </param>
    public static void Save<TData>(IEnumerable<TData> data, byte[] destination, int offset) where TData : struct
    {
      if (data == null) throw new ArgumentNullException("data");
      if (destination == null) throw new ArgumentNullException("destination");

      // The destination is not checked up front, so when it runs out SaveOne throws after the
      // earlier elements have already been written.
      foreach (TData element in data)
      {
        SaveOne<TData>(element, destination, offset);
        offset += GetSizeOfSingleObject<TData>();
      }
    }

    /// <summary>
    /// Saves a C-struct to a byte array.
    /// </summary>
    /// <typeparam name="TData">The struct type to save.</typeparam>
    /// <param name="data">The object to save to the byte array.</param>
    /// <param name="destination">The destination to save to.</param>
    /// <exception cref="System.IndexOutOfRangeException">The given byte array is not large enough to safe the given object.</exception>
    public static void SaveOne<TData>(TData data, byte[] destination) where TData : struct
    {
      SaveOne<TData>(data, destination, 0);
    }

    /// <summary>
    /// Saves a C-struct to a byte array.
    /// </summary>
    /// <typeparam name="TData">The struct type to save.</typeparam>
    /// <param name="data">The object to save to the byte array.</param>
    /// <param name="destination">The destination to save to.</param>
    /// <param name="offset">The offset into the byte array. </param>
    /// <exception cref="System.IndexOutOfRangeException">The given byte array is not large enough to safe the given object.</exception>
    public static void SaveOne<TData>(TData data, byte[] destination, int offset) where TData : struct
    {
      if (destination == null) throw new ArgumentNullException("destination");
      // This check makes the following TrySaveOne call always succeed.
      if (offset < 0 || destination.Length < offset + GetSizeOfSingleObject<TData>())
      {
        string msg = StringHelper.Format("The byte array you passed in is not large enough to save a {0} to.", typeof(TData).Name);
        throw new IndexOutOfRangeException(msg); 
      }

      bool result = TrySaveOne<TData>(data, destination, offset);
      Debug.Assert(result);
    }

    /// <summary>
    /// Saves a C-struct to a stream.
    /// </summary>
    /// <typeparam name="TData">The struct type to save.</typeparam>
    /// <param name="data">The object to save to the stream.</param>
    /// <param name="destination">The destination to save to.</param>
    public static void SaveOne<TData>(TData data, Stream destination) where TData : struct
    {
      bool result = TrySaveOne<TData>(data, destination);
      if (!result)
        throw new IOException();
      Debug.Assert(result);
    }

    /// <summary>
    /// Saves a C-struct to a byte array.
    /// </summary>
    /// <typeparam name="TData">The struct type to save.</typeparam>
    /// <param name="data">The object to save to the byte array.</param>
    /// <param name="destination">The destination to save to.</param>
    /// <returns>
    ///   <c>false</c>, if the given byte array is not valid or is not large enough to save the data into. 
    ///   Otherwise <c>true</c>.
    /// </returns>
    public static bool TrySaveOne<TData>(TData data, byte[] destination) where TData : struct
    {
      return TrySaveOne<TData>(data, destination, 0);
    }

    /// <summary>
    /// Saves a C-struct to a byte array.
    /// </summary>
    /// <typeparam name="TData">The struct type to save.</typeparam>
    /// <param name="data">The object to save to the byte array.</param>
    /// <param name="destination">The destination to save to.</param>
    /// <param name="offset">The offset into the byte array. </param>
    /// <returns>
    ///   <c>false</c>, if the given byte array is not valid or is not large enough to save the data into. 
    ///   Otherwise <c>true</c>.
    /// </returns>
    public static unsafe bool TrySaveOne<TData>(TData data, byte[] destination, int offset) where TData : struct
    {
      if (destination == null) 
        return false;
      if (offset < 0 || destination.Length < offset + GetSizeOfSingleObject<TData>())
        return false;

      // Pin the destination array.
      fixed (byte* pValueBuf = destination)
      {
        // false means the existing memory is not freed before writing, which is correct for a
        // plain byte buffer.
        Marshal.StructureToPtr(data, new IntPtr(pValueBuf + offset), false);
      }
      return true;
    }

    /// <summary>
    /// Saves a C-struct to a stream.
    /// </summary>
    /// <typeparam name="TData">The struct type to save.</typeparam>
    /// <param name="data">The object to save to the stream.</param>
    /// <param name="destination">The destination to save to.</param>
    /// <returns>
    ///   <c>false</c>, if the given stream is not valid or is not writeable or could not write the data into it. 
    ///   Otherwise <c>true</c>.
    /// </returns>
    public static bool TrySaveOne<TData>(TData data, Stream destination) where TData : struct
    {
      if (destination == null)
        return false;

      byte[] valueBuf = new byte[GetSizeOfSingleObject<TData>()];
      // Marshalling happens before the write, so marshalling errors throw instead of returning
      // false.
      SaveOne<TData>(data, valueBuf);

      try
      {
        destination.Write(valueBuf, 0, valueBuf.Length);
        return true;
      }
      catch (IOException)
      {
        return false;
      }
      catch (ObjectDisposedException)
      {
        return false;
      }
      catch (NotSupportedException)
      {
        return false;
      }
    }
  }
}
