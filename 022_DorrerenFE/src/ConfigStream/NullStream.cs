/*
 * A write-only stream that discards data and counts bytes in Position. It lets a writer measure
 * serialized size or offsets without allocating storage; Length mirrors Position, and Read and
 * Seek throw.
 */
using System;
using System.IO;

namespace Dorreren.FE.ConfigStream
{
	/// <summary>
	/// Stream that has no capacity, it just notes the number of bytes written into itself.
	/// </summary>
	internal sealed class NullStream : Stream
	{
		public override void Flush() { }

		public override long Seek(long offset, SeekOrigin origin)
		{
			throw new InvalidOperationException();
		}

		public override void SetLength(long value) { }

		public override int Read(byte[] buffer, int offset, int count)
		{
			throw new InvalidOperationException();
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			// Only Position advances; buffer contents and offset are ignored, so writing 3 bytes
			// then 5 bytes leaves Position at 8.
			Position += count;
		}

		public override bool CanRead
		{
			get { return false; }
		}

		public override bool CanSeek
		{
			get { return false; }
		}

		public override bool CanWrite
		{
			get { return true; }
		}

		public override long Length
		{
			get { return Position; }
		}

		public override long Position { get; set; }

		public override string ToString()
		{
			return Position + " position";
		}
	}
}
