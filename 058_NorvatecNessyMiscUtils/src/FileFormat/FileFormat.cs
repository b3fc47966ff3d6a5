using System;
using System.IO;
using System.Security;

namespace Norvatec.Nessy.Misc.Utils.FileFormat
{
  /// <summary>
  /// A file format.
  /// </summary>
  public abstract class FileFormat
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="FileFormat"/> class.
    /// </summary>
    protected FileFormat()
    { }



    /// <summary>
    /// Wraps argument and I/O failures from the stream path in FileFormatException so callers catch
    /// one type.
    /// </summary>
    public void Load(Stream inputStream)
    {
      try
      {
        LoadCore(inputStream);
      }
      catch (ArgumentException err)
      {
        throw new FileFormatException(err.Message, err);
      }
      catch (IOException err)
      {
        throw new FileFormatException(err.Message, err);
      }
    }

    /// <summary>
    /// Also wraps access and security failures, which opening a file by path can raise.
    /// </summary>
    public void Load(string file)
    {
      try
      {
        LoadCore(file);
      }
      catch (ArgumentException err)
      {
        throw new FileFormatException(err.Message, err);
      }
      catch (UnauthorizedAccessException err)
      {
        throw new FileFormatException(err.Message, err);
      }
      catch (SecurityException err)
      {
        throw new FileFormatException(err.Message, err);
      }
      catch (IOException err)
      {
        throw new FileFormatException(err.Message, err);
      }
    }

    /// <summary>
    /// Reports a null reader as FileFormatException rather than ArgumentNullException, matching the
    /// other overloads.
    /// </summary>
    public void Load(TextReader reader)
    {
      if (reader == null)
        throw new FileFormatException("The passed TextReader is null.");

      LoadCore(reader);
    }

    protected virtual void LoadCore(Stream inputStream)
    {
      // Disposing the StreamReader also closes the caller's stream.
      using (TextReader reader = new StreamReader(inputStream))
      {
        Load(reader);
      }
    }

    protected virtual void LoadCore(string file)
    {
      // The file must exist; FileMode.Open throws otherwise, which Load(string) wraps.
      using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read))
      {
        Load(stream);
      }
    }



    /// <summary>
    /// Saves the into the specified Stream.
    /// </summary>
    /// <param name="outputStream">The outputStream.</param>
    public void Save(Stream outputStream)
    {
      // Same wrapping as Save(string), so stream and file saves report failures alike.
      try
      {
        SaveCore(outputStream);
      }
      catch (ArgumentException err)
      {
        throw new FileFormatException(err.Message, err);
      }
      catch (UnauthorizedAccessException err)
      {
        throw new FileFormatException(err.Message, err);
      }
      catch (SecurityException err)
      {
        throw new FileFormatException(err.Message, err);
      }
      catch (IOException err)
      {
        throw new FileFormatException(err.Message, err);
      }
    }

    /// <summary>
    /// Saves the into the specified file.
    /// </summary>
    /// <param name="file">The file.</param>
    public void Save(string file)
    {
      try
      {
        SaveCore(file);
      }
      catch (ArgumentException err)
      {
        throw new FileFormatException(err.Message, err);
      }
      catch (UnauthorizedAccessException err)
      {
        throw new FileFormatException(err.Message, err);
      }
      catch (SecurityException err)
      {
        throw new FileFormatException(err.Message, err);
      }
      catch (IOException err)
      {
        throw new FileFormatException(err.Message, err);
      }
    }

    /// <summary>
    /// Saves the into the specified TextWriter.
    /// </summary>
    /// <param name="writer">The writer.</param>
    public void Save(TextWriter writer)
    {
      if (writer == null)
        throw new FileFormatException("The passed TextWriter is null.");

      SaveCore(writer);
    }

    /// <summary>
    /// Saves the into the specified Stream.
    /// </summary>
    /// <param name="outputStream">The output stream.</param>
    protected virtual void SaveCore(Stream outputStream)
    {
      // Flush before dispose so all buffered text reaches the stream; disposing the writer closes
      // the caller's stream.
      using (TextWriter writer = new StreamWriter(outputStream))
      {
        Save(writer);
        writer.Flush();
      }
    }

    /// <summary>
    /// Saves the into the specified file.
    /// </summary>
    /// <param name="file">The file.</param>
    protected virtual void SaveCore(string file)
    {
      // FileMode.Create truncates an existing file before writing.
      using (FileStream stream = new FileStream(file, FileMode.Create, FileAccess.Write))
      {
        Save(stream);

        // Disposing the writer in SaveCore(Stream) normally closes the stream already, so CanWrite
        // guards against flushing a closed stream.
        if (stream.CanWrite)
          stream.Flush();
      }
    }



    /// <summary>
    /// Writes this file format into the specified TextWriter.
    /// </summary>
    /// <param name="writer">The writer.</param>
    protected abstract void SaveCore(TextWriter writer);

    /// <summary>
    /// Loads content into this file format from the specified TextReader.
    /// </summary>
    /// <param name="reader">The reader.</param>
    protected abstract void LoadCore(TextReader reader);
  }
}
