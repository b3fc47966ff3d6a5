using System;
using System.Windows.Forms;

namespace Dorreren.AppEditor.LogicEditor.Common.FunctionBlock
{
    /// <summary>
    /// A simple custom drag/drop format for an element.
    /// </summary>
    public sealed class FunctionBlockDescriptionDragDropFormat
    {
        private readonly IFunctionBlockDescription _functionBlockDescription;

        #region Public Class Properties

        /// <summary>
        /// Gets a string name format for encoding an element.
        /// </summary>
        public static string Format
        {
            // The full type name serves as the clipboard format key, so Unpack and CanUnpack only
            // recognise data stored under this same name.
            get { return typeof (FunctionBlockDescriptionDragDropFormat).FullName; }
        }

        #endregion

        #region Public Instance Properties

        /// <summary>
        /// Gets the element.
        /// </summary>
        public IFunctionBlockDescription FunctionBlockDescription
        {
            get { return _functionBlockDescription; }
        }

        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="FunctionBlockDescriptionDragDropFormat"/> class.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="source">The source.</param>
        public FunctionBlockDescriptionDragDropFormat(IFunctionBlockDescription element, object source)
        {
            if (element == null)
            {
                // A null description is rejected, so a packed instance always has a description.
                throw new ArgumentNullException("function block description");
            }

            _functionBlockDescription = element;
        }

        #endregion

        #region Public Class Methods

        /// <summary>
        /// Unpacks an element encoded in the specified <paramref name="data"/>.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>null if the conversion fails.</returns>
        public static FunctionBlockDescriptionDragDropFormat Unpack(IDataObject data)
        {
            if (data == null)
            {
                return null;
            }

            object formatData = data.GetData(Format);
            if (formatData == null)
            {
                return null;
            }

            return (FunctionBlockDescriptionDragDropFormat) formatData;
        }

        /// <summary>
        /// Unpacks the specified drag event args.
        /// </summary>
        /// <param name="dragEventArgs">The drag event args.</param>
        /// <returns>null if the infromation is not an element.</returns>
        public static FunctionBlockDescriptionDragDropFormat Unpack(DragEventArgs dragEventArgs)
        {
            if (dragEventArgs != null)
            {
                return Unpack(dragEventArgs.Data);
            }

            return null;
        }

        /// <summary>
        /// Indicates if the specified <paramref name="data"/> contains an element.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>true if the <paramref name="data"/> object has a compatible data format.</returns>
        public static bool CanUnpack(IDataObject data)
        {
            if (data == null)
            {
                return false;
            }

            return data.GetDataPresent(Format);
        }

        /// <summary>
        /// Determines whether this instance can unpack the specified drag event args.
        /// </summary>
        /// <param name="dragEventArgs">The drag event args.</param>
        /// <returns>
        /// 	<c>true</c> if this instance can unpack the specified drag event args; otherwise, <c>false</c>.
        /// </returns>
        public static bool CanUnpack(DragEventArgs dragEventArgs)
        {
            if (dragEventArgs == null)
            {
                return false;
            }

            return CanUnpack(dragEventArgs.Data);
        }

        #endregion
    }
}
