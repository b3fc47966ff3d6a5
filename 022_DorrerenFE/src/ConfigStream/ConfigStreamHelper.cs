using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dorreren.FE.Data;
using Dorreren.FE.Helper;
using Dorreren.FE.Interfaces;
using Dorreren.FE.Types;

namespace Dorreren.FE.ConfigStream
{
	/// <summary>
	/// Size and offset helpers for function element types, measured by running a stream writer over
	/// a NullStream so nothing is stored.
	/// </summary>
	public static class ConfigStreamHelper
	{
		/// <summary>
		/// The configuration stream always uses the NessyCompacted layout, whatever alignment the
		/// target compiler uses.
		/// </summary>
		public static int GetConfigStreamBitSize(this IFEType type)
		{
			return type.GetTotalSizeInBits(Alignment.NessyCompacted);
		}

		public static int GetConfigStreamSize(this IFEType type)
		{
			int bitSize = type.GetConfigStreamBitSize();
			// Integer division drops a trailing partial byte, so a 13-bit type reports 1 byte
			// here.
			return bitSize / 8;
		}

		/// <summary>
		/// Throws ArgumentNullException on a null type before any emulator is created for the
		/// requested alignment.
		/// </summary>
		public static int GetTotalSizeInBits(this IFEType type, Alignment alignment)
		{
			if (type == null) throw new ArgumentNullException("type");

			var emulator = EmulatorFactory.Create(alignment);
			return emulator.GetTotalSizeInBits(type);
		}

		public static int GetTotalSizeInBytes(this IFEType type, Alignment alignment)
		{
			int totalSizeInBits = type.GetTotalSizeInBits(alignment);
			// Truncates like GetConfigStreamSize: 20 bits gives 2 bytes, not 3.
			return totalSizeInBits / 8;
		}

		/// <summary>
		/// Unlike the single-type overload, this counts the bytes the writer actually emits into
		/// the NullStream, so padding between elements under the given alignment is included.
		/// </summary>
		public static int GetTotalSizeInBytes<T>(this IEnumerable<T> types, Alignment alignment)
			where T : IFEType
		{
			if (types == null) throw new ArgumentNullException("types");

			using (var nullStream = new NullStream())
			{
				var nessyStreamWriter = new NessyStreamWriter(alignment, nullStream);
				nessyStreamWriter.WriteFromDeprecated(types);
				// Position equals the byte count because NullStream only adds each write's length
				// to it.
				return (int)nullStream.Position;
			}
		}

		/// <summary>
		/// Gets the byte offset of the given child from the beginning of the given parent.
		/// </summary>
		/// <param name="parentType">The parent that contains <paramref name="childType"/>, must not be <b>null</b>.</param>
		/// <param name="childType">The child for which to get the byte offset, must not be <b>null</b>.</param>
		/// <param name="alignment">The alignment.</param>
		/// <returns>
		/// A valid byte offset.
		/// </returns>
		/// <exception cref="System.ArgumentException">
		/// <paramref name="childType"/> is not a child of <paramref name="parentType"/>.
		/// </exception>
		/// <exception cref="System.ArgumentNullException"><paramref name="parentType"/> or <paramref name="childType"/> is <b>null</b>.</exception>
		public static int GetByteOffset(this IFEType parentType, IFEType childType, Alignment alignment)
		{
			// Null arguments are reported by GetAbsoluteBitOffset, so the parameter name in the
			// exception is "parentTypes" rather than "parentType".
			return GetAbsoluteByteOffset(new[] { parentType }, childType, alignment);
		}

		/// <summary>
		/// Gets the byte offset of the given child from the beginning of the first of the given parents.
		/// </summary>
		/// <typeparam name="T"><see cref="IFEType"/> of the elements in <paramref name="parentTypes"/>, must not be <b>null</b>.</typeparam>
		/// <param name="parentTypes">Parents. The one that contains <paramref name="childType"/>, must not be <b>null</b> or empty.</param>
		/// <param name="childType">The child for which to get the byte offset, must not be <b>null</b>.</param>
		/// <param name="alignment">The alignment.</param>
		/// <returns>
		/// A valid byte offset.
		/// </returns>
		/// <exception cref="System.ArgumentException">
		/// <paramref name="childType"/> is not a child of any of the given <paramref name="parentTypes"/>.
		/// </exception>
		/// <exception cref="System.ArgumentNullException"><paramref name="parentTypes"/> or <paramref name="childType"/> is <b>null</b>.</exception>
		public static int GetAbsoluteByteOffset<T>(this IEnumerable<T> parentTypes, IFEType childType, Alignment alignment)
			where T : IFEType
		{
			int offsetInBits = parentTypes.GetAbsoluteBitOffset(childType, alignment);
			// Bitfield members can start mid-byte; a bit offset of 12 has no byte offset and is
			// rejected instead of rounded down to 1.
			if (offsetInBits % 8 != 0)
			{
				string message = string.Format("Can't determine byte offset of child '{0}' because it is not at a byte boundary (is it a bitfield member?).", childType.Name);
				throw ErrorHandler.PreThrow(new ArgumentException(message));
			}
			return offsetInBits / 8;
		}

		/// <summary>
		/// Gets the bit offset of the given child from the beginning of the given parent.
		/// </summary>
		/// <param name="parentType">The parent that contains <paramref name="childType"/>, must not be <b>null</b>.</param>
		/// <param name="childType">The child for which to get the bit offset, must not be <b>null</b>.</param>
		/// <param name="alignment">The alignment.</param>
		/// <returns>
		/// A valid bit offset.
		/// </returns>
		/// <exception cref="System.ArgumentException">
		/// <paramref name="childType"/> is not a child of <paramref name="parentType"/>.
		/// </exception>
		/// <exception cref="System.ArgumentNullException"><paramref name="parentType"/> or <paramref name="childType"/> is <b>null</b>.</exception>
		public static int GetBitOffset(this IFEType parentType, IFEType childType, Alignment alignment)
		{
			if (parentType == null) throw new ArgumentNullException("parentType");
			if (childType == null) throw new ArgumentNullException("childType");

			return GetAbsoluteBitOffset(new[] { parentType }, childType, alignment);
		}

		/// <summary>
		/// Gets the bit offset of the given child from the beginning of the first of the given parents.
		/// </summary>
		/// <typeparam name="T"><see cref="IFEType"/> of the elements in <paramref name="parentTypes"/>, must not be <b>null</b>.</typeparam>
		/// <param name="parentTypes">Parents. The one that contains <paramref name="childType"/>, must not be <b>null</b> or empty.</param>
		/// <param name="childType">The child for which to get the bit offset, must not be <b>null</b>.</param>
		/// <param name="alignment">The alignment.</param>
		/// <returns>
		/// A valid bit offset.
		/// </returns>
		/// <exception cref="System.ArgumentException">
		/// <paramref name="childType"/> is not a child of any of the given <paramref name="parentTypes"/>.
		/// </exception>
		/// <exception cref="System.ArgumentNullException"><paramref name="parentTypes"/> or <paramref name="childType"/> is <b>null</b>.</exception>
		public static int GetAbsoluteBitOffset<T>(this IEnumerable<T> parentTypes, IFEType childType, Alignment alignment)
			where T : IFEType
		{
			if (parentTypes == null) throw new ArgumentNullException("parentTypes");
			if (childType == null) throw new ArgumentNullException("childType");

			// -1 marks "not found"; it stays -1 unless the BeforeWrite handler sees the child.
			int bitOffset = -1;
			using (var stream = new NullStream())
			{
				var writer = new NessyStreamWriter(alignment, stream);
				// BeforeWrite fires before each type is written, so the stream position at that
				// moment is the type's start offset.
				writer.BeforeWrite += feType =>
				                      {
					                      // Matching is by reference, so an equal but separate
					                      // instance of the child is not found.
					                      if (ReferenceEquals(feType, childType)) // items are equal (single types)
					                      {
						                      // If the same instance is written more than once,
						                      // the last occurrence overwrites the earlier offset.
						                      bitOffset = (int) (stream.Position * 8);
					                      }
					                      else // maybe we got a bitfield an type is one of its members
					                      {
						                      FEBitFieldType bitFieldType = feType as FEBitFieldType;
						                      if (bitFieldType != null && bitFieldType.Members.Contains(childType))
						                      {
							                      // Bitfield members are not written on their own, so
							                      // the offset is the bitfield's start plus the
							                      // member's bit position inside it, e.g. byte 4 and
							                      // bit 3 give 35.
							                      bitOffset = (int) (stream.Position*8 + bitFieldType.GetStartBitOffset(childType));
						                      }
					                      }
				                      };
				writer.WriteFromDeprecated(parentTypes);
			}

			// Reached when the child was never written by any of the parents, including when
			// parentTypes is empty.
			if (bitOffset == -1)
			{
				string message = string.Format("The type '{0}' is not a child of any of the passed parent types.", childType.Name);
				throw ErrorHandler.PreThrow(new ArgumentException(message));
			}
			return bitOffset;
		}
	}
}
