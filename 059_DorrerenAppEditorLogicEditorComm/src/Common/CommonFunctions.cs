using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using Dorreren.AppEditor.LogicEditor.Common.FunctionBlock;
using Dorreren.AppEditor.LogicEditor.Common.Interfaces;
using Dorreren.AppEditor.LogicEditor.Common.LogicEditor;
using Dorreren.AppEditor.LogicEditor.Common.ProcessImage;
using Dorreren.AppEditor.LogicEditor.GlobalConfiguration;
using Dorreren.FE.GenericUI;

namespace Dorreren.AppEditor.LogicEditor.Common.Common
{
    public static class CommonFunctions
    {
        /// <summary>
        /// Output is Base64 of a 4-byte length prefix (BitConverter byte order, little-endian on
        /// x86) followed by the GZip data. Decompress relies on that layout.
        /// </summary>
        public static string Compress(this string text)
        {
            var uncompressedBuffer = Encoding.UTF8.GetBytes(text);
            var memoryStream = new MemoryStream();
            // leaveOpen is true so the memory stream survives disposal, which flushes the GZip
            // footer before the bytes are read.
            using (var gZipStream = new GZipStream(memoryStream, CompressionMode.Compress, true))
            {
                gZipStream.Write(uncompressedBuffer, 0, uncompressedBuffer.Length);
            }
            memoryStream.Position = 0;
            var compressedData = new byte[memoryStream.Length];
            memoryStream.Read(compressedData, 0, compressedData.Length);
            // Four extra bytes at the front hold the uncompressed UTF-8 byte count, not the
            // character count. For example, "äb" is 3 bytes.
            var compressedBuffer = new byte[compressedData.Length + 4];
            Buffer.BlockCopy(compressedData, 0, compressedBuffer, 4, compressedData.Length);
            Buffer.BlockCopy(BitConverter.GetBytes(uncompressedBuffer.Length), 0, compressedBuffer, 0, 4);
            return Convert.ToBase64String(compressedBuffer);
        }

        /// <summary>
        /// Expects the layout written by Compress. Input shorter than 4 bytes after Base64 decoding
        /// makes ToInt32 throw.
        /// </summary>
        public static string Decompress(this string compressedText)
        {
            byte[] compressedBuffer = Convert.FromBase64String(compressedText);
            using (var memoryStream = new MemoryStream())
            {
                var dataLength = BitConverter.ToInt32(compressedBuffer, 0);
                memoryStream.Write(compressedBuffer, 4, compressedBuffer.Length - 4);
                // The buffer is sized from the stored prefix, so a wrong prefix gives truncated
                // text or trailing zero characters.
                var buffer = new byte[dataLength];
                memoryStream.Position = 0;
                using (var gZipStream = new GZipStream(memoryStream, CompressionMode.Decompress))
                {
                    // Reads repeat until the buffer is full or the stream ends. Any bytes not
                    // returned stay zero in the buffer.
                    Norvatec.Nessy.Misc.Utils.StreamHelper.ReadByteArray(gZipStream, buffer);
                }
                return Encoding.UTF8.GetString(buffer);
            }
        }

        /// <summary>
        /// CRC-CCITT of the text's UTF-8 bytes (the custom function block files carry it on their first line).
        /// </summary>
        public static uint NameCRC(this string text)
        {
            return Norvatec.Nessy.Misc.Utils.CRC.CalcCrcCitt(Encoding.UTF8.GetBytes(text));
        }

        /// <summary>
        /// Converts the image to byte array.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <returns></returns>
        public static byte[] ConvertImageToByteArray(this Image image)
        {
            using (var memoryStream = new MemoryStream())
            {
                // Always encoded as PNG, whatever the source image format.
                image.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Png);
                memoryStream.Flush();
                return memoryStream.ToArray();
            }
        }

        /// <summary>
        /// Converts the byte stream to image.
        /// </summary>
        /// <param name="byteStream">The byte stream.</param>
        /// <returns></returns>
        public static Image ConvertByteStreamToImage(this byte[] byteStream)
        {
            // The stream is not disposed because GDI+ needs it open for the image's lifetime.
            return Image.FromStream(new MemoryStream(byteStream));
        }

        /// <summary>
        /// Resizes the specified bitmap.
        /// </summary>
        /// <param name="b">Image of the bitmap.</param>
        /// <param name="nWidth">Width of the new bitmap.</param>
        /// <param name="nHeight">Height of the new bitmap.</param>
        /// <returns></returns>
        public static Image ResizeBitmap(Image b, int nWidth, int nHeight)
        {
            // The returned bitmap belongs to the caller, who must dispose it. The source image is
            // left untouched.
            var result = new Bitmap(nWidth, nHeight);
            using (var g = Graphics.FromImage(result))
            {
                g.DrawImage(b, 0, 0, nWidth, nHeight);
            }
            return result;
        }

        /// <summary>
        /// The rectangle around the items (the editor's drag preview and paste size).
        /// </summary>
        public static Rectangle GetDragDropRect(this IList<IDrawCommon> items)
        {
            Rectangle rect = Rectangle.Empty;
            foreach (IDrawCommon item in items)
            {
                rect = rect.IsEmpty ? item.BoundingRectangle : Rectangle.Union(rect, item.BoundingRectangle);
            }
            return rect;
        }

        /// <summary>
        /// The largest safety zone width and height among the items.
        /// </summary>
        public static System.Drawing.Size GetMaxSafetyZone(IList<IDrawCommon> items)
        {
            var zone = System.Drawing.Size.Empty;
            foreach (IDrawCommon item in items)
            {
                zone = new System.Drawing.Size(Math.Max(zone.Width, item.SafetyZone.Width), Math.Max(zone.Height, item.SafetyZone.Height));
            }
            return zone;
        }

        /// <summary>
        /// Whether the rectangle overlaps one of the items.
        /// </summary>
        public static bool IntersectDrawCommonItem(Rectangle rect, IList<IDrawCommon> items)
        {
            foreach (IDrawCommon item in items)
            {
                if (rect.IntersectsWith(item.BoundingRectangle))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Sets the optimal width for drop down.
        /// </summary>
        /// <param name="comboBox">The combo box.</param>
        public static void SetOptimalWidthForDropDown(ComboBox comboBox)
        {
            // A bound combo box is treated as bound to DataRowView items, read through
            // DisplayMember. Other data sources fail the casts below.
            var isDataBound = ((comboBox.DataSource != null) && (comboBox.DisplayMember != null) && (comboBox.DisplayMember != ""));
            // Variables
            int newWidth;
            // Starts at the current width, so the drop-down only ever grows, never shrinks.
            int maxWidth = comboBox.DropDownWidth;
            // Graphics object for measuring strings
            using (var graphics = comboBox.CreateGraphics())
            {
                // Iterate through items
                for (var i = 0; i < comboBox.Items.Count; i++)
                {
                    // Calculate width of item
                    string itemText;
                    if (isDataBound)
                    {
                        itemText = (string)((System.Data.DataRowView)comboBox.Items[i])[comboBox.DisplayMember];
                    }
                    else
                    {
                        // Unbound items must be strings, or the cast throws.
                        itemText = (string)comboBox.Items[i];
                    }
                    newWidth = (int)graphics.MeasureString(itemText, comboBox.Font).Width;
                    // If new width is greater, update variable
                    if (newWidth > maxWidth)
                    {
                        maxWidth = newWidth;
                    }
                }
            }
            // Set dropdown width to new, calculated width
            comboBox.DropDownWidth = maxWidth;
        }

        /// <summary>
        /// Maps only the ten full-width digits (U+FF10 to U+FF19) to ASCII '0' to '9'. Any other
        /// code returns false and sets asciiChar to 0.
        /// </summary>
        public static bool GetAsciiAlphanumericFromFullWidthChar(int fullWidhChar, ref int asciiChar)
        {
            // The table is rebuilt on every call.
            Dictionary<int, int> table = new Dictionary<int, int>();
            table.Add(65296, 48);
            table.Add(65297, 49);
            table.Add(65298, 50);
            table.Add(65299, 51);
            table.Add(65300, 52);
            table.Add(65301, 53);
            table.Add(65302, 54);
            table.Add(65303, 55);
            table.Add(65304, 56);
            table.Add(65305, 57);

            if (table.TryGetValue(fullWidhChar, out asciiChar))
            {
                return true;
            }
            return false;
        }

    }

    public static class WorkItemHelper
    {
        public static bool ShouldValidateOptionalInputs(this LogicEditorWorkItem workItem)
        {
            // A missing parameter provider means no validation, so the method returns false rather
            // than throwing.
            var parameterProvider = workItem.Services.Get<ILogicEditorParameterProvider>();
            return parameterProvider != null && parameterProvider.LogicEditorParamter.ShouldValidateOptionalInputs;
        }

        public static bool ShouldValidateDisabledConnections(this LogicEditorWorkItem workItem)
        {
            var parameterProvider = workItem.Services.Get<ILogicEditorParameterProvider>();
            return parameterProvider != null && parameterProvider.LogicEditorParamter.ShouldValidateDisabledConnections;
        }
    }
}
