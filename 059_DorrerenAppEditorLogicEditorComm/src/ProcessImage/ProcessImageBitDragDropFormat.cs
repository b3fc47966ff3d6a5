using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditor.Common.ProcessImage
{
	/// <summary>
	/// This class provides static methods intended for packing or unpacking a
	/// specific format of IDataObject for use in drag and drop.
	/// This is being used instead of creating a class derived from DataObject as the
	/// is called with an IDataObject for dragging (under certain circumstances, e.g
	/// outside the application). As the GetData methods of IDataObject don't use
	/// polymorphism, casting wouldn't be Possible
	/// </summary>
	/// <remarks>
	/// Format this class implies:
	/// The data to read or write in a DataObject is formatted in a certain way. This
	/// class is supposed to handle this encapsulation.
	/// It is not intended to take instances of this class from DataObjects which
	/// don't fit the expectations of this class.
	/// </remarks>
	public sealed class ProcessImageBitDragDropFormat
	{
		/// <summary>
		/// Use this format for reading from or writing to instances of
		/// IDataObject. Use System.Type.FullName as not to clash with other formats!
		/// </summary>
		public static string Format { get { return typeof(ProcessImageBitDragDropFormat).FullName; } }

		/// <summary>
		/// The list is held by reference, so changes made by the caller show through here.
		/// </summary>
		public IList<IProcessImageBit> ProcessImageBitList { get { return _processImageBitList; } }
		readonly IList<IProcessImageBit> _processImageBitList;

		/// <summary>
		/// Creates a DragDropFormat objects encapsulated for use with drag and drop
		/// </summary>
		public ProcessImageBitDragDropFormat(IList<IProcessImageBit> elementList, object source)
		{
			// A null list is rejected, so ProcessImageBitList is never null.
			if (elementList == null)
				throw new ArgumentNullException("Process Image Bit Info List");

			_processImageBitList = elementList;
		}

		/// <summary>
		/// Unpacks the given data in case it is valid, returns null if data is invalid.
		/// </summary>
		public static ProcessImageBitDragDropFormat Unpack(IDataObject data)
		{
			if (data == null)
				return null;

			object result = data.GetData(Format);
			if (result == null)
				return null;

			// Direct cast: an object of another type stored under this format throws
			// InvalidCastException instead of returning null.
			return (ProcessImageBitDragDropFormat)result;
		}

		public static ProcessImageBitDragDropFormat Unpack(DragEventArgs dragEventArgs)
		{
			if (dragEventArgs != null)
			{
				return Unpack(dragEventArgs.Data);
			}
			return null;
		}

		/// <summary>
		/// Checks only that the format is present, not the type of the stored object.
		/// </summary>
		public static bool CanUnpack(IDataObject data)
		{
			if (data == null)
				return false;

			return data.GetDataPresent(Format);
		}

		public static bool CanUnpack(DragEventArgs dragEventArgs)
		{
			if (dragEventArgs == null)
			{
				return false;
			}
			return CanUnpack(dragEventArgs.Data);
		}
	}
}
