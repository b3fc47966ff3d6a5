using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using Diagnostic = System.Diagnostics.Debug;
using ICSharpCode.SharpZipLib.GZip;

namespace Norvatec.Nessy.Misc.Utils {
  /// <summary>
  /// Static helper class containing auxiliary <see cref="Stream"/> handling methods.
  /// </summary>
  public static class StreamHelper {
    #region +++++ Methods: Public: Copy ++++++++++++++++++++++++++++++++++
    /// <summary>
    /// Copies all the bytes of a <c>Stream</c> to another <c>Stream</c>.
    /// </summary>
    /// <param name="input">The input stream to read from.</param>
    /// <param name="output">The output stream to write to.</param>
    public static void Copy(Stream input, Stream output) {
      // Uses a 2048-byte buffer.
      Copy(input, output, 2048);
    }

    /// <summary>
    /// Copies all the bytes of a <c>Stream</c> to another <c>Stream</c> with a given buffer size.
    /// </summary>
    /// <param name="input">The input stream to read from.</param>
    /// <param name="output">The output stream to write to.</param>
    /// <param name="bufferSize">Size of the buffer to use.</param>
    public static void Copy(Stream input, Stream output, int bufferSize) {
      byte[] buffer = new byte[bufferSize];
      int bytesTransferred;
      // Copies until Read returns 0, which is end of stream; a partial read is written out as it
      // is.
      while ((bytesTransferred = input.Read(buffer, 0, bufferSize)) > 0) {
        output.Write(buffer, 0, bytesTransferred);
      }
      output.Flush();
    }

    /// <summary>
    /// Copies a given number of bytes from a <c>Stream</c> to another <c>Stream</c> with a given buffer size.
    /// </summary>
    /// <param name="input">The input stream to read from.</param>
    /// <param name="output">The output stream to write to.</param>
    /// <param name="bufferSize">Size of the buffer to use.</param>
    /// <param name="count">The number of bytes to read.</param>
    public static void Copy(Stream input, Stream output, int bufferSize, int count) {
      byte[] buffer = new byte[bufferSize];
      int bytesTransferred;
      int bytesCount = 0;
      // Each read asks for no more than is still needed. For example, count 5000 with a 2048-byte
      // buffer copies 2048 + 2048 + 904 bytes. The input is not advanced past count bytes.
      while (bytesCount < count && (bytesTransferred = input.Read(buffer, 0, Math.Min(bufferSize, count - bytesCount))) > 0) {
        output.Write(buffer, 0, bytesTransferred);
        bytesCount += bytesTransferred;
      }
      output.Flush();
    }
    #endregion +++++ Methods: Public: Copy ++++++++++++++++++++++++++++++++++

    #region +++++ Methods: Public: Read ++++++++++++++++++++++++++++++++++
    /// <summary>
    /// Reads a single byte from the specified stream.
    /// </summary>
    /// <param name="stream">The stream to read from.</param>
    /// <param name="value">The byte read from the stream.</param>
    /// <returns>
    ///   <c>true</c> if the operation succeeds; otherwise <c>false</c>.
    /// </returns>
    public static bool ReadByte(Stream stream, out byte value) {
      int intValue = stream.ReadByte();
      bool result = intValue >= 0;
      // On end of stream ReadByte returns -1, which casts to 255, so check the returned bool
      // before using value.
      value = (byte)intValue;
      return result;
    }

    /// <summary>
    /// Reads a byte array from the specified stream.
    /// </summary>
    /// <param name="stream">The stream to read from.</param>
    /// <param name="value">The byte array to read to. The array length offers the number of bytes to read.</param>
    /// <returns><c>true</c> if the operation succeeds; otherwise <c>false</c>.</returns>
    public static bool ReadByteArray(Stream stream, byte[] value) {
      int bytesRead = 0;
      int chunk;
      while (bytesRead < value.Length && (chunk = stream.Read(value, bytesRead, value.Length - bytesRead)) > 0)
        bytesRead += chunk;
      // Reads until the array is full or the stream ends; a short result reports false. An empty
      // array always reports false.
      return (bytesRead > 0) && (bytesRead == value.Length);
    }

    /// <summary>
    /// Reads a <see cref="Int16"/> value (16 bits, 2 bytes) from the specified stream.
    /// </summary>
    /// <param name="stream">The stream to read from.</param>
    /// <param name="value">The value to read.</param>
    /// <returns><c>true</c> if the operation succeeds; otherwise <c>false</c>.</returns>
    public static bool ReadInt16(Stream stream, out Int16 value) {
      var valueBuf = new byte[2];
      bool result = ReadByteArray(stream, valueBuf);
      // Decodes even when the read failed, so value is meaningless whenever the result is false.
      // Byte order is the machine's native order.
      value = BitConverter.ToInt16(valueBuf, 0);

      return result;
    }

    /// <summary>
    /// Reads a <see cref="Int32"/> value (32 bits, 4 bytes) from the specified stream.
    /// </summary>
    /// <param name="stream">The stream to read from.</param>
    /// <param name="value">The value to read.</param>
    /// <returns><c>true</c> if the operation succeeds; otherwise <c>false</c>.</returns>
    public static bool ReadInt32(Stream stream, out Int32 value) {
      var valueBuf = new byte[4];
      bool result = ReadByteArray(stream, valueBuf);
      value = BitConverter.ToInt32(valueBuf, 0);

      return result;
    }

    /// <summary>
    /// Reads a text resource that has been embedded into the callers assembly.
    /// </summary>
    /// <param name="resource">The name of the resource to read.</param>
    /// <returns>The referred resource string.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string ReadAssemblyResource(string resource) {
      // NoInlining on this method keeps GetCallingAssembly pointing at the real caller and not at
      // this assembly.
      Assembly callerAssembly = Assembly.GetCallingAssembly();
      return ReadAssemblyResource(callerAssembly, resource);
    }

    /// <summary>
    /// Reads a text resource that has been embedded into the passed in assembly.
    /// </summary>
    /// <param name="asm">The assembly to read the resource from.</param>
    /// <param name="resource">The name of the resource to read.</param>
    /// <returns>The referred resource string.</returns>
    public static string ReadAssemblyResource(Assembly asm, string resource) {
      // Load resource stream
      using (Stream manifestStream = asm.GetManifestResourceStream(resource)) {
        // An unknown resource name gives a null stream, which makes the StreamReader constructor
        // throw ArgumentNullException. The text is decoded as UTF-8 unless a byte order mark says
        // otherwise.
        using (StreamReader reader = new StreamReader(manifestStream)) {
          return reader.ReadToEnd();
        }
      }
    }

    /// <summary>
    /// Reads a string from a stream.
    /// </summary>
    /// <param name="stream">The stream to read from.</param>
    /// <param name="encoding">The <see cref="Encoding"/> class used to transform the read bytes to a string.</param>
    /// <param name="value">The value to read.</param>
    /// <returns><c>true</c> if the operation succeeds; otherwise <c>false</c>.</returns>
    public static bool ReadString(Stream stream, Encoding encoding, out String value) {
      // The format is a 4-byte native-order length prefix followed by that many encoded bytes,
      // matching WriteString.
      int strSize;
      bool result = ReadInt32(stream, out strSize);
      value = string.Empty;
      // A negative length, or one longer than what remains in a seekable stream, is rejected
      // before the buffer is allocated.
      if (result && !IsValidLength(stream, strSize))
        result = false;
      if (result) {
        byte[] valueBuf = new byte[strSize];
        result = (strSize == 0) || ReadByteArray(stream, valueBuf);
        // A zero-length string needs no read and decodes to an empty string.
        value = encoding.GetString(valueBuf);
      }

      return result;
    }
    #endregion +++++ Methods: Public: Read ++++++++++++++++++++++++++++++++++

    #region +++++ Methods: Public: Write ++++++++++++++++++++++++++++++++++
    /// <summary>
    /// Writes a byte to a stream.
    /// </summary>
    /// <param name="stream">The stream to write to.</param>
    /// <param name="value">The value to write.</param>
    /// <returns><value>true</value> if the operation succeeds; otherwise <value>false</value>.</returns>
    public static bool WriteByte(Stream stream, byte value) {
      stream.WriteByte(value);

      return true;
    }

    /// <summary>
    /// Writes a byte array to a stream.
    /// </summary>
    /// <param name="stream">The stream to write to.</param>
    /// <param name="value">The value to write.</param>
    /// <returns><value>true</value> if the operation succeeds; otherwise <value>false</value>.</returns>
    public static bool WriteByteArray(Stream stream, byte[] value) {
      stream.Write(value, 0, value.Length);

      return true;
    }

    /// <summary>
    /// Writes a <see cref="System.Int16"/> to a stream.
    /// </summary>
    /// <param name="stream">The stream to write to.</param>
    /// <param name="value">The value to write.</param>
    /// <returns><value>true</value> if the operation succeeds; otherwise <value>false</value>.</returns>
    public static bool WriteInt16(Stream stream, Int16 value) {
      return WriteByteArray(stream, BitConverter.GetBytes(value));
    }

    /// <summary>
    /// Writes a <see cref="System.Int32"/> to a stream.
    /// </summary>
    /// <param name="stream">The stream to write to.</param>
    /// <param name="value">The value to write.</param>
    /// <returns><value>true</value> if the operation succeeds; otherwise <value>false</value>.</returns>
    public static bool WriteInt32(Stream stream, Int32 value) {
      return WriteByteArray(stream, BitConverter.GetBytes(value));
    }

    /// <summary>
    /// Writes a string to a stream.
    /// </summary>
    /// <param name="stream">The stream to write to.</param>
    /// <param name="encoding">The <see cref="Encoding"/> instance to use during writinh the string value.</param>
    /// <param name="value">The string that should be written to the stream.</param>
    /// <returns><value>true</value> if the operation succeeds; otherwise <value>false</value>.</returns>
    public static bool WriteString(Stream stream, Encoding encoding, String value) {
      byte[] strBuf = encoding.GetBytes(value);
      // The prefix holds the byte count, not the character count. For example, "äb" in UTF-8
      // writes the prefix 3.
      bool result = WriteInt32(stream, strBuf.Length)
       && WriteByteArray(stream, strBuf);

      return result;
    }
    #endregion +++++ Methods: Public Write ++++++++++++++++++++++++++++++++++


    #region +++++ Methods: Public: Static ++++++++++++++++++++++++++++++++++
    /// <summary>
    /// Unzips the data from the passed in <paramref name="stream"/>.
    /// </summary>
    /// <param name="stream">The stream containing gzipped data.</param>
    /// <returns>The byte content of the unzipped data.</returns>
    public static byte[] UnzipData(Stream stream) {
      if (stream == null) throw new ArgumentNullException("stream");

      Int32 compressedSize;
      // The return value is ignored; on a short read compressedSize is garbage, and the
      // IsValidLength check below is the only guard.
      ReadInt32(stream, out compressedSize);
      if (!IsValidLength(stream, compressedSize))
        throw new InvalidDataException("The compressed data size read from the stream is invalid.");
      byte[] zippedData = new byte[compressedSize];
      // *** Read compressed bufferdata
      ReadByteArray(stream, zippedData);

      using (MemoryStream unzippedStream = new MemoryStream()) {
        using (MemoryStream memStream = new MemoryStream(zippedData)) {
          using (GZipInputStream zipStream = new GZipInputStream(memStream)) {
            Copy(zipStream, unzippedStream);
            return unzippedStream.ToArray();
          }
        }
      }
    }

    /// <summary>
    /// Zips the given data to the passed in <paramref name="stream"/>.
    /// </summary>
    /// <param name="stream">The output stream to write to.</param>
    /// <param name="data">The data to zip.</param>
    public static void ZipData(Stream stream, byte[] data) {
      if (stream == null) throw new ArgumentNullException("stream");
      if (data == null) throw new ArgumentNullException("data");

      byte[] compressedData;
      using (MemoryStream memStream = new MemoryStream()) {
        using (GZipOutputStream zipStream = new GZipOutputStream(memStream)) {
          // Level 9 is the maximum compression level.
          zipStream.SetLevel(9);
          zipStream.Write(data, 0, data.Length);
          // Finish writes the gzip trailer, and the buffer must be read only after that. Disposing
          // zipStream afterwards also closes memStream, which is why ToArray is called inside the
          // using block.
          zipStream.Finish();

          compressedData = memStream.ToArray();
        }
      }

      // The 4-byte length prefix written here is what UnzipData reads first.
      WriteInt32(stream, compressedData.Length);
      WriteByteArray(stream, compressedData);
    } 

    private static bool IsValidLength(Stream stream, int size) {
      if (size < 0)
        return false;
      // The bound is checked only on seekable streams; for other streams any non-negative size
      // passes.
      if (stream.CanSeek && size > stream.Length - stream.Position)
        return false;
      return true;
    }

    #endregion+++++ Methods: Public: Static ++++++++++++++++++++++++++++++++++
  }
}
